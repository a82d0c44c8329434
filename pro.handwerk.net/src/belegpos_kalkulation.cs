using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// The price calculation behind one document position (frmPreisBerechnung).
    /// </summary>
    public class belegpos_kalkulation : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _beleg_pos_id;
        private decimal _katalogpreis;
        private decimal _ek_faktor;
        private decimal _vk_faktor;
        private decimal _vp_brutto_material;
        private decimal _inst_zeit;
        private decimal _soll_erloes;
        private decimal _red_faktor;
        private decimal _vp_brutto_installation;
        private decimal _einheitspreis;
        private bool _preis_berechnet;
        #endregion

        #region constructor
        public belegpos_kalkulation() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public belegpos_kalkulation(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Beleg_pos_id") && !(row["Beleg_pos_id"] is DBNull)) this.Beleg_pos_id = Convert.ToInt64(row["Beleg_pos_id"]); else this.Beleg_pos_id = 0;
            if (row.Table.Columns.Contains("Katalogpreis") && !(row["Katalogpreis"] is DBNull)) this.Katalogpreis = Convert.ToDecimal(row["Katalogpreis"]); else this.Katalogpreis = 0;
            if (row.Table.Columns.Contains("Ek_faktor") && !(row["Ek_faktor"] is DBNull)) this.Ek_faktor = Convert.ToDecimal(row["Ek_faktor"]); else this.Ek_faktor = 0;
            if (row.Table.Columns.Contains("Vk_faktor") && !(row["Vk_faktor"] is DBNull)) this.Vk_faktor = Convert.ToDecimal(row["Vk_faktor"]); else this.Vk_faktor = 0;
            if (row.Table.Columns.Contains("Vp_brutto_material") && !(row["Vp_brutto_material"] is DBNull)) this.Vp_brutto_material = Convert.ToDecimal(row["Vp_brutto_material"]); else this.Vp_brutto_material = 0;
            if (row.Table.Columns.Contains("Inst_zeit") && !(row["Inst_zeit"] is DBNull)) this.Inst_zeit = Convert.ToDecimal(row["Inst_zeit"]); else this.Inst_zeit = 0;
            if (row.Table.Columns.Contains("Soll_erloes") && !(row["Soll_erloes"] is DBNull)) this.Soll_erloes = Convert.ToDecimal(row["Soll_erloes"]); else this.Soll_erloes = 0;
            if (row.Table.Columns.Contains("Red_faktor") && !(row["Red_faktor"] is DBNull)) this.Red_faktor = Convert.ToDecimal(row["Red_faktor"]); else this.Red_faktor = 0;
            if (row.Table.Columns.Contains("Vp_brutto_installation") && !(row["Vp_brutto_installation"] is DBNull)) this.Vp_brutto_installation = Convert.ToDecimal(row["Vp_brutto_installation"]); else this.Vp_brutto_installation = 0;
            if (row.Table.Columns.Contains("Einheitspreis") && !(row["Einheitspreis"] is DBNull)) this.Einheitspreis = Convert.ToDecimal(row["Einheitspreis"]); else this.Einheitspreis = 0;
            if (row.Table.Columns.Contains("Preis_berechnet") && !(row["Preis_berechnet"] is DBNull)) this.Preis_berechnet = Convert.ToBoolean(row["Preis_berechnet"]); else this.Preis_berechnet = false;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(createIndex = true)]
        public long Beleg_pos_id
        {
            get { return _beleg_pos_id; }
            set { if (value != _beleg_pos_id) { _beleg_pos_id = value; OnPropertyChanged("Beleg_pos_id"); } }
        }
        [dbAttribute]
        public decimal Katalogpreis
        {
            get { return _katalogpreis; }
            set { if (value != _katalogpreis) { _katalogpreis = value; OnPropertyChanged("Katalogpreis"); } }
        }
        [dbAttribute]
        public decimal Ek_faktor
        {
            get { return _ek_faktor; }
            set { if (value != _ek_faktor) { _ek_faktor = value; OnPropertyChanged("Ek_faktor"); } }
        }
        [dbAttribute]
        public decimal Vk_faktor
        {
            get { return _vk_faktor; }
            set { if (value != _vk_faktor) { _vk_faktor = value; OnPropertyChanged("Vk_faktor"); } }
        }
        [dbAttribute]
        public decimal Vp_brutto_material
        {
            get { return _vp_brutto_material; }
            set { if (value != _vp_brutto_material) { _vp_brutto_material = value; OnPropertyChanged("Vp_brutto_material"); } }
        }
        [dbAttribute]
        public decimal Inst_zeit
        {
            get { return _inst_zeit; }
            set { if (value != _inst_zeit) { _inst_zeit = value; OnPropertyChanged("Inst_zeit"); } }
        }
        [dbAttribute]
        public decimal Soll_erloes
        {
            get { return _soll_erloes; }
            set { if (value != _soll_erloes) { _soll_erloes = value; OnPropertyChanged("Soll_erloes"); } }
        }
        [dbAttribute]
        public decimal Red_faktor
        {
            get { return _red_faktor; }
            set { if (value != _red_faktor) { _red_faktor = value; OnPropertyChanged("Red_faktor"); } }
        }
        [dbAttribute]
        public decimal Vp_brutto_installation
        {
            get { return _vp_brutto_installation; }
            set { if (value != _vp_brutto_installation) { _vp_brutto_installation = value; OnPropertyChanged("Vp_brutto_installation"); } }
        }
        [dbAttribute]
        public decimal Einheitspreis
        {
            get { return _einheitspreis; }
            set { if (value != _einheitspreis) { _einheitspreis = value; OnPropertyChanged("Einheitspreis"); } }
        }
        [dbAttribute]
        public bool Preis_berechnet
        {
            get { return _preis_berechnet; }
            set { if (value != _preis_berechnet) { _preis_berechnet = value; OnPropertyChanged("Preis_berechnet"); } }
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "belegpos_kalkulation"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "Beleg_pos_id"; } }
        public override long getRelationId { get { return _beleg_pos_id; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _beleg_pos_id = id; }
        public override void disposing() { }
        #endregion
    }
}
