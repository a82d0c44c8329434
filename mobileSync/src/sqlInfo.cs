/*
 * Per-file metadata for the export. DbExporter sets fileName on each sqlInfo after it is built and
 * copies the table name, create and insert commands and index list into an sqlInfoDatei for the
 * files.txt manifest.
 */
using System.Collections.Generic;

namespace mobileSync
{
    /// <summary>
    /// Public fields so the manifest's default JSON serialization writes them; null fields are left
    /// out by DbExporter's serializer settings.
    /// </summary>
    public class sqlInfoDatei
    {
        public string tableName;
        public string insertCommand;
        public string createCommand;
        public List<string> listindices;
    }
    /// <summary>
    /// The lists start empty rather than null; each setter replaces the list reference itself.
    /// </summary>
    public class sqlInfo
    {
        string tableName;
        string createCommand;
        string insertCommand;
        /// <summary>
        /// The manifest's own entry carries only this field, with every other member left at its
        /// default.
        /// </summary>
        public string fileName;
        List<string> listindices = new List<string>();
        List<string> fields = new List<string>();
        List<string> types = new List<string>();
        public List<string> Fields
        {
            get
            {
                return this.fields;
            }

            set
            {
                this.fields = value;
            }
        }
        public List<string> Types
        {
            get
            {
                return this.types;
            }

            set
            {
                this.types = value;
            }
        }
        public List<string> orgtypes = new List<string>();
        public string InsertCommand
        {
            get
            {
                return this.insertCommand;
            }

            set
            {
                this.insertCommand = value;
            }
        }
        public string CreateCommand
        {
            get
            {
                return this.createCommand;
            }

            set
            {
                this.createCommand = value;
            }
        }
        public string TableName
        {
            get
            {
                return this.tableName;
            }

            set
            {
                this.tableName = value;
            }
        }
        public List<string> ListIndices
        {
            get
            {
                return this.listindices;
            }

            set
            {
                this.listindices = value;
            }
        }
    }
}
