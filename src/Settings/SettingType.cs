/*
 * Lists the kinds of setting that UserSettingItem.Type can hold.
 */
namespace TaltaVex.Device.Entities.Settings
{
    public enum SettingType
    {
        FavoriteStore,
        Locale,
        ClubClas,
        Vat
    }
}
