/*
 * Checks that the device entities survive Newtonsoft.Json in both directions. JSON text as the
 * backend sends it is deserialized into entity types and asserted field by field. Objects the app
 * sends are serialized and then inspected through JObject, so the asserts check the names and
 * values on the wire rather than the C# object. Several tests serialize an object they just read
 * and read it back, so a field that reads in but is not written under the same name fails the
 * second round of asserts. The tests share no state, so they can run in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaltaVex.Device.Entities.RatingAndReviews;
using TaltaVex.Device.Entities.Settings;
using TaltaVex.Device.Entities.Store;
using Xunit;

namespace TaltaVex.Device.Entities.Tests
{
    // Each message the app and its backend exchange, read or written through JsonConvert as a caller does.
    public class JsonExchangeTests
    {
        // Reads a property that only JSON fills ({ set; private get; }), as the app's bindings do.
        private static object Get(object item, string name) => item.GetType().GetProperty(name).GetValue(item);

        [Fact]
        public void ProductDetailsReadInWholeAndWriteBack()
        {
            // ArticleId and both Variants are larger than int.MaxValue, so reading them proves
            // those properties hold 64-bit values. Rating's values land in properties that only
            // the Get helper can read.
            const string json = @"{""Id"":""p-1"",""ArticleId"":5000000001,""Article"":""Drill"",""Barcodes"":[""735""],
                ""UnitPrice"":{""Factor"":0.5,""Unit"":""kg""},
                ""Prices"":[{""PriceQuantity"":2,""IsOrdinaryPriceListType"":false,""Price"":99.5,""PricelistTypeId"":3}],
                ""SalesPrice"":{""PriceQuantity"":1,""Price"":89.9},
                ""Rating"":{""AverageRating"":4.5,""AverageRatingPercentage"":90,""ReviewCount"":12,""QuestionCount"":3},
                ""Attributes"":[{""Ordinal"":1,""Name"":""Weight"",""Value"":""1,2"",""Unit"":""kg"",""DecimalValue"":1.2}],
                ""Shelves"":[{""SalesChannelId"":7,""Shelf"":""A-12""}],
                ""StockBalance"":3,
                ""Variants"":[5000000002,5000000003],
                ""VariantAttributes"":[{""Name"":""Colour"",""Value"":""Red"",""Ordinal"":2}],
                ""Manuals"":[{""Url"":""http://localhost/m.pdf"",""Description"":""Manual"",""Ordinal"":1}],
                ""Safetysheets"":[{""Url"":""http://localhost/s.pdf"",""Ordinal"":2}]}";

            var product = JsonConvert.DeserializeObject<Product>(json);

            Assert.Equal(5000000001L, product.ArticleId);
            Assert.Equal(0.5, product.UnitPrice.Factor);
            Assert.Equal(2, product.Prices[0].PriceQuantity);
            Assert.Equal(89.9, product.SalesPrice.Price);
            // Assert.Equal compares these as boxed objects here. AverageRating must therefore come
            // back as a double 4.5 and ReviewCount as an int 12; a decimal or long in either
            // property would fail.
            Assert.Equal(4.5, Get(product.Rating, "AverageRating"));
            Assert.Equal(12, Get(product.Rating, "ReviewCount"));
            // 1.2m is a decimal literal, so DecimalValue must be a decimal; the string Value "1,2"
            // is read beside it untouched.
            Assert.Equal(1.2m, product.Attributes[0].DecimalValue);

            // Serializing the product that was just read and reading the result back checks that
            // each field asserted below is written under the same name it is read from.
            var again = JsonConvert.DeserializeObject<Product>(JsonConvert.SerializeObject(product));

            Assert.Equal(5000000001L, again.ArticleId);
            Assert.Equal("kg", again.UnitPrice.Unit);
            Assert.Equal(99.5, again.Prices[0].Price);
            Assert.Equal("A-12", again.Shelves.Single(s => s.SalesChannelId == 7).Shelf);
            // StockBalance 3 in the JSON comes back as StockBalance.InStock after the round trip;
            // the shelves-and-stock test pins 2 to LowStock the same way.
            Assert.Equal(StockBalance.InStock, again.StockBalance);
            // Variants is compared element by element as a List<long>, so both the order and the
            // 64-bit values must survive.
            Assert.Equal(new List<long> { 5000000002L, 5000000003L }, again.Variants);
            Assert.Equal("Red", again.VariantAttributes[0].Value);
            Assert.Equal("http://localhost/m.pdf", again.Manuals[0].Url);
            Assert.Equal(2, again.Safetysheets[0].Ordinal);
        }

        [Fact]
        public void SearchFiltersReachTheJsonAndAResultReadsIn()
        {
            // The search text is set in mixed case and Page is set to 2, while Take and
            // LoadThreshold are never set.
            var search = new SearchParameters { SearchValue = "Cordless DRILL", Page = 2, CategoryId = 12, MinPrice = 100 };
            // Add works without assigning the list first, so BrandList is created by the class
            // itself.
            search.BrandList.Add("Acme");

            var request = JObject.Parse(JsonConvert.SerializeObject(search));

            // The asserts pin what actually reaches the JSON: the search text in lower case, Page
            // written as 1, and Take 20 and LoadThreshold 5 taken from defaults.
            Assert.Equal("cordless drill", (string)request["SearchValue"]);
            Assert.Equal(1, (int)request["Page"]);
            Assert.Equal(20, (int)request["Take"]);
            Assert.Equal(5, (int)request["LoadThreshold"]);
            Assert.Equal(12, (int)request["CategoryId"]);
            Assert.Equal(100, (double)request["MinPrice"]);
            Assert.Equal(new[] { "Acme" }, request["BrandList"].ToObject<string[]>());

            // TotalHits 5000000000 is past int.MaxValue, so it must be a long. Aggregations is a
            // map from a field name to its list of buckets.
            var result = JsonConvert.DeserializeObject<ProductSearchResult>(@"{""TotalHits"":5000000000,
                ""Products"":[{""Id"":""a"",""ArticleId"":1},{""Id"":""b"",""ArticleId"":2}],
                ""Aggregations"":{""Brand"":[{""Key"":""Acme"",""DocCount"":40},{""Key"":""Bolt"",""DocCount"":2}]},
                ""MinPrice"":9.5,""MaxPrice"":1999}");

            Assert.Equal(5000000000L, result.TotalHits);
            Assert.Equal(new[] { "a", "b" }, result.Products.Select(p => p.Id));
            // Single throws if Acme appears twice or not at all, so a duplicated bucket fails the
            // test too.
            Assert.Equal(40, result.Aggregations["Brand"].Single(k => k.Key == "Acme").DocCount);
            Assert.Equal(9.5, result.MinPrice);
            Assert.Equal(1999, result.MaxPrice);
        }

        [Fact]
        public void StoresReadWithHoursAndCoordinatesAndWriteBack()
        {
            // The first store carries regular hours and holiday hours. The second gives Latitude
            // as a string and Longitude as null, which Position has to accept.
            const string json = @"[{""Id"":1,""Name"":""City Centre"",""City"":""Stockholm"",
                ""OpeningHours"":[{""DayOfWeek"":1,""Weekday"":""Monday"",""Hours"":""10-20"",""IsClosed"":false}],
                ""HolidayHours"":[{""Date"":""2026-12-24T00:00:00"",""Day"":""Christmas Eve"",""IsClosed"":true}],
                ""Position"":{""Latitude"":59.33,""Longitude"":18.06}},
                {""Id"":3,""Name"":""Harbour"",""Position"":{""Latitude"":""59.91"",""Longitude"":null}}]";

            var stores = JsonConvert.DeserializeObject<List<SalesChannel>>(json);

            Assert.Equal("10-20", stores[0].OpeningHours[0].Hours);
            Assert.True(stores[0].HolidayHours[0].IsClosed);
            // The holiday date carries no offset and reads as midnight on 24 December. DateTime
            // equality compares ticks only, so the Kind of the value does not matter.
            Assert.Equal(new DateTime(2026, 12, 24), stores[0].HolidayHours[0].Date);

            var again = JsonConvert.DeserializeObject<List<SalesChannel>>(JsonConvert.SerializeObject(stores));

            Assert.Equal(59.33, again[0].Position.Latitude);
            Assert.Equal(18.06, again[0].Position.Longitude);
            // After a write and a read, the string "59.91" has become the number 59.91 and the
            // null Longitude reads as 0.
            Assert.Equal(59.91, again[1].Position.Latitude);
            Assert.Equal(0, again[1].Position.Longitude);
        }

        [Fact]
        public void ReviewAndQuestionPagesReadIn()
        {
            // The page types expose their contents only through the Get helper. Pros has text
            // while Cons is null, which the visibility asserts below rely on.
            var reviews = JsonConvert.DeserializeObject<TestFreaksReviews>(@"{""NextPageUrl"":""http://localhost/r?page=2"",
                ""Reviews"":[{""Author"":""Ann"",""Score"":4,""Date"":""2015-03-07T18:30:00"",""Title"":""Good"",""Text"":""Works"",
                ""Pros"":""Light"",""Cons"":null,""Responses"":[{""Name"":""Shop"",""Text"":""Thanks""}]}]}");
            var questions = JsonConvert.DeserializeObject<TestFreaksQuestions>(@"{""NextPageUrl"":null,
                ""Questions"":[{""Author"":""Bo"",""Date"":""2016-11-02T08:00:00"",""Text"":""Battery?"",
                ""Responses"":[{""Name"":""Shop"",""Text"":""Included""}]}]}");

            var review = Assert.Single((List<Review>)Get(reviews, "Reviews"));
            Assert.Equal("http://localhost/r?page=2", Get(reviews, "NextPageUrl"));
            Assert.Equal(4, Get(review, "Score"));
            // Title and Pros have text and Cons is null, so ConVisible is false while
            // ProConsVisible stays true, because one of the two is shown.
            Assert.True(review.TitleVisible);
            Assert.True(review.ProVisible);
            Assert.False(review.ConVisible);
            Assert.True(review.ProConsVisible);
            // DateAsString gives the date as year-month-day and drops the 18:30 time.
            Assert.Equal("2015-03-07", review.DateAsString);
            Assert.Equal("Thanks", Get(Assert.Single((List<Response>)Get(review, "Responses")), "Text"));

            // The questions page has a null NextPageUrl, and it still reads in with its question
            // and response intact.
            var question = Assert.Single((List<Question>)Get(questions, "Questions"));
            Assert.Equal("Battery?", Get(question, "Text"));
            Assert.Equal("2016-11-02", question.DateAsString);
            Assert.Equal("Included", Get(Assert.Single((List<Response>)Get(question, "Responses")), "Text"));
        }

        [Fact]
        public void ShelvesAndStockRequestWritesAndAnswerReads()
        {
            // Id is past the int range and SalesChannel is a list of ints; the JSON must keep both
            // as they are.
            var request = JObject.Parse(JsonConvert.SerializeObject(new ShelveAndStockRequest
            {
                Id = 5000000001L, SalesChannel = new List<int> { 7, 9 }, LanguageId = "sv", CountryId = "SE"
            }));

            Assert.Equal(5000000001L, (long)request["Id"]);
            Assert.Equal(new[] { 7, 9 }, request["SalesChannel"].ToObject<int[]>());
            Assert.Equal("SE", (string)request["CountryId"]);

            // In the answer, SalesChannel is a single int rather than a list, and StockBalance 2
            // maps to LowStock.
            var answer = JsonConvert.DeserializeObject<ProductShelvesAndStock>(
                @"{""SalesChannel"":7,""Shelves"":[{""SalesChannelId"":7,""Shelf"":""B-3""}],""StockBalance"":2}");

            Assert.Equal(7, answer.SalesChannel);
            Assert.Equal("B-3", answer.Shelves[0].Shelf);
            Assert.Equal(StockBalance.LowStock, answer.StockBalance);
        }

        [Fact]
        public void LoyaltyMemberAnswerReadsWithStatusAndMember()
        {
            var answer = JsonConvert.DeserializeObject<LoyaltyMemberResponseMessage>(@"{""StatusCode"":1,
                ""Content"":{""FirstName"":""Ann"",""LastName"":""Berg"",""CustomerType"":2,""CardNumber"":""123"",
                ""CorporateName"":""Berg AB"",""IsBlacklisted"":false,""IsDeleted"":true}}");

            // StatusCode 1 maps to OK and CustomerType 2 maps to ClasOffice, as these asserts pin.
            Assert.Equal(LoyaltyMemberStatusCode.OK, answer.StatusCode);
            Assert.Equal(CustomerType.ClasOffice, answer.Content.CustomerType);
            Assert.Equal("123", answer.Content.CardNumber);
            Assert.False(answer.Content.IsBlacklisted);
            Assert.True(answer.Content.IsDeleted);

            // An empty object leaves StatusCode at its default of 0, which is not a defined
            // member, so a missing status never reads as OK; Content stays null.
            var empty = JsonConvert.DeserializeObject<LoyaltyMemberResponseMessage>("{}");

            Assert.False(Enum.IsDefined(typeof(LoyaltyMemberStatusCode), empty.StatusCode));
            Assert.Null(empty.Content);
        }

        [Fact]
        public void FeedbackWithScreenshotWritesAndListedItemReads()
        {
            // Screenshot holds raw bytes, while Feedback carries the same bytes as base64 text
            // with the content type beside them.
            var screenshot = new Screenshot { Filebytes = new byte[] { 137, 80, 78, 71 }, ContentType = "image/png" };
            var written = JObject.Parse(JsonConvert.SerializeObject(new Feedback
            {
                Type = FeedbackType.Screenshot, Name = "Ann", Email = "ann@example.com", Message = "Crash",
                Screenshot = Convert.ToBase64String(screenshot.Filebytes), ScreenshotContentType = screenshot.ContentType
            }));

            Assert.Equal((int)FeedbackType.Screenshot, (int)written["Type"]);
            // "iVBORw==" is the base64 of the four bytes. The next assert shows Json.NET writes a
            // byte[] as that same string, so both paths send identical text.
            Assert.Equal("iVBORw==", (string)written["Screenshot"]);
            Assert.Equal("image/png", (string)written["ScreenshotContentType"]);
            Assert.Equal("iVBORw==", (string)JObject.Parse(JsonConvert.SerializeObject(screenshot))["Filebytes"]);

            // Type 1 reads as FeedbackType.Bug.
            var item = JsonConvert.DeserializeObject<FeedbackListItem>(@"{""Title"":""Crash"",""Details"":""On start"",""Type"":1}");

            Assert.Equal("On start", item.Details);
            Assert.Equal(FeedbackType.Bug, item.Type);
        }

        [Fact]
        public void AppVersionWritesAndResultReads()
        {
            var written = JObject.Parse(JsonConvert.SerializeObject(new AppVersion { ClientType = ClientType.Android, Version = "2.3.1" }));

            // The int cast on the JToken would throw if ClientType were written as its name, so
            // the enum goes out as a number.
            Assert.Equal((int)ClientType.Android, (int)written["ClientType"]);
            Assert.Equal("2.3.1", (string)written["Version"]);

            var result = JsonConvert.DeserializeObject<AppVersionResult>(@"{""MustUpdate"":false,""UpdateAvailable"":true}");

            Assert.False(result.MustUpdate);
            Assert.True(result.UpdateAvailable);
        }

        [Fact]
        public void SharedShoppingListWrites()
        {
            var written = JObject.Parse(JsonConvert.SerializeObject(new ShareShoppingList
            {
                Name = "Weekend", SenderName = "Ann", Email = "bo@example.com", Message = "For Saturday",
                Products = new List<ShoppingListItem> { new ShoppingListItem { ProductId = 5000000001L, Quantity = 3 } }
            }));

            Assert.Equal("Ann", (string)written["SenderName"]);
            Assert.Equal("bo@example.com", (string)written["Email"]);
            Assert.Equal("For Saturday", (string)written["Message"]);
            // The nested items keep ProductId as a 64-bit value and Quantity as an int.
            Assert.Equal(5000000001L, (long)written["Products"][0]["ProductId"]);
            Assert.Equal(3, (int)written["Products"][0]["Quantity"]);
        }

        [Fact]
        public void CampaignBannerReads()
        {
            // BannerType is given once as the number 0 and once as the name "Category", and
            // Json.NET reads both into the enum. The second banner has no ProductId or view dates.
            var banners = JsonConvert.DeserializeObject<List<Campaign>>(@"[
                {""Id"":""c1"",""BannerType"":0,""ProductId"":5000000001,""Image"":""http://localhost/1.png"",
                 ""ViewFrom"":""2026-12-01T00:00:00"",""ViewTo"":""2026-12-24T23:59:59""},
                {""Id"":""c2"",""BannerType"":""Category"",""CategoryId"":12}]");

            Assert.Equal(BannerType.Product, banners[0].BannerType);
            Assert.Equal(5000000001L, banners[0].ProductId);
            Assert.Equal(new DateTime(2026, 12, 1), banners[0].ViewFrom);
            // ViewTo keeps its seconds, so a banner runs to the last second of the day.
            Assert.Equal(new DateTime(2026, 12, 24, 23, 59, 59), banners[0].ViewTo);
            Assert.Equal(BannerType.Category, banners[1].BannerType);
            Assert.Equal(12, banners[1].CategoryId);
        }

        [Fact]
        public void CategoryReads()
        {
            var category = JsonConvert.DeserializeObject<CategoryItem>(
                @"{""Id"":""c-12"",""CategoryId"":12,""Level"":2,""ParentId"":3,""Name"":""Drills"",""FullPath"":""Tools/Power tools/Drills""}");

            Assert.Equal(12, category.CategoryId);
            Assert.Equal(3, category.ParentId);
            Assert.Equal(2, category.Level);
            Assert.Equal("Tools/Power tools/Drills", category.FullPath);
        }

        [Fact]
        public void EachUserSettingReadsIntoItsOwnClass()
        {
            // Each setting class reads its own Type, given as a number or a name, next to its own
            // field; StoreId and ShowVat are read through the Get helper.
            var store = JsonConvert.DeserializeObject<FavoriteStoreSettingItem>(@"{""Name"":""Store"",""Type"":0,""StoreId"":42}");
            var locale = JsonConvert.DeserializeObject<LocaleSettingItem>(@"{""Name"":""Language"",""Type"":""Locale"",""Locale"":""sv-SE""}");
            var vat = JsonConvert.DeserializeObject<VatSettingItem>(@"{""Name"":""VAT"",""Type"":3,""ShowVat"":true}");

            Assert.Equal(42, Get(store, "StoreId"));
            Assert.Equal("sv-SE", locale.Locale);
            // The value is boxed, so it must be a bool true for the comparison to match.
            Assert.Equal(true, Get(vat, "ShowVat"));
        }
    }
}
