/*
 * Converts DateOnly values to and from JSON strings; Startup adds it to the controllers'
 * serializer options.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Globalization;

namespace Service.Core
{
    public sealed class DateOnlyJsonConverter : JsonConverter<DateOnly>
    {
        public override DateOnly Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var str = reader.GetString();

            // A JSON null gives a null string, which makes Parse throw, as does text it cannot
            // read; Parse uses the current culture.
            return DateOnly.Parse(str);
        }

        public override void Write(Utf8JsonWriter writer, DateOnly value, JsonSerializerOptions options)
        {            
            // The "O" format writes the yyyy-MM-dd form whatever the culture.
            var t = value.ToString("O", CultureInfo.InvariantCulture);
            writer.WriteStringValue(t);          
        }
    }
}
