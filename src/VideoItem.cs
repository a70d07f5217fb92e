/*
 * Plain record for a video URL and its image string.
 */
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class VideoItem
    {
        public string Url { get; set; }

        public string Img { get; set; }
    }
}
