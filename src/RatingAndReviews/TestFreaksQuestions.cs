/*
 * Wraps one page of questions together with the address of the next page, both settable only from
 * outside.
 */
using System.Collections.Generic;

namespace TaltaVex.Device.Entities.RatingAndReviews
{
    public class TestFreaksQuestions
    {
        public List<Question> Questions { set; private get; }
        public string NextPageUrl { set; private get; }
    }
}
