/*
 * Sets process-wide Json.NET defaults: after Initialize, JsonConvert calls without explicit
 * settings skip reference loops and write dates converted to UTC.
 */
using Newtonsoft.Json;

namespace RalreRa.Core.Serialization
{
    public class SerializationSettings
    {
        public static void Initialize()
        {
            // A factory is assigned, so each call gets a fresh settings object.
            JsonConvert.DefaultSettings = () => GetDefaultSettings();
        }

        public static JsonSerializerSettings GetDefaultSettings()
        {
            return new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                DateFormatString = "yyyy-MM-dd\\THH:mm:ssK",
                DateTimeZoneHandling = DateTimeZoneHandling.Utc,
            };
        }
    }
}
