/*
 * Copies an object by writing it with BinaryFormatter into an in-memory stream and reading a new
 * object graph back from it.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace database
{
    public static class ObjectClone
    {

        public static T Clone<T>(T RealObject)
        {
            using (Stream objectStream = new MemoryStream())
            {
                IFormatter formatter = new BinaryFormatter();
                try
                {
                    formatter.Serialize(objectStream, RealObject);
                }
                catch (Exception e)
                {
                    debugHelper.debugHelp.debug("Fehler beim Clonen. "+e.Message.ToString());
                }
                // Serialize leaves the stream position at the end of the data; rewinding lets
                // Deserialize read from the start.
                objectStream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(objectStream);
            }
        }
    }
}
