/*
 * Holds raw screenshot bytes together with their content type string.
 */
using Newtonsoft.Json;
using TaltaVex.Device.Entities;

namespace TaltaVex.Device.Entities
{
    public class Screenshot
    {
        public byte[] Filebytes { get; set; }
        public string ContentType { get; set; }
    }
}
