/*
 * Turns a JSON string into a mobileSync jsonData object with Newtonsoft.Json. Null or empty input
 * gives null, and malformed JSON makes DeserializeObject throw.
 */
using Newtonsoft.Json;
using mobileSync;
using System.Data;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// jsonHelper
    /// </summary>
    public static class jsonHelper
    {
        public static jsonData getJsonObject(string data)
        {
            string result = string.Empty;
            JsonSerializer serializer = new JsonSerializer();

            if (!string.IsNullOrEmpty(data))
            {
                // Members that are missing from the JSON keep the default values of jsonData.
                return JsonConvert.DeserializeObject<jsonData>(data);
            }

            return null;
        }

        public static DataTable JsonToDataTable(jsonData data)
        {
            DataTable dtReturn = new DataTable();

            return dtReturn;
        }
    }
}
