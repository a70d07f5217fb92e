/*
 * Holds one question with its author, date, text, language and responses; outside code can set
 * these but reads back only DateAsString, because every plain getter is private.
 */
using System;
using System.Collections.Generic;

namespace TaltaVex.Device.Entities.RatingAndReviews
{
    public class Question
    {
        public string Author { set; private get; }

		public DateTime Date { set; private get; }

		public string Title { set; private get; }

		public string Text { set; private get; }

		public string Language { set; private get; }

		public List<Response> Responses { set; private get; }

		/// <summary>
		/// Uses a fixed pattern of four-digit year, two-digit month and two-digit day, joined by
		/// hyphens.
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
