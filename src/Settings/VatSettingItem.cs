/*
 * Adds a ShowVat flag to the base setting item's name and type.
 */
namespace TaltaVex.Device.Entities.Settings
{
    public class VatSettingItem : UserSettingItem
    {
        public bool ShowVat { set; private get; }
    }
}
