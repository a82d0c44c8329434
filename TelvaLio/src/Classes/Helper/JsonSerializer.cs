/*
 * Converts objects to and from JSON with DataContractJsonSerializer, passing the text as UTF-8
 * bytes through a memory stream. Errors during reading or writing are caught: Deserialize then
 * returns default(T) and prints the messages gathered by Tools.GetLogExceptionText to the console,
 * and Serialize returns an empty string.
 */
#region

using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

#endregion

namespace TelvaLio.Classes.Helper
{
    public static class JsonSerializer
    {
        /// <summary>
        /// create an object from its JSON representation
        /// </summary>
        public static T Deserialize<T>(string jsonString)
        {
            // T needs a public parameterless constructor; this instance only supplies the runtime
            // type for the serializer and is then replaced by the parsed object or by default(T).
            var deserializedObj = Activator.CreateInstance<T>();
            var ser = new DataContractJsonSerializer(deserializedObj.GetType());
            try
            {
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
                {
                    deserializedObj = (T)ser.ReadObject(ms);
                }
            }
            catch (Exception ex)
            {
                deserializedObj = default(T);
                Console.WriteLine(Tools.GetLogExceptionText(ex));
            }

            return deserializedObj;
        }

        /// <summary>
        /// create the JSON representation of an object
        /// </summary>
        public static string Serialize<T>(T obj)
        {
            var serializedString = string.Empty;
            // obj must not be null, because its runtime type is read before the try; using
            // GetType() lets a derived object be written with its own data contract.
            var ser = new DataContractJsonSerializer(obj.GetType());
            try
            {
                using (var ms = new MemoryStream())
                {
                    ser.WriteObject(ms, obj);
                    serializedString = Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception)
            {
                serializedString = string.Empty;
            }
            return serializedString;
        }
    }
}
