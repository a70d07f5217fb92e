/*
 * Describes one sales channel for display: contact details, weekly and holiday hours, map
 * position, today's hours as a ready string and a distance. Nothing here fills TodaysOpeningHours
 * or Distance; they hold values as assigned.
 */
using System.Collections.Generic;

namespace TaltaVex.Device.Entities.Store
{
    public class SalesChannel
    {
        public int Id { set; get; }
        public string Name { set; get; }
        public string ImageUrl { set; get; }
        public string CountryCode { set; get; }
        public string City { set; get; }
        public string PhoneNumber { set; get; }
        public List<OpeningHours> OpeningHours { set; get; }
        public List<HolidayHours> HolidayHours { set; get; }
        public Position Position { set; get; }
        public string Address { set; get; }
        public string TodaysOpeningHours { set; get; }
        public double Distance { set; get; }
    }
}
