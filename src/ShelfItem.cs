/*
 * Pairs a shelf name with the id of one sales channel.
 */
namespace TaltaVex.Device.Entities
{
    public class ShelfItem
    {
        public int SalesChannelId { set; get; }
        public string Shelf { set; get; }
    }
}
