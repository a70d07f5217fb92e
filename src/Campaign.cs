/*
 * Plain record for a banner entry linking a product, a category and an image.
 */
using System;
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class Campaign
    {
        public string Id { get; set; }
        public BannerType BannerType { get; set; }
        public long ProductId { get; set; }
        public int CategoryId { get; set; }
        public string Image { get; set; }
        /// <summary>
        /// ViewFrom and ViewTo bound a window; nothing here checks their order.
        /// </summary>
        public DateTime ViewFrom { get; set; }
        public DateTime ViewTo { get; set; }
    }
}
