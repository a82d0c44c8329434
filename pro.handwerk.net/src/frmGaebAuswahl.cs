/*
 * Shows a dialog where the user picks one of three GAEB export variants and which texts and prices
 * to include, then writes the exported bytes to a file. The constructor builds the GAEB exporter
 * and the base file name from the receipt. On export, setOptions first copies the checkbox states
 * onto the exporter, then the checked radio button selects ExportD81, ExportD83 or ExportD84. The
 * result goes either to the temp folder or to a folder the user picks, under a name that does not
 * collide with existing files. The written path is left in exportFile for the caller.
 */
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Schnittstellen;
using pro.handwerk.net.database;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public class frmGaebAuswahl : Form
    {
        /// <summary>
        /// Set only by the parameterised constructor, and its flags are overwritten by setOptions
        /// before every export.
        /// </summary>
        private GAEB export;

        /// <summary>
        /// Public so the caller can read the full path of the written file after the dialog closes;
        /// it stays empty if the user cancels the folder dialog or no bytes are produced.
        /// </summary>
        public string exportFile = "";

        /// <summary>
        /// Static, so it is combined from the settings once per process, not per dialog.
        /// </summary>
        private static string strTempPath = Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strTempPath);
        private string belegnr;
        /// <summary>
        /// When true, Export writes into the temp folder without asking for a folder and without
        /// the confirmation message.
        /// </summary>
        private bool _perMail;

        private System.ComponentModel.IContainer components = null;
        private SchoGroupBox schoGroupBox1;
        private RadioButton rb84;
        private RadioButton rb83;
        private RadioButton rb81;
        private CheckBox chxPreis;
        private SchoGroupBox schoGroupBox2;
        private CheckBox chxFusstext;
        private CheckBox chxKopftext;
        private CheckBox chxAusschreibungsTxt;
        private SchoButton btnExport;
        private SchoButton schoButton2;
        private CheckBox chxLangtext;

        public frmGaebAuswahl()
        {
            InitializeComponent();
        }

        public frmGaebAuswahl(AbsProjekt projekt, Kunden kunde, Beleg beleg, bool perMail)
        {
            InitializeComponent();

            export = new GAEB(projekt, kunde, beleg);

            // For the PELNELIX version, a non-empty free receipt number takes the place of BelegNr as
            // the file name.
            if (programSettings.firmenVersion == "PELNELIX" && beleg.freieBelegNr.Length > 0)
            {
                belegnr = beleg.freieBelegNr;
            }
            else
            {
                belegnr = beleg.BelegNr;
            }

            this._perMail = perMail;

            // The designer never checks this box, and hidden it cannot be checked, so the
            // footer-text flag passed to the exporter stays false.
            chxFusstext.Visible = false;

        }


        /// <summary>
        /// The designer texts are resource keys, replaced here by their translation.
        /// </summary>
        private void frmGaebAuswahl_Load(object sender, EventArgs e)
        {
            //Sprache anpassen
            rb81.Text = Language.getString(rb81.Text);
            rb83.Text = Language.getString(rb83.Text);
            rb84.Text = Language.getString(rb84.Text);
            chxPreis.Text = Language.getString(chxPreis.Text);
            chxAusschreibungsTxt.Text = Language.getString(chxAusschreibungsTxt.Text);
            chxKopftext.Text = Language.getString(chxKopftext.Text);
            chxFusstext.Text = Language.getString(chxFusstext.Text);
            chxLangtext.Text = Language.getString(chxLangtext.Text);
        }

        /// <summary>
        /// Must run before the ExportD8x call so the generated bytes reflect the user's choices.
        /// </summary>
        private void setOptions()
        {
            export._bMitAustxt = chxAusschreibungsTxt.Checked ? true : false;
            export._bMitKopftxt = chxKopftext.Checked ? true : false;
            export._bMitFusstxt = chxFusstext.Checked ? true : false;
            export._bMitPreisen = chxPreis.Checked ? true : false;
            export._bmitLangtext = chxLangtext.Checked ? true : false;

        }


        private void btnExport_Click(object sender, EventArgs e)
        {
            Export(_perMail);
        }


        private void Export(bool perMail)
        {
            Byte[] bytes = null;
            int gaebVersion = 0;
            string frmPath = "";

            setOptions();

            #region Gaeb Datentyp permieren

            // If no radio button is checked, bytes stays null, nothing is written and the form
            // stays open.
            if (rb81.Checked)
            {
                bytes = export.ExportD81();
                gaebVersion = 81;
            }
            else if (rb83.Checked)
            {
                bytes = export.ExportD83();
                gaebVersion = 83;
            }
            else if (rb84.Checked)
            {
                bytes = export.ExportD84();
                gaebVersion = 84;
            }

            #endregion


            // Null or empty output is dropped silently, with no message and no file.
            if (bytes != null && bytes.Length != 0)
            {
                try
                {
                    #region Dateipfad festlegen
                    if (perMail)
                    {
                        frmPath = strTempPath;
                    }
                    else
                    {
                        FolderBrowserDialog saveFileDlg = new FolderBrowserDialog();
                        saveFileDlg.RootFolder = Environment.SpecialFolder.Desktop;

                        if (saveFileDlg.ShowDialog() == DialogResult.OK)
                        {
                            frmPath = saveFileDlg.SelectedPath;
                        }
                        else
                        {
                            // Cancelling the folder dialog leaves the form open and exportFile
                            // unchanged.
                            return;
                        }
                    }
                    #endregion

                    // The extension carries the variant number, e.g. receipt "R100" with variant
                    // 83 gives "R100.d83".
                    exportFile = Path.Combine(frmPath, belegnr + ".d" + gaebVersion);

                    int count = 0;

                    // Existing files are never overwritten: if R100.d83 exists, R100-1.d83, then
                    // R100-2.d83 and so on are tried until a free name is found.
                    while (File.Exists(exportFile))
                    {
                        count++;
                        exportFile = Path.Combine(frmPath, belegnr + "-" + count + ".d" + gaebVersion);
                    }

                    if (!string.IsNullOrEmpty(exportFile))
                    {
                        File.WriteAllBytes(exportFile, bytes);
                        if (!perMail)
                        {
                            //frmPath ist der Ordner zur exportFile
                            MessageBox.Show(String.Format(Language.getString("DATEI_GESPEICHERT_UNTER"), frmPath), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }

                    // The form closes only after a successful write; if writing throws, the
                    // message is shown and the form stays open for another try.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }



        /// <summary>
        /// Closes without exporting, so exportFile remains empty.
        /// </summary>
        private void schoButton2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmGaebAuswahl_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Text values set here are keys that frmGaebAuswahl_Load translates at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.schoButton2 = new SchoButton();
            this.btnExport = new SchoButton();
            this.schoGroupBox2 = new SchoGroupBox();
            this.chxFusstext = new CheckBox();
            this.chxKopftext = new CheckBox();
            this.chxAusschreibungsTxt = new CheckBox();
            this.chxPreis = new CheckBox();
            this.schoGroupBox1 = new SchoGroupBox();
            this.rb84 = new RadioButton();
            this.rb83 = new RadioButton();
            this.rb81 = new RadioButton();
            this.chxLangtext = new CheckBox();
            this.schoGroupBox2.SuspendLayout();
            this.schoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoButton2
            // 
            this.schoButton2.BackgroundImageLayout = ImageLayout.Stretch;
            this.schoButton2.Location = new Point(125, 252);
            this.schoButton2.Name = "schoButton2";
            this.schoButton2.Size = new Size(85, 26);
            this.schoButton2.TabIndex = 3;
            this.schoButton2.Text = "ABBRECHEN";
            this.schoButton2.UACAffected = true;
            this.schoButton2.UseVisualStyleBackColor = true;
            this.schoButton2.Click += new EventHandler(this.schoButton2_Click);
            // 
            // btnExport
            // 
            this.btnExport.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnExport.Location = new Point(216, 252);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new Size(85, 26);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "WEITER";
            this.btnExport.UACAffected = true;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            // 
            // schoGroupBox2
            // 
            this.schoGroupBox2.Controls.Add(this.chxLangtext);
            this.schoGroupBox2.Controls.Add(this.chxFusstext);
            this.schoGroupBox2.Controls.Add(this.chxKopftext);
            this.schoGroupBox2.Controls.Add(this.chxAusschreibungsTxt);
            this.schoGroupBox2.Controls.Add(this.chxPreis);
            this.schoGroupBox2.ForeColor = Color.FromArgb(60, 60, 60);
            this.schoGroupBox2.Location = new Point(5, 101);
            this.schoGroupBox2.Name = "schoGroupBox2";
            this.schoGroupBox2.Size = new Size(296, 145);
            this.schoGroupBox2.TabIndex = 1;
            this.schoGroupBox2.TabStop = false;
            this.schoGroupBox2.Text = "EINSTELLUNGEN";
            this.schoGroupBox2.Translate = true;
            // 
            // chxFusstext
            // 
            this.chxFusstext.AutoSize = true;
            this.chxFusstext.Location = new Point(6, 113);
            this.chxFusstext.Name = "chxFusstext";
            this.chxFusstext.Size = new Size(107, 17);
            this.chxFusstext.TabIndex = 6;
            this.chxFusstext.Text = "MIT_FUSSTEXT";
            this.chxFusstext.UseVisualStyleBackColor = true;
            // 
            // chxKopftext
            // 
            this.chxKopftext.AutoSize = true;
            this.chxKopftext.Location = new Point(6, 90);
            this.chxKopftext.Name = "chxKopftext";
            this.chxKopftext.Size = new Size(107, 17);
            this.chxKopftext.TabIndex = 5;
            this.chxKopftext.Text = "MIT_KOPFTEXT";
            this.chxKopftext.UseVisualStyleBackColor = true;
            // 
            // chxAusschreibungsTxt
            // 
            this.chxAusschreibungsTxt.AutoSize = true;
            this.chxAusschreibungsTxt.Location = new Point(6, 67);
            this.chxAusschreibungsTxt.Name = "chxAusschreibungsTxt";
            this.chxAusschreibungsTxt.Size = new Size(178, 17);
            this.chxAusschreibungsTxt.TabIndex = 4;
            this.chxAusschreibungsTxt.Text = "MIT_AUSSCHREIBUNGS_TXT";
            this.chxAusschreibungsTxt.UseVisualStyleBackColor = true;
            // 
            // chxPreis
            // 
            this.chxPreis.AutoSize = true;
            this.chxPreis.Location = new Point(6, 23);
            this.chxPreis.Name = "chxPreis";
            this.chxPreis.Size = new Size(98, 17);
            this.chxPreis.TabIndex = 3;
            this.chxPreis.Text = "MIT_PREISEN";
            this.chxPreis.UseVisualStyleBackColor = true;
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.rb84);
            this.schoGroupBox1.Controls.Add(this.rb83);
            this.schoGroupBox1.Controls.Add(this.rb81);
            this.schoGroupBox1.ForeColor = Color.FromArgb(60, 60, 60);
            this.schoGroupBox1.Location = new Point(5, 5);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new Size(296, 92);
            this.schoGroupBox1.TabIndex = 0;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "AUSTAUSCHPHASE";
            this.schoGroupBox1.Translate = true;
            // 
            // rb84
            // 
            this.rb84.Location = new Point(6, 67);
            this.rb84.Name = "rb84";
            this.rb84.Size = new Size(271, 17);
            this.rb84.TabIndex = 2;
            this.rb84.TabStop = true;
            this.rb84.Text = "GAEB84TEXT";
            this.rb84.UseVisualStyleBackColor = true;
            // 
            // rb83
            // 
            this.rb83.Location = new Point(6, 44);
            this.rb83.Name = "rb83";
            this.rb83.Size = new Size(270, 17);
            this.rb83.TabIndex = 1;
            this.rb83.TabStop = true;
            this.rb83.Text = "GAEB83TEXT";
            this.rb83.UseVisualStyleBackColor = true;
            // 
            // rb81
            // 
            this.rb81.Location = new Point(6, 21);
            this.rb81.Name = "rb81";
            this.rb81.Size = new Size(270, 17);
            this.rb81.TabIndex = 0;
            this.rb81.TabStop = true;
            this.rb81.Text = "GAEB81TEXT";
            this.rb81.UseVisualStyleBackColor = true;
            // 
            // chxLangtext
            // 
            this.chxLangtext.AutoSize = true;
            this.chxLangtext.Location = new Point(6, 46);
            this.chxLangtext.Name = "chxLangtext";
            this.chxLangtext.Size = new Size(108, 17);
            this.chxLangtext.TabIndex = 7;
            this.chxLangtext.Text = "MIT_LANGTEXT";
            this.chxLangtext.UseVisualStyleBackColor = true;
            // 
            // frmGaebAuswahl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(307, 290);
            this.Controls.Add(this.schoButton2);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.schoGroupBox2);
            this.Controls.Add(this.schoGroupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(323, 296);
            this.Name = "frmGaebAuswahl";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "GAEB";
            this.FormClosing += new FormClosingEventHandler(this.frmGaebAuswahl_FormClosing);
            this.Load += new EventHandler(this.frmGaebAuswahl_Load);
            this.schoGroupBox2.ResumeLayout(false);
            this.schoGroupBox2.PerformLayout();
            this.schoGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
