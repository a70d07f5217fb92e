/*
 * Wraps one page of reviews together with the address of the following page.
 */
using System.Collections.Generic;

namespace TaltaVex.Device.Entities.RatingAndReviews
{
    public class TestFreaksReviews
    {
        public List<Review> Reviews{ set; private get; }
        public string NextPageUrl { set; private get; }
    }
}
