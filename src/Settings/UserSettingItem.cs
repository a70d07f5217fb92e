/*
 * Base setting with a name and a SettingType; subclasses add the value for that kind.
 */
using System;

namespace TaltaVex.Device.Entities.Settings
{
    public class UserSettingItem
    {
        public string Name { set; private get; }
        public SettingType Type { set; private get; }
    }
}
