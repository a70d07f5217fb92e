/*
 * Holds one reply's name, date and text, which can be set from outside but read only inside the
 * class.
 */
using System;

namespace TaltaVex.Device.Entities.RatingAndReviews
{
    public class Response
    {
        public string Name { set; private get; }

		public DateTime Date { set; private get; }

		public string Text { set; private get; }
    }
}
