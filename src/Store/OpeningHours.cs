/*
 * Holds a sales channel's hours for one weekday as text, with a closed flag.
 */
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities.Store
{
    public class OpeningHours
    {
        public int DayOfWeek { set; get; }
        public string Weekday { set; get; }
        public string Hours { set; get; }
        public bool IsClosed { set; get; }
    }
}
