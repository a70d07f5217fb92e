using Newtonsoft.Json;
using TaltaVex.Device.Entities;

namespace TaltaVex.Device.Entities
{
    /// <summary>
    /// One price for a product; several can exist, each told apart by its price list type.
    /// </summary>
    public class PriceItem
    {
        /// <summary>
        /// With PriceQuantity 2, Price applies to buying two or more.
        /// </summary>
        public int PriceQuantity { get; set; }      // e.g. for offers: 2 for two or more
        public bool IsOrdinaryPriceListType { get; set; }
        public double Price { get; set; } 
        public int PricelistTypeId { get; set; }
    }
}
