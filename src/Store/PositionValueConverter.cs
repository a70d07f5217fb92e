/*
 * Converts position coordinates between JSON and double for Newtonsoft.Json.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace TaltaVex.Device.Entities.Store
{
    public class PositionValueConverter : JsonConverter
    {
        /// <summary>
        /// Writes the coordinate as a JSON number.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields 0 rather than an error, so a null coordinate reads as 0.
            if (reader.Value == null)
                return 0d;
            // Invariant culture parses number strings with a dot, so "59.33" becomes 59.33 under
            // any device culture; number tokens convert directly.
            return Convert.ToDouble(reader.Value, CultureInfo.InvariantCulture);
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(double);
        }
    }
}
