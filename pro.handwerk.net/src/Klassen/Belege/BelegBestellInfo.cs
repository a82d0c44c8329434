/*
 * Turns an order for one document into a DataSet for printing. erstelleBestelldaten adds one table
 * per party, each built by reflection from the Person's properties through ConvertToDataTable,
 * CreateDataTable and FillData. It then adds a one-row Sonstiges table with order number, date,
 * editor and reference. Every entry in Positionen writes its own print data into the same DataSet,
 * and the weight and length totals are written into the Sonstiges row last. Beleg must be set
 * before the call, because its number and reference are read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Klassen.Belege
{
    public class BelegBestellInfo
    {
        private Dictionary<string, BelegPosition> _positionen = new Dictionary<string, BelegPosition>();

        public Dictionary<string, BelegPosition> Positionen
        {
            get { return _positionen; }
        }

        public Beleg Beleg { get; set; }

        public long KatalogId { get; set; }
        public Person BestellEmpfaenger { get; set; }
        public Person Standort { get; set; }
        public Person Besteller { get; set; }
        public Person Lieferanschrift { get; set; }
        public DateTime BestellDatum { get; set; }
        public string Bearbeiter { get; set; }
        public decimal Gesamtgewicht { get; set; }
        public decimal Gesamtlaenge { get; set; }

        /// <summary>
        /// The result holds tables named BestellEmpfaenger, Standort, Besteller, Lieferanschrift
        /// and Sonstiges, followed by whatever the positions add.
        /// </summary>
        public DataSet erstelleBestelldaten()
        {
            var dsOut = new DataSet();
            dsOut.Tables.Add(this.ConvertToDataTable(BestellEmpfaenger, "BestellEmpfaenger"));
            dsOut.Tables.Add(this.ConvertToDataTable(Standort, "Standort"));
            dsOut.Tables.Add(this.ConvertToDataTable(Besteller, "Besteller"));
            dsOut.Tables.Add(this.ConvertToDataTable(Lieferanschrift, "Lieferanschrift"));

            var dtSonstiges = new DataTable("Sonstiges");
            dtSonstiges.Columns.Add(new DataColumn("Datum", typeof(string)));
            dtSonstiges.Columns.Add(new DataColumn("Bearbeiter", typeof(string)));
            dtSonstiges.Columns.Add(new DataColumn("BestellNr", typeof(string)));
            dtSonstiges.Columns.Add(new DataColumn("Referenz", typeof(string)));
            dtSonstiges.Columns.Add(new DataColumn("Gesamtgewicht", typeof(decimal)));
            dtSonstiges.Columns.Add(new DataColumn("Gesamtlaenge", typeof(decimal)));

            // The row is added to the table before the totals are known. The assignments after the
            // loop still reach it because newRow refers to the same DataRow.
            var newRow = dtSonstiges.NewRow();
            newRow["BestellNr"] = this.Beleg.BelegNr;
            newRow["Datum"] = BestellDatum.ToShortDateString();
            newRow["Bearbeiter"] = Bearbeiter;
            newRow["Referenz"] = this.Beleg.Referenz;
            dtSonstiges.Rows.Add(newRow);
            dsOut.Tables.Add(dtSonstiges);

            foreach (var pos in (_positionen.Select(x => x.Value))
                     .ToList())
            {
                // Each position receives the same DataSet by reference and adds its print data;
                // its weight and length are then summed into the totals.
                pos.GetDruckdaten(ref dsOut, 1, 1);
                Gesamtgewicht += pos.Gewicht;
                Gesamtlaenge  += pos.Laenge;
            }

            newRow["Gesamtgewicht"] = Gesamtgewicht;
            newRow["Gesamtlaenge"]  = Gesamtlaenge;

            return dsOut;
        }

        /// <summary>
        /// A null party still gets columns taken from Person's properties, so every party table has
        /// the same shape; it just has no row.
        /// </summary>
        private DataTable ConvertToDataTable(object o, string name)
        {
            PropertyInfo[] properties = (o != null ? o.GetType() : typeof(Person)).GetProperties();
            DataTable      dataTable  = this.CreateDataTable(properties, name);
            if (o != null)
            {
                this.FillData(properties, dataTable, o);
            }

            return dataTable;
        }

        /// <summary>
        /// Creates one column per property, named and typed after that property.
        /// </summary>
        private DataTable CreateDataTable(PropertyInfo[] properties, string name)
        {
            var dataTable = new DataTable(name);
            DataColumn dataColumn;
            foreach (var pi in properties)
            {
                dataColumn           = new DataColumn();
                dataColumn.ColumnName = pi.Name;
                dataColumn.DataType   = pi.PropertyType;
                dataTable.Columns.Add(dataColumn);
            }

            return dataTable;
        }

        /// <summary>
        /// Adds exactly one row, holding each property's current value read by reflection.
        /// </summary>
        private void FillData(PropertyInfo[] properties, DataTable dt, object o)
        {
            var newRow = dt.NewRow();
            foreach (var pi in properties)
            {
                newRow[pi.Name] = pi.GetValue(o, null);
            }

            dt.Rows.Add(newRow);
        }
    }
}
