using System;
using System.Xml.Serialization;
using System.IO;

namespace TelvaLio.Classes.Helper
{
    static class XMLSerializer
    {
        /// <summary>
        /// Serializes the given T object and generates a xml.
        /// </summary>
        /// <typeparam name="T">objects filetype</typeparam>
        /// <param name="fileName">target filename</param>
        /// <param name="obj">type of T object</param>
        /// <returns>true, if operation is successful </returns>
        public static bool Serialize<T>(string fileName, T obj)
        {
            // Any failure, including serializer construction for a type without a public
            // parameterless constructor, is logged and reported as false instead of thrown.
            try
			{
				var serializer = new XmlSerializer(typeof(T));
				// FileMode.Create overwrites an existing file completely.
				using (Stream writer = new FileStream(fileName, FileMode.Create))
				{

					serializer.Serialize(writer, obj);

				}
				return true;
            }
            catch (Exception e)
            {
                Log.LogMessage("XMLSerializer.Serialize<T>(): " + Tools.GetLogExceptionText(e));
                return false;
            }
        }
    }
}
