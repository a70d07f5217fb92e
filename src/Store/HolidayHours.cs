/*
 * Holds a sales channel's hours for one date as text, with a closed flag.
 */
using System;

namespace TaltaVex.Device.Entities.Store
{
    public class HolidayHours
    {
        public DateTime Date { set; get; }
        public string Day { set; get; }
        public string Hours { set; get; }
        public bool IsClosed { set; get; }
    }
}
