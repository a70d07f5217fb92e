/*
 * Holds a coordinate pair; PositionValueConverter reads each value, so JSON null becomes 0 and
 * number strings parse.
 */
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities.Store
{
    public class Position
    {
        [JsonConverter(typeof(PositionValueConverter))]
        public double Latitude { set; get; }
        [JsonConverter(typeof(PositionValueConverter))]
        public double Longitude { set; get; }
    }
}
