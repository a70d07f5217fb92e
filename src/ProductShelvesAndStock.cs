using System.Collections.Generic;
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    /// <summary>
    /// Shelf locations and stock for a product within a single sales channel.
    /// </summary>
    public class ProductShelvesAndStock
    {
        public int SalesChannel { get; set; }

        public List<ShelfItem> Shelves { get; set; }

        /// <summary>
        /// a single value quantity variable holding the
        /// lowest(worst) possible availability in the included stores/warehouses related
        /// to the input channel.
        /// </summary>
        public StockBalance StockBalance { get; set; }
    }
}
