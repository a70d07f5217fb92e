/*
 * Pins how Position reads and writes coordinates under a culture that uses a comma as decimal
 * separator. Also pins the rules that decide which parts of a Review are shown.
 */
using System.Globalization;
using Newtonsoft.Json;
using TaltaVex.Device.Entities.RatingAndReviews;
using TaltaVex.Device.Entities.Store;
using Xunit;

namespace TaltaVex.Device.Entities.Tests
{
    // The coordinate conversion and the review visibility rules that the messages rest on.
    public class RuleTests
    {
        [Fact]
        public void PositionConverterReadsNumberStringAndNullAndWritesInvariant()
        {
            var culture = CultureInfo.CurrentCulture;
            // sv-SE uses a comma as decimal separator, so parsing "59.91" or formatting 59.91 by
            // the current culture would fail here.
            CultureInfo.CurrentCulture = new CultureInfo("sv-SE");
            try
            {
                var position = JsonConvert.DeserializeObject<Position>(@"{""Latitude"":""59.91"",""Longitude"":10.75}");
                Assert.Equal(59.91, position.Latitude);
                Assert.Equal(10.75, position.Longitude);

                Assert.Equal(0, JsonConvert.DeserializeObject<Position>(@"{""Latitude"":null}").Latitude);

                Assert.Equal(@"{""Latitude"":59.91,""Longitude"":10.75}", JsonConvert.SerializeObject(position));
            }
            finally
            {
                // Restoring the culture in finally means later tests on this thread do not run
                // under sv-SE, even when an assert throws.
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ReviewShowsTitleProsAndConsOnlyWithText()
        {
            // Both null and an empty string count as having no text.
            var none = JsonConvert.DeserializeObject<Review>(@"{""Title"":null,""Pros"":"""",""Cons"":null}");
            Assert.False(none.TitleVisible);
            Assert.False(none.ProVisible);
            Assert.False(none.ConVisible);
            Assert.False(none.ProConsVisible);

            // An empty Title stays hidden, and Cons on its own is enough to make ProConsVisible
            // true.
            var emptyTitle = JsonConvert.DeserializeObject<Review>(@"{""Title"":"""",""Cons"":""Heavy""}");
            Assert.False(emptyTitle.TitleVisible);
            Assert.False(emptyTitle.ProVisible);
            Assert.True(emptyTitle.ConVisible);
            Assert.True(emptyTitle.ProConsVisible);
        }
    }
}
