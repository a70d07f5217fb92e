/*
 * One named variant attribute with a string value, a unit and an ordinal.
 */
using System;
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities
{
    public class VariantAttribute
    {
        public String Name { get; set; }

        public string Value { get; set; }

        public String Unit { get; set; }

        public int Ordinal { get; set; }
    }
}
