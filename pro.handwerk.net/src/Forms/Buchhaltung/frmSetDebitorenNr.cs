/*
 * Lets the user enter a from/to range and assigns debtor numbers from it to customers that have
 * none. btnNext_Click rejects the input unless both boxes parse as long and from does not exceed
 * to, then runs vergeben and reports its count before closing. vergeben first gathers every debtor
 * number in use, then walks the unnumbered customers and loads and saves each one separately.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;

using pro.handwerk.net;

namespace pro.handwerk.net.Forms.Buchhaltung
{
    public class frmSetDebitorenNr : Form
    {
        private System.ComponentModel.IContainer components;
        private SchoGroupBox schoGroupBox1;
        private SchoButton btnCancel;
        private SchoButton btnNext;
        private SchoTextBox schoTextBox1;
        private transparentLabel transparentLabel2;
        private transparentLabel transparentLabel1;
        private SchoTextBox schoTextBox2;

        public frmSetDebitorenNr()
        {
            InitializeComponent();
            Text = Language.getString("DEBITORENNR_FESTLEGEN");
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            long von, bis;
            // Equal bounds pass and allow exactly one number; an empty or non-numeric box fails
            // the parse.
            if (!long.TryParse(schoTextBox1.Text, out von) || !long.TryParse(schoTextBox2.Text, out bis) || von > bis)
            {
                MessageBox.Show(Language.getString("DEBITORENNR_BEREICH_FALSCH"));
                return;
            }
            MessageBox.Show(string.Format(Language.getString("DEBITORENNR_VERGEBEN"), vergeben(von, bis)));
            Close();
        }

        /// <summary>
        /// Gives each customer without a debtor number the next free number of the range, in the
        /// order of the customer numbers; numbers already given are skipped. Returns how many
        /// customers got one.
        /// </summary>
        public int vergeben(long von, long bis)
        {
            string tabelle = SchoDatabaseObjekt.construct<Kunden>(true).databaseName;
            // Used numbers are kept as strings, so a candidate counts as taken only if its plain
            // decimal text matches exactly.
            HashSet<string> belegt = new HashSet<string>(SchoDatabaseObjekt.loadQuery("SELECT DebitorenNr FROM `" + tabelle + "` WHERE DebitorenNr <> ''")
                .Rows.Cast<DataRow>().Select(r => r["DebitorenNr"].ToString()));
            int anzahl = 0;
            long nr = von;
            foreach (DataRow row in SchoDatabaseObjekt.loadQuery("SELECT Id FROM `" + tabelle + "` WHERE DebitorenNr IS NULL OR DebitorenNr = '' ORDER BY Kundennummer, Id").Rows)
            {
                while (nr <= bis && belegt.Contains(nr.ToString())) nr++;
                // Once the range is used up, the remaining customers keep an empty debtor number
                // and are not counted.
                if (nr > bis) break;
                Kunden kunde = SchoDatabaseObjekt.db_load<Kunden>(Convert.ToInt64(row["Id"]), DatabaseLoadLevel.normal);
                // Incrementing nr after use keeps the next customer from receiving the same
                // number.
                kunde.DebitorenNr = (nr++).ToString();
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kunden>(null, kunde, "", null, false, ""), true);
                anzahl++;
            }
            return anzahl;
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null; this check keeps
            // Dispose from throwing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs whether or not disposing is set, so the form's own cleanup happens
            // on both paths.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions are translation keys, and both range boxes accept at most five characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.schoGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.schoTextBox1 = new pro.handwerk.net.SchoTextBox();
            this.btnCancel = new pro.handwerk.net.SchoButton();
            this.btnNext = new pro.handwerk.net.SchoButton();
            this.schoTextBox2 = new pro.handwerk.net.SchoTextBox();
            this.transparentLabel1 = new pro.handwerk.net.transparentLabel();
            this.transparentLabel2 = new pro.handwerk.net.transparentLabel();
            this.schoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.transparentLabel2);
            this.schoGroupBox1.Controls.Add(this.transparentLabel1);
            this.schoGroupBox1.Controls.Add(this.schoTextBox2);
            this.schoGroupBox1.Controls.Add(this.schoTextBox1);
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(285, 95);
            this.schoGroupBox1.TabIndex = 1;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "DEBITORENNR_FESTLEGEN";
            this.schoGroupBox1.Translate = true;
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.Location = new System.Drawing.Point(46, 28);
            this.schoTextBox1.MaxLength = 5;
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(141, 20);
            this.schoTextBox1.TabIndex = 0;
            this.schoTextBox1.UACAffected = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(107, 113);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Location = new System.Drawing.Point(205, 113);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(92, 23);
            this.btnNext.TabIndex = 0;
            this.btnNext.Text = "START";
            this.btnNext.UACAffected = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // schoTextBox2
            // 
            this.schoTextBox2.Location = new System.Drawing.Point(46, 54);
            this.schoTextBox2.MaxLength = 5;
            this.schoTextBox2.Name = "schoTextBox2";
            this.schoTextBox2.Size = new System.Drawing.Size(141, 20);
            this.schoTextBox2.TabIndex = 1;
            this.schoTextBox2.UACAffected = true;
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.ClickThrough = false;
            this.transparentLabel1.Location = new System.Drawing.Point(7, 31);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.NoTranslate = false;
            this.transparentLabel1.OverWriteEnabled = false;
            this.transparentLabel1.Size = new System.Drawing.Size(30, 13);
            this.transparentLabel1.TabIndex = 2;
            this.transparentLabel1.Text = "VON";
            this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.ClickThrough = false;
            this.transparentLabel2.Location = new System.Drawing.Point(7, 57);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.NoTranslate = false;
            this.transparentLabel2.OverWriteEnabled = false;
            this.transparentLabel2.Size = new System.Drawing.Size(24, 13);
            this.transparentLabel2.TabIndex = 3;
            this.transparentLabel2.Text = "BIS";
            this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // frmSetDebitorenNr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 141);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.schoGroupBox1);
            this.Controls.Add(this.btnNext);
            this.Name = "frmSetDebitorenNr";
            this.ShowIcon = false;
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
