/*
 * Carries summary figures for ratings: average, average as a percentage, and review and question
 * counts. All getters are private, so outside code can set these values but not read them.
 */
namespace TaltaVex.Device.Entities.RatingAndReviews
{
    public class Rating
    {
        public double AverageRating { set; private get; }

		public double AverageRatingPercentage { set; private get; }

		public int ReviewCount { set; private get; }

		public int QuestionCount { set; private get; }
    }
}
