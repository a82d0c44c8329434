using Newtonsoft.Json;

namespace WelretixAgzess
{
    /// <summary>
    /// Writes the wire JSON of the 019 data contracts, leaving out properties that are null.
    /// </summary>
    public static class NullPropertiesConverter
    {
        private static readonly JsonSerializerSettings settings = new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
        };

        public static string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj, settings);
        }
    }
}
