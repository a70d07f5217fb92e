/*
 * One bucket in ProductSearchResult.Aggregations, holding a key and its document count.
 */
using System;
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class KeyItem
    {
        public String Key { get; set; }

        public long DocCount { get; set; }
    }
}
