/*
 * Plain record for a loyalty member: names, customer type, card number, corporate name and status
 * flags.
 */
using Newtonsoft.Json;
using TaltaVex.Device.Entities;

namespace TaltaVex.Device.Entities
{
    public class LoyaltyMember
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public CustomerType CustomerType { get; set; }
        public string CardNumber { get; set; }
        public string CorporateName { get; set; }
        /// <summary>
        /// These two flags are independent and are not combined here.
        /// </summary>
        public bool IsBlacklisted { get; set; }
        public bool IsDeleted { get; set; }
    }
}
