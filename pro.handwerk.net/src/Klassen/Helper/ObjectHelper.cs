/*
 * Static object helpers: a serialization-based deep copy, state resets of database objects with a
 * status message on the main form, XML serialization restricted to a chosen property set, and
 * parsing of postal-code/city and street/house-number strings. Writing runs ListToXml into
 * SerializeToXml, and reading runs ListFromXml into XmlToSerialized. Both get their serializer
 * from GetXmlSerializerFromSchodatabaseObjekt, which hides every property of T outside the field
 * list as well as the base-class properties. serializerCache keeps one serializer per type and set
 * of hidden properties, so repeated calls with the same fields share an instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml;
using System.Xml.Serialization;
using database;
using debugHelper;
using pro.handwerk.net.database;


namespace pro.handwerk.net.Klassen.Helper
{
    public static class ObjectHelper
    {
        /// <summary>
        /// The key is the assembly-qualified type name followed by '|' and each hidden property
        /// name. Access is guarded by a lock in GetXmlSerializerFromSchodatabaseObjekt.
        /// </summary>
        private static readonly Dictionary<string, XmlSerializer> serializerCache = new Dictionary<string, XmlSerializer>();

        /// <summary>
        /// Makes a deep copy by a round trip through BinaryFormatter in a memory stream. The
        /// serializable check on T runs before the null test, so a null of a non-serializable type
        /// still throws.
        /// </summary>
        public static T Clone<T>(T source)
        {
            if (!typeof(T).IsSerializable)
            {
                throw new ArgumentException("The type must be serializable.", "source");
            }

            // Don't serialize a null object, simply return the default for that object
            if (Object.ReferenceEquals(source, null))
            {
                return default(T);
            }

            IFormatter formatter = new BinaryFormatter();
            Stream stream = new MemoryStream();
            using (stream)
            {
                formatter.Serialize(stream, source);
                // Rewinds to the start; without this, Deserialize would read from the end of the
                // data just written.
                stream.Seek(0, SeekOrigin.Begin);
                return (T)formatter.Deserialize(stream);
            }
        }
        
        /// <summary>
        /// Mono validates every bound box when the window closes and writes "" for a text that is
        /// null, which would count as a change; the editors therefore start loaded texts as "".
        /// </summary>
        public static void leereTexte(SchoDatabaseObjekt o)
        {
            if (o == null) return;
            foreach (System.Reflection.PropertyInfo p in o.GetType().GetProperties())
            {
                // Sets only readable, writable, non-indexed string properties that are currently
                // null. Indexers are excluded because GetValue with no index arguments cannot read
                // them.
                if (p.PropertyType == typeof(string) && p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.GetValue(o, null) == null)
                    p.SetValue(o, "", null);
            }
            // Marks the object as unmodified after filling, so these assignments do not show up as
            // an edit.
            o.isModified = false;
        }

        /// <summary>
        /// Restores the object to its loaded values, then reports this on the main form. The cast
        /// throws if programSettings.Instance.mainForm is not a mainForm.
        /// </summary>
        public static void resetState(SchoDatabaseObjekt obj)
        {
            SchoDatabaseObjekt.resetObjektToLoadStatus(obj);
            ((mainForm)programSettings.Instance.mainForm).setStatus("OBJEKT_ZURUECKGESETZT");
        }

        /// <summary>
        /// Same pattern as resetState, but marks the object with its new-object status and reports
        /// it as saved.
        /// </summary>
        public static void setNewState(SchoDatabaseObjekt obj)
        {
            SchoDatabaseObjekt.setNewObjectStatus(obj);
            ((mainForm)programSettings.Instance.mainForm).setStatus("OBJEKT_GESPEICHERT");
        }

        public static string SerializeObject<T>(this T toSerialize)
        {
            BindingFlags bindingFlags = BindingFlags.Instance | System.Reflection.BindingFlags.Public;
            PropertyInfo[] test = toSerialize.GetType().GetFilteredPropertiesForDatabase(bindingFlags);

            return "";
        }

        /// <summary>
        /// Returns an XmlSerializer for T that leaves out each public instance property of T not in
        /// fields, plus all properties of T's base type. With fields null, no property of T is
        /// hidden and the cache key is just the type name.
        /// </summary>
        public static XmlSerializer GetXmlSerializerFromSchodatabaseObjekt<T>(PropertyInfo[] fields = null)
        {
            BindingFlags bindingFlags = BindingFlags.Instance | BindingFlags.Public;
            BindingFlags baseBinding = BindingFlags.Instance |
                                       BindingFlags.Static |
                                       BindingFlags.Public |
                                       BindingFlags.NonPublic |
                                       BindingFlags.FlattenHierarchy;
            PropertyInfo[] properties = typeof(T).GetProperties(bindingFlags);
            PropertyInfo[] baseProperties = typeof(T).BaseType.GetProperties(baseBinding);

            // create Type of the object
            Type type = typeof(T);
            Type baseType = typeof(SchoDatabaseObjekt);

            // create the XmlAttributes object and 
            // ignore all properties that are not in fields
            var attrs = new XmlAttributes { XmlIgnore = true };
            var overrides = new XmlAttributeOverrides();
            var keyBuilder = new System.Text.StringBuilder(type.AssemblyQualifiedName);

            // loop the properties to set the ignore value
            foreach (PropertyInfo property in properties)
            {

                // Contains compares PropertyInfo objects, so fields must come from reflection on
                // the same type, as in ListToXml and ListFromXml.
                if (fields != null && !fields.Contains(property))
                {
                    overrides.Add(type, property.Name, attrs);
                    // Example: T has Id, Name and Notiz, and fields holds Id and Name; the key
                    // becomes T's assembly-qualified name followed by "|Notiz".
                    keyBuilder.Append('|').Append(property.Name);
                }

            }
            // Base-type properties, including static and non-public ones, are hidden
            // unconditionally, so they play no part in the cache key.
            foreach (PropertyInfo property in baseProperties)
            {
                overrides.Add(baseType, property.Name, attrs);
            }

            // create the overrides
            overrides.Add(baseType, "DebugTarget", attrs);
            overrides.Add(baseType, "myDataRow", attrs);
            overrides.Add(baseType, "parent", attrs);
            overrides.Add(baseType, "isNewAdded", attrs);

            // create the serializer that ignores the overridden properties
            string key = keyBuilder.ToString();
            // The overrides are rebuilt on every call, but a serializer is created only once per
            // key; the lock makes the lookup and the insert one step for concurrent callers.
            lock (serializerCache)
            {
                XmlSerializer ser;
                if (!serializerCache.TryGetValue(key, out ser))
                {
                    ser = new XmlSerializer(type, overrides);
                    serializerCache[key] = ser;
                }
                return ser;
            }
        }

        /// <summary>
        /// Reads one XML string with the serializer for the same field list. The list must match
        /// the one used for writing so that the same properties are hidden; the caller casts the
        /// returned object.
        /// </summary>
        public static object XmlToSerialized<T>( string xml, PropertyInfo[] fields = null)
        {
            XmlSerializer ser=GetXmlSerializerFromSchodatabaseObjekt<T>(fields);

            XmlReader reader = XmlReader.Create(new StringReader(xml));
            object result = ser.Deserialize(reader);
            return result;
        }


        public static string SerializeToXml<T>(T obj, PropertyInfo[] fields = null)
        {
           

            XmlSerializer ser = GetXmlSerializerFromSchodatabaseObjekt<T>(fields);

            using (StringWriter sww = new StringWriter())
            {
                ser.Serialize(sww, obj);
                return sww.ToString();
            }
        }

        /// <summary>
        /// The field list is the database-filtered public instance properties of T plus zusatz.
        /// Each item is serialized on its own, giving one XML string per element in list order.
        /// </summary>
        public static List<string> ListToXml<T>(List<T> liste, PropertyInfo[] zusatz=null)
        {
            BindingFlags filter = BindingFlags.Instance | System.Reflection.BindingFlags.Public;
            PropertyInfo[] fields = typeof(T).GetFilteredPropertiesForDatabase(filter);
            if(zusatz !=null )
            {
                List<PropertyInfo> list = fields.ToList();
                List<PropertyInfo> addList = zusatz.ToList();
                list.AddRange(addList);
                fields = list.ToArray();
            }
            List<string> ergListe = new List<string>();
            foreach ( T ts in liste)
            {
                string ergString = SerializeToXml<T>(ts, fields);
                ergListe.Add(ergString);
                
            }
            return ergListe;
        }
        /// <summary>
        /// obj must be a List&lt;string&gt;, or the cast throws. Only the filtered properties are
        /// used, without any zusatz, so extra properties written through zusatz are not read back.
        /// </summary>
        public static List<T> ListFromXml<T>( object obj)
        {
            BindingFlags filter = BindingFlags.Instance | System.Reflection.BindingFlags.Public;
            PropertyInfo[] fields = typeof(T).GetFilteredPropertiesForDatabase(filter);

            List<T> returnObj = new List<T>();

            foreach (string obj2 in ( List<string>)obj)
            {
                T schoObj = (T) ObjectHelper.XmlToSerialized<T>(obj2, fields);
                returnObj.Add(schoObj);
            }
            return returnObj;
        }

        public static string SerializerName(Type type)
        {
            return type.AssemblyQualifiedName;
        }

        /// <summary>
        /// The pattern takes an optional country prefix of one to three capitals and a dash, four
        /// or five digits, whitespace, and the rest as the city. "A-1234 Musterort" gives land "A",
        /// plz "1234" and ort "Musterort", while "12345 Musterort" leaves land empty. Text without
        /// a match becomes the city as a whole.
        /// </summary>
        public static Ort_PLZ get_plzOrt(string input)
        {
            Ort_PLZ erg = new Ort_PLZ();
            System.Text.RegularExpressions.Regex ex = new System.Text.RegularExpressions.Regex(@"(?:(?<land>[A-Z]{1,3})-)?(?<plz>\d{4,5})\s(?<ort>.*)");
            System.Text.RegularExpressions.Match ma = ex.Match(input);
            if (ma.Success)
            {
                erg.land = ma.Groups["land"].Value;
                erg.plz = ma.Groups["plz"].Value;
                erg.ort = ma.Groups["ort"].Value;
            }
            else
            {
                erg.ort = input;
            }
            return erg;

        }

        /// <summary>
        /// Splits an address line into house number and street; the house number may come first or
        /// last.
        /// </summary>
        public static Strasse_Hnr GetStrasse(string strasse)
        {
            Strasse_Hnr erg = new Strasse_Hnr();

            // Number-first case: "12-14 Hauptstraße" gives hausnummer "12-14" and the street
            // "Hauptstraße" after GetStringTrimmed. The street part must begin and end with a
            // non-digit, so trailing digits fall outside it.
            System.Text.RegularExpressions.Match ma = System.Text.RegularExpressions.Regex.Match(strasse, @"(^[0-9]{1,4}(-[0-9]{1,4})?)([^0-9].*[^0-9])");
            if (ma.Success)
            {
                if (ma.Groups.Count > 0)
                {
                    erg.hausnummer = ma.Groups[1].Value.GetStringTrimmed();
                    erg.strasse = ma.Groups[3].Value.GetStringTrimmed();
                }
            }
            else
            {
                // Otherwise the street is the non-digit text before the first digit, and the house
                // number runs from the first digit to the end of the line, so "Hauptstraße 12a"
                // gives "Hauptstraße" and "12a".
                ma = System.Text.RegularExpressions.Regex.Match(strasse, @"[^0-9]*", System.Text.RegularExpressions.RegexOptions.Singleline);
                if (ma.Success)
                {
                    erg.strasse = ma.Value.GetStringTrimmed();
                }
                ma = System.Text.RegularExpressions.Regex.Match(strasse, @"([0-9].*)");
                if (ma.Success)
                {
                    erg.hausnummer = ma.Value.GetStringTrimmed();
                }
            }
            return erg;
        }
    }
}
