/*
 * Distinguishes banners that point at a product from those that point at a category.
 */
namespace TaltaVex.Device.Entities
{
    public enum BannerType
    {
		Product,
		Category
	}
}
