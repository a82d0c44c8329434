/*
 * Write-only Json.NET converters. Rows become objects keyed by column name, a table becomes an
 * object with one property holding the rows array, and a dataset nests its tables under "Tables".
 * ReadJson in each converter throws NotSupportedException.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.Text;

namespace mobileSync
{
    public class DataRowConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object dataRow, JsonSerializer serializer)
        {
            DataRow dr = dataRow as DataRow;            
            writer.WriteStartObject();           
            foreach (DataColumn column in dr.Table.Columns)
            {
                writer.WritePropertyName(column.ColumnName);
                // Only for non-null byte[] columns of a table named formulare, matched
                // case-insensitively, the bytes are decoded as UTF-8 and written as a JSON string
                // instead of the serializer's default for byte arrays.
                if (column.DataType == typeof(byte[]) && dr.Table.TableName.ToLower()== "formulare" && !dr.IsNull(column))
                {
                    UTF8Encoding enc = new UTF8Encoding();
                    string content = enc.GetString((byte[])dr[column]);
                    serializer.Serialize(writer, content);                   
                }
                else
                {
                    serializer.Serialize(writer, dr[column]);                    
                }
            }

            writer.WriteEndObject();
        }

        public override bool CanConvert(Type valueType)
        {
            return typeof(DataRow).IsAssignableFrom(valueType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object obj, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }

    public class DataTableConverter : JsonConverter
    {
        /// <summary>
        /// Property name for the rows array; DbExporter sets it to the exported table name, and the
        /// default "Rows" is used otherwise.
        /// </summary>
        public String tableName = "Rows";

        public override void WriteJson(JsonWriter writer, object dataTable, JsonSerializer serializer)
        {
            DataTable dt = dataTable as DataTable;            
            DataRowConverter rowConverter = new DataRowConverter();

            writer.WriteStartObject();
            
            writer.WritePropertyName(this.tableName); 
            writer.WriteStartArray();
            foreach (DataRow row in dt.Rows)
            {
                // Rows are written through the row converter directly, so they get the formulare
                // handling whatever converters the serializer holds.
                rowConverter.WriteJson(writer, row, serializer);               
            }                      
             writer.WriteEndArray();

            writer.WriteEndObject();
        }

        public override bool CanConvert(Type valueType)
        {
            return typeof(DataTable).IsAssignableFrom(valueType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }

    public class DataSetConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object dataset, JsonSerializer serializer)
        {
            DataSet ds = dataset as DataSet;            
            // Every table is written with the default name, giving {"Tables":[{"Rows":[...]},
            // ...]}.
            DataTableConverter tableConverter = new DataTableConverter();

            writer.WriteStartObject();
            
            writer.WritePropertyName("Tables"); 
            writer.WriteStartArray();
            foreach (DataTable table in ds.Tables)
            {
                tableConverter.WriteJson(writer, table, serializer);                
            }            
            writer.WriteEndArray();

            writer.WriteEndObject();
        }

        public override bool CanConvert(Type valueType)
        {
            return typeof(DataSet).IsAssignableFrom(valueType);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object obj, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
