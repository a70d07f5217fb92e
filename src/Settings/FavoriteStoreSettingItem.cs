/*
 * Adds a store id to the base setting item's name and type.
 */
namespace TaltaVex.Device.Entities.Settings
{
    public class FavoriteStoreSettingItem : UserSettingItem
    {
        public int StoreId { set; private get; }
    }
}
