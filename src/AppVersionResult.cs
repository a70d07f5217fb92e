/*
 * Holds two flags that are set independently; nothing here links MustUpdate to UpdateAvailable.
 */
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class AppVersionResult
    {
        public bool MustUpdate { get; set; }
        public bool UpdateAvailable { get; set; }
    }
}
