using System.Collections.Generic;
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    /// <summary>
    /// Represents the request content to get the shelves and stock availability - Request Message
    /// </summary>
    public class ShelveAndStockRequest
    {
        /// <summary>
        /// Id of the product whose shelves and stock are requested; one request can cover several
        /// sales channels.
        /// </summary>
        public long Id { get; set; }
        public List<int> SalesChannel { get; set; }
        public string LanguageId { get; set; }
        public string CountryId { get; set; }
    }
}
