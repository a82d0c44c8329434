/*
 * Handles placeholder replacement in text blocks and the standard text blocks stored in the
 * database. An instance collects placeholder-to-BausteinReplace pairs through addItem, and replace
 * applies all of them to a string. checkStandardTexte creates the localized standard category with
 * an Angebot text and an Ausschreibung text, but only when no category of that name exists yet.
 * deleteStandardTexte removes the texts of that category and then the category itself.
 */
using System;
using System.Collections.Generic;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Klassen.Helper
{
    public class TextBausteinHelper
    {


        /// <summary>
        /// Maps each placeholder string to its replacement; addItem keeps the keys unique.
        /// </summary>
        private Dictionary<string, BausteinReplace> replaces = new Dictionary<string, BausteinReplace>();

        /// <summary>
        /// Throws on a duplicate placeholder instead of overwriting it, so the first registration
        /// stays in effect.
        /// </summary>
        public void addItem(string _replaceString, BausteinReplace _replace)
        {
            if (!replaces.ContainsKey(_replaceString))
            {
                replaces.Add(_replaceString, _replace);
            } else
            {
                throw new Exception(_replaceString + " in der Liste bereits vorhanden.");
            }
        }

        /// <summary>
        /// Applies every pair in dictionary enumeration order, each to the result of the previous
        /// one, so a replacement containing another placeholder may be replaced again. Example:
        /// "#KUNDE#" mapped to "Muster" turns "Hallo #KUNDE#" into "Hallo Muster". With no pairs,
        /// the input comes back unchanged.
        /// </summary>
        public string replace(string txt)
        {
            string returnTxt = txt;

            foreach (KeyValuePair<string, BausteinReplace> replacePair in replaces)
            {
                returnTxt = returnTxt.Replace(replacePair.Key, replacePair.Value.txt);
            }
            return returnTxt;

        }





        /// <summary>
        ///     
        /// liest die Standardtexte Angebot und Ausschreibung ein.
        /// Prüft ob sie von seither sehon eingelesen wurden.
        /// 
        /// 
        /// </summary>
         public void checkStandardTexte()
        {

            /////////////////////////////////////////////////////////////////////////////////
            /// <summary>
            /// 
            /// liest die Standardtexte Angebot und Ausschreibung ein.
            /// Prüft ob sie von seither sehon eingelesen wurden.
            /// 
            /// </summary>

            if ( programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM `TxtKategorien` WHERE Name ='" + Language.getString("STANDARDTEXTE").Replace("'", "''") + "'").Rows.Count == 0)
            {

                /// <summary>
                /// es werden die Txtbausteine ein Array geschrieben und dann als Liste gspeichert.
                /// </summary>
                List <TextBaustein> EinblendSet = new List<TextBaustein>();

                //////////////////////////////////////////////////
                /// <summary>
                /// 
                /// neue Kategorie anlegen.
                /// 
                /// </summary>

                TextBaustein_Kategorie TextBaustein_Kategorie = new TextBaustein_Kategorie();
                // The category is saved before its Id is copied into both texts, so they reference
                // the stored category.
                TextBaustein_Kategorie.Name = Language.getString("STANDARDTEXTE");
                SchoDatabaseObjekt.db_save(
                    SchoDatabaseObjekt.db_saveObject(null, TextBaustein_Kategorie)
                    );



                ///////////////////////////////////////////////////////
                /// <summary>
                /// 
                /// 1.Angebot Textbaustein anlegen
                /// 
                /// </summary>
       

                TextBaustein TxtAngebot = new TextBaustein();
                TxtAngebot.Kategorie = TextBaustein_Kategorie.Id;
                TxtAngebot.Kurzbezeichnung = Language.getString("BEZEICHSTANARDTEXTANGEBOT");
                // Company version CH takes STANDARDTEXTOFFERTE as the Angebot text; every other
                // value takes STANDARDTEXTANGEBOT.
                if (programSettings.firmenVersion != "CH")
                {
                    TxtAngebot.Text = Language.getString("STANDARDTEXTANGEBOT");
                } else
                {
                    TxtAngebot.Text = Language.getString("STANDARDTEXTOFFERTE");
                }
                EinblendSet.Add(TxtAngebot);


                ///////////////////////////////////////////////////////
                /// <summary>
                /// 
                /// 2. Ausschreibung Textbaustein anlegen
                /// 
                /// </summary>

                TextBaustein TxtAusschreib = new TextBaustein();
                TxtAusschreib.Kategorie = TextBaustein_Kategorie.Id;
                TxtAusschreib.Kurzbezeichnung = Language.getString("BEZEICHSTANARDTEXTAUSSCHREIBUNG");
                TxtAusschreib.Text = Language.getString("STANDARDTEXTAUSSCHREIBUNG");

                // Both texts are stored together in one list save after the category.
                EinblendSet.Add(TxtAusschreib);


                //////////////////////////////////////////////////////
                /// <summary>
                /// 
                /// abschließend Textbausteine als Liste abspeichern.
                /// 
                /// </summary>
              
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList<TextBaustein>
                    (null, EinblendSet));
            }
        }

        /// <summary>
        /// Löscht sie Standardtexte.
        /// </summary>
        public void deleteStandardTexte()
        {
            // Texts are deleted before their category because the subquery finds them by the
            // category name and would match nothing once the category row is gone. Single quotes
            // in the localized name are doubled so it stays one SQL string literal.
            string query = @"DELETE FROM textbausteine 
                                WHERE Kategorie IN ( SELECT Id FROM txtkategorien WHERE Name = '" + Language.getString("Standardtexte").Replace("'", "''") + "')";
            programSettings.dbase.Instance.ExecuteQuery(query);
            programSettings.dbase.Instance.ExecuteQuery("DELETE FROM `TxtKategorien` WHERE Name = '" + Language.getString("Standardtexte").Replace("'", "''") + "'");
        }
    }

    /// <summary>
    /// Holds the replacement text for one placeholder; TextBausteinHelper.replace reads txt.
    /// </summary>
    public class BausteinReplace
    {
        private string _txt;
        public string txt {
            get
            {
                return _txt;
            }
            set
            {
                _txt = value;
            }
        }
        public BausteinReplace(string _addtxt)
        {
            _txt = _addtxt;
        }
    }
}
