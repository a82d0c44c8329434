/*
 * Wraps DataContractJsonSerializer for type T over UTF-8 text. Both directions swallow failures:
 * Deserialize returns null, and Serialize returns a fixed error text instead of the object's JSON.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace database
{
    public static class JsonSerializer<T>
    {
        /// <summary>
        /// Returns object, so callers cast to T; a null jsonString makes GetBytes throw inside the
        /// try, so it also yields null.
        /// </summary>
        public static object Deserialize(string jsonString)
        {
            var deserializedObj = new Object();
            var serializer = new DataContractJsonSerializer(typeof(T));
            try
            {
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
                {
                    deserializedObj = serializer.ReadObject(ms);
                }
            }
            catch (Exception)
            {
                deserializedObj = null;
            }
            return deserializedObj;
        }

        public static String Serialize(T obj)
        {
            String returnSerialized = string.Empty;

            var serializer = new DataContractJsonSerializer(typeof(T));
            try
            {
                using (var ms = new MemoryStream())
                {
                    serializer.WriteObject(ms, obj);
                    ms.Position = 0;
                    // Position is reset to 0 so the reader starts at the beginning; StreamReader
                    // reads UTF-8 by default, matching the serializer's output.
                    returnSerialized = new StreamReader(ms).ReadToEnd();
                }
            }
            catch (Exception)
            {
                returnSerialized = "{ \"result:\" { \"message\":\"SERIALIZING_EXCEPTION\" } \"error\":true }";
            }
            return returnSerialized;
        }
    }
}
