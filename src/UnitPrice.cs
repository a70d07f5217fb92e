/*
 * Pairs a numeric factor with a unit name.
 */
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class UnitPrice
    {

        public double Factor { get; set; }

        public string Unit { get; set; }
    }
}
