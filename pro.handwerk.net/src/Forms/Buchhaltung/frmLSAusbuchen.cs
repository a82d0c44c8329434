/*
 * Books a list of direct debits out as paid. offeneLastschriften loads the debits with Uebertragen
 * = 1 and Erledigt = 0, and the constructor that takes a list stores them and presets the marker
 * "L". After a Yes confirmation, OK handles each debit in turn: it saves a Zahlungseingang with
 * the chosen date and the debit's Brutto amount, marks the linked Beleg as paid and sets the debit
 * to Erledigt. With the parameterless constructor the list stays empty, so OK saves nothing and
 * reports 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    public partial class frmLSAusbuchen : Form
    {
        /// <summary>
        /// Starts empty, so the loop in btnOK_Click runs zero times unless a list is passed in.
        /// </summary>
        List<Lastschrift> lastschriften = new List<Lastschrift>();

        public frmLSAusbuchen()
        {
            InitializeComponent();
        }

        public frmLSAusbuchen(List<Lastschrift> ls)
        {
            InitializeComponent();

            txtKennzeichen.Text = "L";
            // The debits in the caller's list are changed in place by btnOK_Click (Erledigt,
            // lastschriftBeleg.Bezahlt).
            lastschriften = ls;
        }

        /// <summary>
        /// The direct debits handed over for collection (Uebertragen) and not yet booked.
        /// </summary>
        public static List<Lastschrift> offeneLastschriften()
        {
            queryInfo info = new queryInfo();
            info.addQueryType(typeof(Lastschrift), new queryGenerator(typeof(Lastschrift), 0, "", "", 1,
                "SELECT * FROM `" + SchoDatabaseObjekt.construct<Lastschrift>(true).databaseName + "` WHERE Uebertragen = 1 AND Erledigt = 0"));
            return SchoDatabaseObjekt.db_load_list<Lastschrift>(info).getListe().ToList();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open and saves nothing.
            if (MessageBox.Show("Lastschriften ausbuchen?", "",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (Lastschrift l in lastschriften)
                {
                    Zahlungseingang z = new Zahlungseingang();
                    z.Kennzeichen = txtKennzeichen.Text;
                    // The date is stored as a short date string in the current culture's format,
                    // not as a DateTime.
                    z.Datum = dtpDatum.Value.ToShortDateString();
                    z.Betrag = l.Brutto;
                    z.Beleg_ID = l.Beleg_ID;
                    l.lastschriftBeleg.Bezahlt = true;

                    // Per debit, the payment is saved first, then its Beleg, then the debit itself
                    // once Erledigt is set.
                    global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<Zahlungseingang>(null, z, "", null, false, ""), true);
                    global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<Beleg>(null, l.lastschriftBeleg, "", null, false, ""), true);
                    l.Erledigt = true;
                    global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<Lastschrift>(null, l, "", null, false, ""), true);
                }

                // The count shown is the size of the whole list.
                MessageBox.Show(string.Format("Es wurde(n) {0} Lastschrift(en) ausgebucht.", lastschriften.Count.ToString()));

                Close();
            }
        }

        private void btnAbort_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
