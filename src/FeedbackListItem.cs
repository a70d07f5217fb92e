/*
 * Plain record pairing a title and details text with a feedback type.
 */
using System;
using Newtonsoft.Json;
using TaltaVex.Device.Entities;

namespace TaltaVex.Device.Entities
{
    public class FeedbackListItem
    {
        public string Title { get; set; }
        public string Details { get; set; }
        public FeedbackType Type { get; set; }
    }
}
