/*
 * Stock states; Unknown is zero, so it is what an unset value holds.
 */
namespace TaltaVex.Device.Entities
{
    public enum StockBalance
    {
        Unknown,
        OutOfStock,
        LowStock,
        InStock,
        FetchingStock
    }
}
