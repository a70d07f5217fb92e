/*
 * Plain data record pairing a client type with a version string.
 */
using System;
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class AppVersion
    {
        public ClientType ClientType { get; set; }
        public string Version { get; set; }
    }
}
