/*
 * Plain record for a file link with a description and an ordinal.
 */
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class FileInfo
    {
        public string Url { get; set; }

        public string Description { get; set; }

        public int Ordinal { get; set; }
    }
}
