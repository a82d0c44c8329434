/*
 * Imports customers from an external source into Kunden records on a background worker.
 * btnImport_Click opens the source with HomerDaten.setDB, loads a DataSet on the UI thread and
 * hands it, wrapped in an object list, to the worker. bw_DoWork unpacks the list, and insertData
 * passes the KUNDEN and ADRESSGRUPPE tables to insertKunden. insertKunden turns each row into a
 * Person, then each Person into a Kunden, and saves all customers in one call. Progress is shown
 * through updateStatus, which moves to the UI thread. bIsRunning is shared by the click handler,
 * the completion handler and FormClosing, and it keeps the form from closing while the worker
 * runs.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Schnittstellen.Homer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Import.Homer
{
    /// <summary>
    /// Import dialog that reads customers from a second external database.
    /// </summary>
    public class frmHomerImport : Form
    {
        /// <summary>
        /// True only from the start of an import until the worker completes;
        /// frmHomerImport_FormClosing reads it to refuse closing.
        /// </summary>
        bool bIsRunning = false;

        private IContainer components = null;
        private BackgroundWorker bw;
        private SchoPanel schoPanel1;
        private SchoButton btnCancel;
        private transparentLabel lblStatus;
        private ProgressBar pbStatus;
        private SchoButton btnImport;

        public frmHomerImport()
        {
            InitializeComponent();
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Nothing starts if the database cannot be opened. The running flag is set before the
            // worker starts so the form cannot be closed mid-import, and it is cleared in
            // bw_RunWorkerCompleted.
            if (HomerDaten.setDB())
            {
                // The data is loaded synchronously on the UI thread; only the conversion and
                // saving run on the worker.
                DataSet dataSet = HomerDaten.getDaten();

                // The DataSet travels as the first element of an object list, and insertData reads
                // it back from index 0.
                List<object> argumente = new List<object>();
                argumente.Add(dataSet);

                bIsRunning = true;

                bw.RunWorkerAsync(argumente);
            }
        }

        /// <summary>
        /// Runs on the worker thread; the argument is the list built in btnImport_Click.
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            insertData((List<object>)e.Argument);
        }

        private void insertData(List<object> argumente)
        {
            DataSet data = argumente[0] as DataSet;

            // Both tables must be present, or nothing is inserted.
            if (data.Tables.Contains("KUNDEN") 
                && data.Tables.Contains("ADRESSGRUPPE"))
            {
                insertKunden(data.Tables["KUNDEN"], data.Tables["ADRESSGRUPPE"]);                
            }
        }

        /// <summary>
        /// Builds all Person objects first and then one Kunden per Person. With no rows nothing is
        /// built and nothing is saved.
        /// </summary>
        private void insertKunden(DataTable dtKunden, DataTable dtAdressgruppe)
        {
            if (dtKunden.Rows.Count > 0)
            {
                List<Person> personen = new List<Person>();
                foreach (DataRow r in dtKunden.Rows)
                {
                    // Each source row becomes a Person through its constructor, which is given the
                    // source tag "HOMER".
                    Person p = new Person(r, "HOMER");

                    personen.Add(p);
                }

                if (personen.Count > 0)
                {
                    List<Kunden> kunden = new List<Kunden>();
                    int i = 0;
                    foreach (Person p in personen)
                    {
                        // With 4 persons, i runs from 0 to 3 and gives 0, 25, 50 and 75; the clamp
                        // below raises the first value to 1.
                        int wert = Convert.ToInt32((100.0f / (float)personen.Count) * i);

                        // The value is clamped to 1..100 so that val - 1 in updateStatus stays a
                        // valid bar value.
                        if (wert > 100)
                        {
                            wert = 100;
                        }

                        if (wert < 1)
                        {
                            wert = 1;
                        }

                        updateStatus(wert, Language.getString("ERSTELLE_KUNDEN") + " - " + wert.ToString() + " %");

                        database.Kunden k = new Kunden();

                        // The joined name is used for the length check and, when it is too long,
                        // as the text that is cut.
                        string name = p.Vorname + " " + p.Nachname;

                        // Vorname and Nachname are joined with a space only when Vorname is set,
                        // so a lone Nachname has no leading blank. Longer names are cut to 60
                        // characters.
                        if (name.Length <= 60)
                        {
                            k.Name = p.Vorname;

                            if (!string.IsNullOrEmpty(p.Vorname))
                            {
                                k.Name += " ";
                            }

                            k.Name += p.Nachname;
                        }
                        else
                        {
                            k.Name = name.Substring(0, 60);
                        }

                        // The match code is taken from the Person as it is.
                        k.Matchcode = p.optionalerMatch;

                        // Each customer gets its person as the address and all are saved together.
                        personBezeichnungKunde b = new personBezeichnungKunde();
                        b.PersonObjekt = p;
                        k.AdressBezeichnungen.addItem(b, true, false);
                        kunden.Add(k);
                        i++;
                    }
                    // A single save for the whole list, run after every row has been converted.
                    global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObjectList<Kunden>(null, kunden, "", null), true);

                }

            }

        }

        private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bIsRunning = false;
        }

        private delegate void delUpdateStatus(int value, string text);
        /// <summary>
        /// val must lie in 1..100 for the bar's default range, because val - 1 is assigned first.
        /// </summary>
        private void updateStatus(int val, string text)
        {
            // Called from the worker thread, so the update is marshalled onto the UI thread.
            if (InvokeRequired)
            {
                delUpdateStatus del = new delUpdateStatus(updateStatus);
                // Invoke waits until the UI thread has run the update, so the worker pauses for
                // each status change.
                Invoke(del, val, text);
            }
            else
            {
                // Stepping back by one first makes the bar draw the new value at once instead of
                // animating toward it.
                this.pbStatus.Value = val - 1;
                this.pbStatus.Value = val;

                this.lblStatus.Text = text;
            }

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which refuses to close while an import runs.
            this.Close();
        }

        private void frmHomerImport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (bIsRunning)
            {
                MessageBox.Show("Abbruch während des Imports nicht möglich.");

                e.Cancel = true;
            }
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
        /// Wires the worker and button events and lays out the controls on a panel that fills the
        /// 520 by 90 client area.
        /// </summary>
        private void InitializeComponent()
        {
            this.bw = new BackgroundWorker();
            this.schoPanel1 = new SchoPanel();
            this.btnCancel = new SchoButton();
            this.lblStatus = new transparentLabel();
            this.pbStatus = new ProgressBar();
            this.btnImport = new SchoButton();
            this.schoPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bw
            // 
            this.bw.WorkerReportsProgress = true;
            this.bw.DoWork += new DoWorkEventHandler(this.bw_DoWork);
            this.bw.ProgressChanged += new ProgressChangedEventHandler(this.bw_ProgressChanged);
            this.bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bw_RunWorkerCompleted);
            // 
            // schoPanel1
            // 
            this.schoPanel1.Controls.Add(this.btnCancel);
            this.schoPanel1.Controls.Add(this.lblStatus);
            this.schoPanel1.Controls.Add(this.pbStatus);
            this.schoPanel1.Controls.Add(this.btnImport);
            this.schoPanel1.Dock = DockStyle.Fill;
            this.schoPanel1.Location = new Point(0, 0);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new Size(520, 90);
            this.schoPanel1.TabIndex = 1;
            this.schoPanel1.UACAffected = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.Location = new Point(367, 49);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(99, 29);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = SystemColors.ControlLight;
            this.lblStatus.ClickThrough = false;
            this.lblStatus.ForeColor = Color.FromArgb(60, 60, 60);
            this.lblStatus.Location = new Point(15, 14);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.NoTranslate = false;
            this.lblStatus.OverWriteEnabled = false;
            this.lblStatus.Size = new Size(342, 26);
            this.lblStatus.TabIndex = 16;
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.lblStatus.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // pbStatus
            // 
            this.pbStatus.Location = new Point(15, 43);
            this.pbStatus.MarqueeAnimationSpeed = 1000;
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new Size(345, 35);
            this.pbStatus.TabIndex = 15;
            // 
            // btnImport
            // 
            this.btnImport.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnImport.Location = new Point(367, 13);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new Size(99, 29);
            this.btnImport.TabIndex = 4;
            this.btnImport.Text = "IMPORT";
            this.btnImport.UACAffected = true;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new EventHandler(this.btnImport_Click);
            // 
            // frmHomerImport
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 90);
            this.Controls.Add(this.schoPanel1);
            this.Name = "frmHomerImport";
            this.Text = "frmHomerImport";
            this.FormClosing += new FormClosingEventHandler(this.frmHomerImport_FormClosing);
            this.schoPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
