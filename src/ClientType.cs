/*
 * Lists client platforms, numbered from zero: iOS, Android and WinPhone.
 */
namespace TaltaVex.Device.Entities
{
    public enum ClientType
    {
        iOS,
        Android,
        WinPhone
    }
}
