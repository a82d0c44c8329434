/*
 * Edits the standard header and footer texts for documents, one stored BelegStandardBaustein
 * record per document type and payment type. On load both combo boxes are filled first, because
 * loadText reads their selected values to query the matching record or, if none exists, to build a
 * new one. That record is held in b and bound to textSource, so the two rich text boxes edit its
 * Kopf and Fuss fields through Rtf bindings. Its modify-status event drives the indicator image,
 * and save, discard and both text-module buttons all act on the same b. Switching document type is
 * refused while b has unsaved changes.
 */
using database;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace pro.handwerk.net.Forms.Belege
{
    public partial class StandardBelegTexte : SchoUserControl, ISchoUserControl
    {
        /// <summary>
        /// Record currently bound to textSource; replaced on every loadText.
        /// </summary>
        private BelegStandardBaustein b;
        /// <summary>
        /// Position of cmbBelegArt at the last load, used to snap back when a switch is refused.
        /// </summary>
        int index = 0;

        public StandardBelegTexte()
        {
            InitializeComponent();
        }

        public String controlType()
        {
            return "standardbelegtexte";
        }

        public String datenZuControl()
        {
            return "";
        }



        public Boolean restoreWindowOnStartup()
        {
            return false;
        }
        public programmTeile ProgrammTeil()
        {
            return programmTeile.Einstellungen;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }
        public string getHeaderText()
        {
            return Language.getString("STANDARDBELEGTEXTE");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("STANDARDBELEGTEXTE");
        }

        public void formIsClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Both combos must be filled before loadText, since it reads their SelectedValue and
        /// SelectedIndex.
        /// </summary>
        private void StandardBelegTexte_Load(object sender, EventArgs e)
        {
            fillBelegArten();
            fillZahlarten();
            loadText();
            OnShown(new EventArgs());
        }

        /// <summary>
        /// Row 0 holds an empty name and means "no payment type"; loadText treats index 0 as a
        /// query for records with NULL or empty Zahlart. Each enum value follows, displayed via the
        /// key "ZAHLART_" plus its upper-cased name.
        /// </summary>
        private void fillZahlarten()
        {
            // The handler is detached while the data source is replaced, so rebinding cannot
            // trigger a reload halfway through.
            cmbZahlart.SelectedIndexChanged -= new System.EventHandler(this.cmbZahlart_SelectedIndexChanged);

            this.cmbZahlart.ValueMember = "ZahlartName";
            this.cmbZahlart.DisplayMember = "ZahlartDisplay";
            DataTable dt = new DataTable();
            dt.Columns.Add("ZahlartName");
            dt.Columns.Add("ZahlartDisplay");

            Object[] neueZeile = new object[2];
            neueZeile[0] = "";
            neueZeile[1] = "";
            dt.Rows.Add(neueZeile);

            foreach (Zahlarten za in Enum.GetValues(typeof(Zahlarten)))
            {
                neueZeile = new object[2];
                neueZeile[0] = za;
                neueZeile[1] = Language.getString("ZAHLART_" + za.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
            }
            cmbZahlart.DataSource = dt;
            // The blank row is selected before the handler is reattached, so no load fires here.
            cmbZahlart.SelectedIndex = 0;
            cmbZahlart.SelectedIndexChanged += new System.EventHandler(this.cmbZahlart_SelectedIndexChanged);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void loadText()
        {
            this.label1.Visible = false;

            // Remembered before loading so cmbBelegArt_SelectedIndexChanged can restore it.
            this.index = this.cmbBelegArt.SelectedIndex;
            // The cast holds because DataTable columns added without a type are string columns.
            String key = (String)this.cmbBelegArt.SelectedValue;

            queryInfo qi = new queryInfo();
            queryGenerator qg = new queryGenerator(typeof(BelegStandardBaustein), 0, "", "", 1, null);
            // Blank row or no selection: only records without a payment type match.
            if (cmbZahlart.SelectedValue == null || cmbZahlart.SelectedIndex == 0)
            {
                qg.WhereString = "WHERE BelegArt='" + sqlText(key) + "' AND (Zahlart IS NULL OR Zahlart ='')";
            }
            else
            {
                qg.WhereString = "WHERE BelegArt = '" + sqlText(key) + "' AND Zahlart='" + sqlText(cmbZahlart.SelectedValue.ToString()) + "'";
            }
            qg.noEvents = true;
            qi.addQueryType(typeof(BelegStandardBaustein), qg);

            b = BelegStandardBaustein.db_load<BelegStandardBaustein>(0, 99, qi);

            // No stored record: a new one is pre-filled with the selected keys so a save stores it
            // under this combination.
            if (b == null)
            {
                b = BelegStandardBaustein.construct<BelegStandardBaustein>(false);
                b.BelegArt = key;
                if (cmbZahlart.SelectedValue != null)
                {
                    b.Zahlart = (String)cmbZahlart.SelectedValue;
                }
            }
            // Rebinding refreshes both rich text boxes from the new record.
            textSource.DataSource = b;
            // Removing before adding keeps the handler from being attached twice when the same
            // object is bound again.
            b.modifyStatusChanged -= b_modifyStatusChanged;
            b.modifyStatusChanged += b_modifyStatusChanged;
        }

        /// <summary>
        /// True means unsaved changes (red indicator), false means saved or unchanged (green).
        /// </summary>
        private void b_modifyStatusChanged(object sender, Boolean status)
        {
            if (status)
            {
                pictureBox1.Image = Grafik.indicator_red;
            }
            else
            {
                pictureBox1.Image = Grafik.indicator_green;
            }
        }

        /// <summary>
        /// Unless firmenVersion is "CH", every Belegarten value except VORLAGE and MAHNUNG is
        /// listed; for "CH" a fixed list of eight types is used in the order shown. Display text
        /// comes from the key "BELEGART_" plus the upper-cased name.
        /// </summary>
        private void fillBelegArten()
        {
            this.cmbBelegArt.SelectedIndexChanged -= new System.EventHandler(this.cmbBelegArt_SelectedIndexChanged);

            this.cmbBelegArt.ValueMember = "BelegartName";
            this.cmbBelegArt.DisplayMember = "BelegartDisplay";
            DataTable dt = new DataTable();
            dt.Columns.Add("BelegartName");
            dt.Columns.Add("BelegartDisplay");

            if (programSettings.firmenVersion != "CH")
            {
                foreach (Belegarten ba in Enum.GetValues(typeof(Belegarten)))
                {
                    switch (ba)
                    {
                        case Belegarten.VORLAGE:
                            continue;

                        case Belegarten.MAHNUNG:
                            continue;

                        default:
                            object[] neueZeile = new object[2];
                            neueZeile[0] = ba;
                            neueZeile[1] = Language.getString("BELEGART_" + ba.ToString().ToUpper());
                            dt.Rows.Add(neueZeile);
                            break;
                    }


                }
            }
            else
            {
                // One array is reused for every row; DataRowCollection.Add copies its values into
                // a new row, so overwriting it afterwards leaves earlier rows intact.
                object[] neueZeile = new object[2];
                neueZeile[0] = Belegarten.ANGEBOT;
                neueZeile[1] = Language.getString("BELEGART_" + Belegarten.ANGEBOT.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
                neueZeile[0] = Belegarten.AUFTRAGSBESTAETIGUNG;
                neueZeile[1] = Language.getString("BELEGART_" + Belegarten.AUFTRAGSBESTAETIGUNG.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
                neueZeile[0] = Belegarten.LIEFERSCHEIN;
                neueZeile[1] = Language.getString("BELEGART_" + Belegarten.LIEFERSCHEIN.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
                neueZeile[0] = Belegarten.RECHNUNG;
                neueZeile[1] = Language.getString("BELEGART_" + Belegarten.RECHNUNG.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
                neueZeile[0] = Belegarten.ABSCHLAGSRECHNUNG;
                neueZeile[1] = Language.getString("BELEGART_" + Belegarten.ABSCHLAGSRECHNUNG.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
                neueZeile[0] = Belegarten.TEILRECHNUNG;
                neueZeile[1] = Language.getString("BELEGART_" + Belegarten.TEILRECHNUNG.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
                neueZeile[0] = Belegarten.SCHLUSSRECHNUNG;
                neueZeile[1] = Language.getString("BELEGART_" + Belegarten.SCHLUSSRECHNUNG.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
                neueZeile[0] = Belegarten.BESTELLUNG;
                neueZeile[1] = Language.getString("BELEGART_" + Belegarten.BESTELLUNG.ToString().ToUpper());
                dt.Rows.Add(neueZeile);
            }
            cmbBelegArt.DataSource = dt;
            cmbBelegArt.SelectedIndexChanged += new System.EventHandler(this.cmbBelegArt_SelectedIndexChanged);
            cmbBelegArt.SelectedIndex = 0;
        }

        /// <summary>
        /// With unsaved changes the warning is shown and the old index restored. That restore
        /// raises this event once more; b is still modified, so it sets the same index again, which
        /// raises no further event and ends the cycle.
        /// </summary>
        private void cmbBelegArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (b != null && b.isModified)
            {
                label1.Text = Language.getString("STANDARDBELEGTEXT_NOCH_NICHT_GESPEICHERT");
                label1.Visible = true;
                cmbBelegArt.SelectedIndex = this.index;
                return;
            }
            else
            {
                // loadText hides the warning label again.
                loadText();
            }
        }

        /// <summary>
        /// Reloads only when the chosen payment type differs from the one on b.
        /// </summary>
        private void cmbZahlart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbZahlart.SelectedValue != null && (String)cmbZahlart.SelectedValue != b.Zahlart)
            {
                loadText();
            }
        }

        /// <summary>
        /// Nothing is written when b is unchanged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (b.isModified)
            {
                BelegStandardBaustein.db_save(BelegStandardBaustein.db_saveObject<BelegStandardBaustein>(null, b), true);
                ObjectHelper.setNewState(b);
            }
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(b);
        }

       
        /// <summary>
        /// Opens the text-module tool through formHelper; reached only via jalrolorButton3, which
        /// the designer hides.
        /// </summary>
        private void OpenBauSteine()
        {
            Forms.Tools.textBausteine aufgabe = new Forms.Tools.textBausteine();

            formHelper.openForm("", null, null, aufgabe, false, false, false);

                        
        }

        /// <summary>
        /// Appends a chosen text module to the header text and writes the result into b.Kopf.
        /// </summary>
        private void jalrolorButton1_Click(object sender, EventArgs e)///Textbaustein
        {
            
                Forms.Tools.TextBausteinAuswahl txtbaust= new Forms.Tools.TextBausteinAuswahl();
                SchoForms addFrm = new SchoForms();
                txtbaust.Dock = DockStyle.Fill;
                addFrm.Controls.Add(txtbaust);
                // The dialog gets a fixed size taken from the selector's MinimumSize, since
                // minimum and maximum are both set to it.
                addFrm.ClientSize = txtbaust.MinimumSize;
                addFrm.MinimumSize = addFrm.Size;
                addFrm.MaximumSize = addFrm.Size;
                addFrm.ShowDialog();
                // Null means the dialog closed without a module being chosen.
                if (txtbaust.uebernahmeText != null)
                {
                   RichTextBox tempRichTextBox = new RichTextBox();

                   try
                   {
                   // Text starting with an RTF header is loaded as RTF, anything else as plain
                   // text; either way the temporary box produces RTF to insert.
                   if (txtbaust.uebernahmeText.StartsWith("{\\rtf1"))
                   {
                       tempRichTextBox.Rtf = txtbaust.uebernahmeText;
                   }
                   else
                   {
                       tempRichTextBox.Text = txtbaust.uebernahmeText;
                   }
                       // With existing text the selection is collapsed at the end and SelectedRtf
                       // inserts the module there; an empty box is simply replaced.
                       if (!string.IsNullOrEmpty(rtbKopfJalrolor.Text))
                       {
                           this.rtbKopfJalrolor.Select(rtbKopfJalrolor.TextLength, 0);
                           this.rtbKopfJalrolor.SelectedRtf = tempRichTextBox.Rtf;
                           // Assigned directly so b holds the new text at once, rather than
                           // waiting for the Rtf binding to push it on validation.
                           b.Kopf = rtbKopfJalrolor.Rtf;


                       }
                       else
                       {
                           rtbKopfJalrolor.Rtf = tempRichTextBox.Rtf;
                           b.Kopf = rtbKopfJalrolor.Rtf;


                       }

                   }
                   catch (Exception ex)
                   {
                       // Malformed RTF or any other failure is reported here instead of ending the
                       // click handler.
                       MessageBox.Show(Language.getString("FEHLER_TEXTBAUSTEIN") + "\n" + ex.Message);
                   }
                }
        }

        /// <summary>
        /// Same steps as jalrolorButton1_Click, applied to the footer box and b.Fuss.
        /// </summary>
        private void jalrolorButton2_Click(object sender, EventArgs e)
        {

            Forms.Tools.TextBausteinAuswahl txtbaust = new Forms.Tools.TextBausteinAuswahl();
            SchoForms addFrm = new SchoForms();
            txtbaust.Dock = DockStyle.Fill;
            addFrm.Controls.Add(txtbaust);
            addFrm.ClientSize = txtbaust.MinimumSize;
            addFrm.MinimumSize = addFrm.Size;
            addFrm.MaximumSize = addFrm.Size;
            addFrm.ShowDialog();

            if (txtbaust.uebernahmeText != null)
            {
                RichTextBox tempRichTextBox = new RichTextBox();


                try
                {
                if (txtbaust.uebernahmeText.StartsWith("{\\rtf1"))
                {
                    tempRichTextBox.Rtf = txtbaust.uebernahmeText;
                }
                else
                {
                    tempRichTextBox.Text = txtbaust.uebernahmeText;
                }

                    if (!string.IsNullOrEmpty(rtbFuss.Text))
                    {
                        this.rtbFuss.Select(rtbFuss.TextLength, 0);
                        this.rtbFuss.SelectedRtf = tempRichTextBox.Rtf;
                        b.Fuss = rtbFuss.Rtf;


                    }
                    else
                    {
                        rtbFuss.Rtf = tempRichTextBox.Rtf;
                        b.Fuss = rtbFuss.Rtf;


                    }

                }
                catch (Exception ex)
                {
                    MessageBox.Show(Language.getString("FEHLER_TEXTBAUSTEIN") + "\n" + ex.Message);
                }
            }


        }


        private void jalrolorButton3_Click(object sender, EventArgs e)
        {
            OpenBauSteine(); 
        }
    }
}
