/*
 * Turns a sequence of objects into CSV text. A header row is built from the public property names
 * of T. Each object then becomes one row: it is read through T's property list if its runtime type
 * has public properties, or through its runtime type's public fields otherwise. The result is
 * returned as a StringBuilder and is not written to a file here.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Reflection;

namespace TelvaLio.Classes.Helper
{
    /// <summary>
    /// Generische Klasse zum Konvertieren von Listen unterschiedlichster Objekttypen in CSV.
    /// </summary>
    static class ExportCSV
    {
        /// <summary>
        /// Konvertiert eine Liste von Objekten (vollstaendige Namespace eingeben) in eine CSV-Datei.
        /// </summary>
        /// <typeparam name="T">Vollstaendiger Namespace des anzuzeigenden Objektes</typeparam>
        /// <param name="separator">Trennzeichen (Semikolon, Komma,...)</param>
        /// <param name="objectList">Liste von Objekten aus dem Typ T</param>
        public static StringBuilder ToCSV<T>( string separator, IEnumerable<T> objectList )
        {
            StringBuilder objSB = new StringBuilder();
            // The property list of T is taken once and used both for the header and for every
            // property-based row, so those rows always have the same columns as the header.
            PropertyInfo[] props = typeof( T ).GetProperties();
            string names = string.Join( separator, props.Select( p => p.Name ).ToArray() );
            objSB.AppendLine( names );

            foreach ( T obj in objectList )
            {
                var theObject = obj as Object;
                // A null element in objectList makes GetType throw a NullReferenceException here.
                PropertyInfo[] theProps = theObject.GetType().GetProperties();
                FieldInfo[] theFields = theObject.GetType().GetFields();

                // An object whose runtime type has neither public properties nor public fields
                // adds no row at all. The field branch writes the runtime type's fields, while the
                // header still names T's properties.
                if ( theProps.Length > 0 )
                {
                    string fileds = convertProperties( separator, props, theObject );
                    objSB.AppendLine( fileds );
                }
                else if ( theFields.Length > 0 )
                {
                    string fileds = convertFields( separator, theFields, theObject );
                    objSB.AppendLine( fileds );
                }
            }

            return objSB;
        }

        private static string convertProperties( string separator, PropertyInfo[] prop, object o )
        {
            /* Properties (get/set) konvertieren */
            StringBuilder sb = new StringBuilder();
            foreach ( PropertyInfo pi in prop )
            {
                // The separator goes before every value except the first, so three properties give
                // "a;b;c" with no trailing separator.
                if ( Array.IndexOf( prop, pi ) > 0 )
                    sb.Append( separator );

                // A null value leaves an empty cell. Other values are written as their ToString
                // text without quoting, so a separator inside a value would split the cell.
                var valueString = pi.GetValue( o );
                if ( valueString != null )
                    sb.Append( valueString.ToString() );
            }
            return sb.ToString();
        }

        private static string convertFields( string separator, FieldInfo[] field, object o )
        {
            /* Felder konvertieren */
            StringBuilder sb = new StringBuilder();
            foreach ( FieldInfo fi in field )
            {
                if ( Array.IndexOf( field, fi ) > 0 )
                    sb.Append( separator );

                var valueString = fi.GetValue( o );
                if ( valueString != null )
                    sb.Append( valueString.ToString() );
            }
            return sb.ToString();
        }
    }
}
