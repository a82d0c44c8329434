using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace Tests.Database
{
    public enum KundenArt { Privat, Firma }

    /// <summary>
    /// Test entities: the overrides every entity writes, and a row constructor that fills the
    /// [dbAttribute] properties the way the program's entities do by hand.
    /// </summary>
    public abstract class TestObjekt : SchoDatabaseObjekt
    {
        protected TestObjekt() { }
        protected TestObjekt(DataRow row)
        {
            foreach (var p in GetType().GetFilteredPropertiesForDatabase(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance))
            {
                if (!row.Table.Columns.Contains(p.Name) || row[p.Name] is DBNull) continue;
                p.SetValue(this, p.PropertyType.IsEnum ? Enum.ToObject(p.PropertyType, Convert.ToInt32(row[p.Name])) : Convert.ChangeType(row[p.Name], p.PropertyType), null);
            }
        }
        protected void Set<T>(ref T feld, T wert, string name)
        {
            if (Equals(feld, wert)) return;
            feld = wert;
            OnPropertyChanged(name);
        }
        long id;
        [dbAttribute] public long Id { get { return id; } set { Set(ref id, value, "Id"); } }
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return id; } }
        public override void setPrimaryKey(long neu) { id = neu; }
        public override long getRelationId { get { return -1; } }
        public override string getRelationFieldName { get { return null; } }
        public override void setRelationField(long neu) { }
        public override void disposing() { }
    }

    public class Kunde : TestObjekt
    {
        public Kunde() { }
        public Kunde(DataRow row) : base(row) { }
        string name; decimal umsatz; bool aktiv; KundenArt art; long adresseId;
        Adresse adresse;
        MonitoringList<Notiz> notizen = new MonitoringList<Notiz>();
        MonitoringList<Etikett> etiketten = new MonitoringList<Etikett>();
        [dbAttribute(length = 50, createIndex = true)] public string Name { get { return name; } set { Set(ref name, value, "Name"); } }
        [dbAttribute] public decimal Umsatz { get { return umsatz; } set { Set(ref umsatz, value, "Umsatz"); } }
        [dbAttribute] public bool Aktiv { get { return aktiv; } set { Set(ref aktiv, value, "Aktiv"); } }
        [dbAttribute] public KundenArt Art { get { return art; } set { Set(ref art, value, "Art"); } }
        [dbAttribute] public long AdresseId { get { return adresseId; } set { Set(ref adresseId, value, "AdresseId"); } }
        [SkipProperty, saveFirst("AdresseId", "Adresse")]
        public Adresse Adresse { get { return adresse; } set { adresse = value; } }
        [SkipProperty, saveAlso, relationObjekt(typeof(Kunde))]
        public MonitoringList<Notiz> Notizen { get { return notizen; } set { notizen = value; } }
        [SkipProperty, saveAlso, relationObjekt(typeof(Kunde), true)]
        public MonitoringList<Etikett> Etiketten { get { return etiketten; } set { etiketten = value; } }
        public override string databaseName { get { return "test_kunden"; } }
    }

    /// <summary>Child with its own relation field.</summary>
    public class Notiz : TestObjekt
    {
        public Notiz() { }
        public Notiz(DataRow row) : base(row) { }
        string text; long kundeId;
        [dbAttribute] public string Text { get { return text; } set { Set(ref text, value, "Text"); } }
        [dbAttribute(createIndex = true)] public long KundeId { get { return kundeId; } set { Set(ref kundeId, value, "KundeId"); } }
        public override string databaseName { get { return "test_notizen"; } }
        public override long getRelationId { get { return kundeId; } }
        public override string getRelationFieldName { get { return "KundeId"; } }
        public override void setRelationField(long neu) { kundeId = neu; }
    }

    /// <summary>Child without relation field: linked through test_etiketten_TO_test_kunden.</summary>
    public class Etikett : TestObjekt
    {
        public Etikett() { }
        public Etikett(DataRow row) : base(row) { }
        string bezeichnung;
        [dbAttribute] public string Bezeichnung { get { return bezeichnung; } set { Set(ref bezeichnung, value, "Bezeichnung"); } }
        public override string databaseName { get { return "test_etiketten"; } }
    }

    public class Adresse : TestObjekt
    {
        public Adresse() { }
        public Adresse(DataRow row) : base(row) { }
        string ort;
        [dbAttribute] public string Ort { get { return ort; } set { Set(ref ort, value, "Ort"); } }
        public override string databaseName { get { return "test_adressen"; } }
    }
}
