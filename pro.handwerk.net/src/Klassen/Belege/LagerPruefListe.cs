/*
 * Collects document positions to check against stock and models one stock row for them.
 * LagerPruefListe keys positions by article number and offers the numbers as a quoted list and the
 * positions as a list. LagerInfo is filled either from a database row, with every column optional,
 * or from a document position with zero stock, and in both cases looks up its supplier from the
 * catalogue id. Init splits the needed quantity into what to take from stock and what to order.
 * Rest and FuerProjectBestellt derive further figures from those fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Klassen.Belege
{
    public class LagerPruefListe
    {
        /// <summary>
        /// Keys are article numbers, so adding the same number twice through addArtikelNummer
        /// throws ArgumentException.
        /// </summary>
        public Dictionary<string, BelegPosition>  ArtikelNummern = new Dictionary<string, BelegPosition>();
        public string                             katalog  { get; set; }

        public void addArtikelNummer(string artikelNummer, BelegPosition pos)
        {
            ArtikelNummern.Add(artikelNummer, pos);
        }

        public string artikelListe
        {
            get
            {
                // Wraps each key in single quotes and joins them with commas: keys A1 and B2 give
                // 'A1','B2', and an empty list gives two quotes, ''.
                return "'" + string.Join("','", ArtikelNummern.Select(x => x.Key).ToArray()) + "'";
            }
        }
        public List<BelegPosition> belegPosListe 
        {
            get 
            {
                return ArtikelNummern.Select(x => x.Value).ToList();
            }
        }
    }

    public class LagerInfo : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Every column is optional. A missing column or DBNull leaves text empty and numbers at
        /// zero, and a number that does not parse also gives zero. Text columns must hold strings,
        /// or the cast throws. Bezeichnung, unlike the other text fields, stays null when it is
        /// missing.
        /// </summary>
        public LagerInfo(DataRow row)
        {
            if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is DBNull))
            {
                this.Bezeichnung = (string)row["Bezeichnung"];
            }

            long iVal;
            if (row.Table.Columns.Contains("Id") && !(row["id"] is DBNull))
            {
                if (!long.TryParse(row["id"].ToString(), out iVal))
                {
                    iVal = 0;
                }
                this.Id = iVal;
            }
            else
            {
                this.Id = 0;
            }

            if (row.Table.Columns.Contains("KatalogId") && !(row["KatalogId"] is DBNull))
            {
                if (!long.TryParse(row["KatalogId"].ToString(), out iVal))
                {
                    iVal = 0;
                }
                this.KatalogId = iVal;
            }
            else
            {
                this.KatalogId = 0;
            }

            // This has to follow the KatalogId assignment above, because the supplier is looked up
            // from it.
            this.LieferantId = Kataloge.getLieferantById(this.KatalogId);

            decimal val;
            if (row.Table.Columns.Contains("Lagerbestand") && !(row["Lagerbestand"] is DBNull))
            {
                if (!decimal.TryParse(row["Lagerbestand"].ToString(), out val))
                {
                    val = 0;
                }
                this.Lagerbestand = val;
            }
            else
            {
                this.Lagerbestand = 0;
            }

            if (row.Table.Columns.Contains("Preis") && !(row["Preis"] is DBNull))
            {
                if (!decimal.TryParse(row["Preis"].ToString(), out val))
                {
                    val = 0;
                }

                this.Preis = val;
            }
            else
            {
                this.Preis = 0;
            }            

            decimal mindest;
            // When the column is missing or DBNull, Mindestbestand keeps its default of zero; the
            // same holds for Meldebestand below.
            if (row.Table.Columns.Contains("Mindestbestand") && !(row["Mindestbestand"] is DBNull))
            {
                if (!decimal.TryParse(row["Mindestbestand"].ToString(), out mindest))
                {
                    mindest = 0;
                }

                Mindestbestand = mindest;
            }
            else { mindest = 0; }

            decimal meldest;
            if (row.Table.Columns.Contains("Meldebestand") && !(row["Meldebestand"] is DBNull))
            {
                if (!decimal.TryParse(row["Meldebestand"].ToString(), out meldest))
                {
                    meldest = 0;
                }
                Meldebestand = meldest;
            }
            else { meldest = 0; }
            
            if (row.Table.Columns.Contains("Artikel_ID") && !(row["Artikel_ID"] is DBNull))
            {
                this.Artikel_Id = (string)row["Artikel_ID"];
            }
            else
            {
                this.Artikel_Id = "";
            }
            if (row.Table.Columns.Contains("ArtikelNr") && !(row["ArtikelNr"] is DBNull))
            {
                this.ArtikelNr = (string)row["ArtikelNr"];
            }
            else
            {
                this.ArtikelNr = "";
            }
        }

        /// <summary>
        /// Models a position that is not yet in stock: stock, minimum and reorder levels start at
        /// zero, and the price is the position's unit price.
        /// </summary>
        public LagerInfo(BelegPosition pos)
        {
            this.Bezeichnung = pos.Bezeichnung;
            this.Id = pos.Id;
            this.KatalogId = pos.KatalogId;
            this.Lagerbestand = 0;
            this.Preis = pos.EinzelPreis;
            this.Mindestbestand = 0;
            this.Meldebestand = 0;
            Artikel_Id = pos.Artikel_ID;
            ArtikelNr = pos.ArtikelNr;

            this.LieferantId = Kataloge.getLieferantById(this.KatalogId);
        }

        public long Id { get; set; }
        public string Artikel_Id { get; set; }
        public string ArtikelNr { get; set; }
        public string Bezeichnung { get; set; }
        public decimal Mindestbestand { get; set; }
        public decimal Meldebestand { get; set; }
        public decimal Lagerbestand { get; set; }
        public decimal Benoetigt { get; set; }
        public decimal ZusatzBestellt { get; set; }
        public decimal Preis { get; set; }
        public long KatalogId { get; set; }
        public long LieferantId { get; set; }
        public bool Bestellbar { get; set; }
        public string status { get; set; }
        public decimal Entnehmen { get; set; }
        public decimal Hinzu { get; set; }
        public decimal Bestellen { get; set; }
        public decimal Ignorieren { get; set; }

        /// <summary>
        /// The auto-properties do not raise PropertyChanged themselves, so callers use this after
        /// changing a field to notify subscribers.
        /// </summary>
        public void raisePropertyChanged(string field) 
        {
            OnPropertyChanged(field);
        }
        
        /// <summary>
        /// Runs only when nothing is added (Hinzu &lt;= 0). With stock 10 and need 4, Entnehmen
        /// becomes 4. With stock 3 and need 5, Entnehmen becomes 3 and Bestellen 2. With stock 0
        /// and a nonzero web id for the catalogue, Bestellen equals the need. Fields that no branch
        /// sets keep their earlier values.
        /// </summary>
        public void Init()
        {
            if (Hinzu <= 0)
            {
                if (Lagerbestand >= Benoetigt)
                    Entnehmen = Benoetigt;

                if (Lagerbestand == 0 && Kataloge.GetWebId(KatalogId) != 0)
                {
                    Bestellen = Benoetigt;

                }

                if (Lagerbestand < Benoetigt && Lagerbestand > 0)
                {
                    Entnehmen = Lagerbestand;
                    Bestellen = Benoetigt - Entnehmen;
                }
            }
        }

        /// <summary>
        /// With Hinzu positive, the result is stock plus Hinzu; otherwise it is stock minus need.
        /// It never goes below zero: stock 3 and need 5 give 0.
        /// </summary>
        public decimal Rest 
        {
            get 
            {
                decimal retVal = 0;
                if (Hinzu > 0)
                {
                    retVal = Lagerbestand + Hinzu;
                }
                else
                    retVal = Lagerbestand - Benoetigt;

                if (retVal < 0)
                    retVal = 0;

                return retVal;
            }
        }

        /// <summary>
        /// Gives the part of Bestellen that is not extra: Bestellen 10 and ZusatzBestellt 4 give 6.
        /// The value is not clamped, so it can be negative.
        /// </summary>
        public decimal FuerProjectBestellt
        {
            get
            {
                return Bestellen - ZusatzBestellt;
            }
        }

        public decimal             FehlStand    { get; set; }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local so that an unsubscribe between the check and the call
        /// cannot null it; with no subscribers nothing happens.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler changed = PropertyChanged;
            changed?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
