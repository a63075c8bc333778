/*
 * Checks the RFC3339 converter: an Etc/GMT date string reads as a UTC DateTime regardless of the
 * current culture, while other zones and writing throw.
 */
using System;
using System.Globalization;

using Newtonsoft.Json;

using Selvolia.Data.Entity;

using Xunit;

namespace BackEnd.Tests
{
    public class RFC3339DateConverterTests
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings { Converters = { new RFC3339DateConverter() } };

        [Fact]
        public void ReadsEtcGmtDateAsUtc()
        {
            DateTime date = JsonConvert.DeserializeObject<DateTime>("\"2020-01-02 03:04:05 Etc/GMT\"", Settings);
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), date);
            Assert.Equal(DateTimeKind.Utc, date.Kind);

            CultureInfo current = CultureInfo.CurrentCulture;
            try
            {
                // th-TH defaults to the Thai Buddhist calendar, so a parse that followed the
                // current culture would yield a different year.
                CultureInfo.CurrentCulture = new CultureInfo("th-TH");
                Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5), JsonConvert.DeserializeObject<DateTime>("\"2020-01-02 03:04:05 Etc/GMT\"", Settings));
            }
            finally
            {
                // Restoring the culture keeps the change from leaking into other tests on this
                // thread.
                CultureInfo.CurrentCulture = current;
            }
        }

        [Fact]
        public void OtherZonesAndWritingAreRefused()
        {
            Assert.Throws<ArgumentException>(() => JsonConvert.DeserializeObject<DateTime>("\"2020-01-02 03:04:05 Europe/Paris\"", Settings));
            // The converter refuses to write: serializing a DateTime through it raises
            // NotSupportedException.
            Assert.Throws<NotSupportedException>(() => JsonConvert.SerializeObject(DateTime.UtcNow, Settings));
        }
    }
}
