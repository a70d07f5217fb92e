/*
 * Gives status codes for a loyalty member.
 */
namespace TaltaVex.Device.Entities
{
    public enum LoyaltyMemberStatusCode
    {
        /// <summary>
        /// Numbering starts at one, so NotFound is 2, Blacklisted 3 and Deleted 4, and a default
        /// value of 0 matches no member.
        /// </summary>
        OK = 1,
        NotFound,
        Blacklisted,
        Deleted,
    }
}
