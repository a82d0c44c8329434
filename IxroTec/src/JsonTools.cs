/*
 * Turns JSON text into objects with DataContractJsonSerializer, returning null or default rather
 * than throwing when the text cannot be read. Deserialize handles a single object, while
 * DeserializeList accepts only a top-level array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;

namespace IxroTec
{
    public static class JsonTools
    {
        public static T Deserialize<T>(string jsonString)
        {
            // Requires a parameterless constructor. This call sits outside the try, so a type
            // without one throws instead of returning default.
            var _Object = Activator.CreateInstance<T>();

            var ser = new DataContractJsonSerializer(_Object.GetType());

            try
            {
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
                {
                    _Object = (T)ser.ReadObject(ms);
                }
            }
            catch (Exception)
            {
                // Malformed JSON or a null string lands here and yields default(T), which is null
                // for reference types.
                _Object = default(T);
            }

            return _Object;
        }

        public static List<T> DeserializeList<T>(string jsonString)
        {
            var _Object = Activator.CreateInstance<List<T>>();

            var ser = new DataContractJsonSerializer(typeof(List<T>));

            try
            {
                // Mono reads a JSON object (a server's refusal, {"error":true,...}) as an empty list,
                // where .NET refuses it: only an array is a list.
                if (!jsonString.TrimStart().StartsWith("["))
                    return null;
                using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
                {
                    // An empty array "[]" gives an empty list, distinct from the null returned on
                    // failure.
                    _Object = ser.ReadObject(ms) as List<T>;
                }
            }
            catch (Exception)
            {
                _Object = null;
            }

            return _Object;
        }
    }
}
