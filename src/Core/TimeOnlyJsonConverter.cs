/*
 * Converts TimeOnly values to and from JSON strings; Startup adds it to the controllers'
 * serializer options.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Globalization;

namespace Service.Core
{
    public sealed class TimeOnlyJsonConverter : JsonConverter<TimeOnly>
    {
        public override TimeOnly Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var str = reader.GetString();

            // A JSON null gives a null string, which makes Parse throw, as does text it cannot
            // read; Parse uses the current culture.
            return TimeOnly.Parse(str);
        }

        public override void Write(Utf8JsonWriter writer, TimeOnly value, JsonSerializerOptions options)
        {            
            // The "O" format writes the round-trip time form, with fractional seconds, whatever
            // the culture.
            var t = value.ToString("O", CultureInfo.InvariantCulture);
            writer.WriteStringValue(t);
        }
    }
}
