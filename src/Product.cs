/*
 * Holds one product as plain data with no behavior: article ids and barcodes, language and
 * country, texts, images, categories, prices and price flags, rating, attributes, per-channel
 * shelves, stock, variants, manuals and safety sheets.
 */
using TaltaVex.Device.Entities.RatingAndReviews;
using System.Collections.Generic;

namespace TaltaVex.Device.Entities
{
    public class Product
    {
        public string Id { get; set; }
        public long ArticleId { get; set; }
        public string Article { get; set; }
        /// <summary>
        /// No list is created here, so Barcodes, Images, Prices and the other lists stay null until
        /// assigned and must be checked before use.
        /// </summary>
        public List<string> Barcodes { get; set; }
        public string LanguageId { get; set; }
        public string CountryId { get; set; }
        public string HeaderText { get; set; }
        public string BodyText { get; set; }
        public string FbiText { get; set; }
        public List<string> Images { get; set; }
        public List<int> CategoryIds { get; set; }
        public UnitPrice UnitPrice { get; set; }
        public List<PriceItem> Prices { get; set; }
        public PriceItem OrdinaryPrice { get; set; }
        public PriceItem SalesPrice { get; set; }
        public bool IsClubClasPrice { get; set; }
        public bool IsClasOfficePrice { get; set; }
        public Rating Rating { get; set; }
        public string FirstImage { get; set; }
        public int ListId { get; set; }
        public List<ProductAttribute> Attributes { get; set; }
        /// <summary>
        /// Each ShelfItem carries a SalesChannelId, so one product can list a different shelf for
        /// each sales channel.
        /// </summary>
        public List<ShelfItem> Shelves { get; set; }
        public bool IsSparepart { get; set; }
        public int Status { get; set; }
        public bool HasSpareparts { get; set; }
        public bool HasAccessories { get; set; }
        public bool HasConsumableSupply { get; set; }
        public StockBalance StockBalance { get; set; }
        public long BaseArticleId { get; set; }
        public bool IsBaseProduct { get; set; }
        /// <summary>
        /// Variants holds long values, the same type as ArticleId and BaseArticleId.
        /// </summary>
        public List<long> Variants { get; set; }
        public List<VariantAttribute> VariantAttributes { get; set; }
        public List<FileInfo> Manuals { get; set; }
        public List<FileInfo> Safetysheets { get; set; }
    }
}
