/*
 * Holds one review with score, pros, cons and replies; outside code sets the values and reads only
 * the visibility flags and formatted date, because every plain getter is private.
 */
using System;
using System.Collections.Generic;

namespace TaltaVex.Device.Entities.RatingAndReviews
{
    public class Review
    {
        public string Author { set; private get; }

		public int Score { set; private get; }

		public DateTime Date { set; private get; }

		public string Title { set; private get; }

		public string Text { set; private get; }

		public string Pros { set; private get; }

		public string Cons { set; private get; }

		public string Language { set; private get; }

		public List<Response> Responses { set; private get; }

		/// <summary>
		/// Only null and empty are checked, so a whitespace-only title still counts as visible.
		/// </summary>
		public bool TitleVisible
		{
			get
			{
				return !String.IsNullOrEmpty (Title);
			}
		}

		/// <summary>
		/// Example: with Pros set to text and Cons null, ProVisible is true and ConVisible false,
		/// so this is true.
		/// </summary>
		public bool ProConsVisible
		{
			get
			{
				return ProVisible || ConVisible;
			}
		}

		public bool ProVisible
		{
			get
			{
				return !String.IsNullOrEmpty (Pros);
			}
		}

		public bool ConVisible
		{
			get
			{
				return !String.IsNullOrEmpty (Cons);
			}
		}

		/// <summary>
		/// Same fixed year-month-day pattern as Question.
		/// </summary>
		public string DateAsString
		{
			get
			{
				return Date.ToString ("yyyy-MM-dd");
			}
		}
    }
}
