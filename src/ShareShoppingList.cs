/*
 * Request record for sharing a shopping list: list identity, sender details, message, language and
 * country codes, and the products with their quantities.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using TaltaVex.Device.Entities;

namespace TaltaVex.Device.Entities
{
    public class ShareShoppingList
    {
        public string Id { get; set; }
        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public string Name { get; set; }
        public string SenderName { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Gets or sets the message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Products are referenced only by id.
        /// </summary>
        public List<ShoppingListItem> Products { get; set; }
        public string LanguageCode { get; set; }
        public string CountryCode { get; set; }
    }

    /// <summary>
    /// One shared line, holding a product id and how many units of it.
    /// </summary>
    public class ShoppingListItem
    {
        public long ProductId { get; set; }
        public int Quantity { get; set; }
    }
}
