/*
 * Json.NET converter that reads DateTime values written as date-time text followed by Etc/GMT and
 * returns them as UTC; writing is not supported.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;

using Newtonsoft.Json;

namespace Selvolia.Data.Entity
{
    public class RFC3339DateConverter : JsonConverter
    {
        public override bool CanConvert(Type _objectType)
        {
            return _objectType == typeof(DateTime);
        }

        public override object ReadJson(JsonReader _reader, Type _objectType, object _existingValue, JsonSerializer _serializer)
        {
            // Anchored: exactly 19 digits, hyphens, spaces or colons, then Etc/GMT; fractions or
            // offsets fail.
            Regex regex = new Regex(@"^(?<Date>[0-9\- :]{19}) Etc/GMT$");
            var m = regex.Match(_reader.Value.ToString());
            if(m.Success)
            {
                // Ticks are kept as parsed and only the kind becomes Utc, so no time-zone shift is
                // applied.
                return new DateTime(DateTime.ParseExact(m.Groups["Date"].Value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture).Ticks, DateTimeKind.Utc);
            }

            throw new ArgumentException(string.Format("Impossible d'extraire la date de {0}", _reader.Value));
        }

        public override void WriteJson(JsonWriter _writer, object _value, JsonSerializer _serializer)
        {
            throw new NotSupportedException();
        }
    }
}
