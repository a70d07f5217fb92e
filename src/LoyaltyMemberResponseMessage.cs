/*
 * Wraps a LoyaltyMember together with a status code.
 */
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class LoyaltyMemberResponseMessage
    {
        /// <summary>
        /// These backing fields sit behind plain get and set properties, with no validation or null
        /// check on assignment.
        /// </summary>
        private LoyaltyMemberStatusCode _statusCode;
        private LoyaltyMember _content;
        public LoyaltyMemberStatusCode StatusCode { get { return _statusCode; } set { _statusCode = value; } }
        public LoyaltyMember Content { get { return _content; } set { _content = value; } }
    }
}
