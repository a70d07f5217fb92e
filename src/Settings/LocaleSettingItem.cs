/*
 * Adds a Locale string to the properties inherited from UserSettingItem.
 */
namespace TaltaVex.Device.Entities.Settings
{
    public class LocaleSettingItem : UserSettingItem
    {
        public string Locale { set; get; }
    }
}
