/*
 * Search response with total hits, products, aggregation buckets and a price range.
 */
using System.Collections.Generic;

namespace TaltaVex.Device.Entities
{
    /// <summary>
    /// ProductSearchResult
    /// </summary>
    public class ProductSearchResult
    {
        public long TotalHits { get; set; }
        public IEnumerable<Product> Products { get; set; }
        /// <summary>
        /// Each string key maps to a list of KeyItem buckets.
        /// </summary>
        public IDictionary<string,List<KeyItem>> Aggregations { get; set; }
        public double MinPrice { get; set; }
        public double MaxPrice { get; set; }
    }
}
