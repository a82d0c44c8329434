/*
 * Computes a surcharge as a percentage of a section's net sum. On accept, it passes the chosen
 * entry, the description and the rounded price to a callback supplied by the caller. Picking a
 * combo entry fills the description and may set a preset percentage. Every change to the
 * percentage recalculates the read-only price field. The form keeps no result itself, so without a
 * callback the accept button only closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Belege
{
    public class frmZuschlagPelnelix : Form
    {
        private decimal abschnittNetto = 0;

        /// <summary>
        /// Receives the selected item's ToString, the description text and the price. It stays null
        /// when the parameterless constructor is used.
        /// </summary>
        private System.Action<string, string, decimal> CreateZuschlagsabschnitt;

        private IContainer components;

        private SchoPanel schoPanel1;

        private SchoPictureBox pbClear;

        private SchoTextBox txtAbschnittssumme;

        private transparentLabel transparentLabel3;

        private SchoTextBox txtPreis;

        private transparentLabel transparentLabel1;

        private SchoTextBox txtBezeichnung;

        private transparentLabel transparentLabel2;

        private SchoTextBox txtFaktor;

        private transparentLabel lblFrachtkosten;

        private SchoButton btnDiscard;

        private SchoButton btnSave;

        private ComboBox cmbZuschlaege;

        private transparentLabel transparentLabel4;





        private PictureBox pictureBox1;





        public frmZuschlagPelnelix()
        {
            InitializeComponent();
        }

        public frmZuschlagPelnelix(System.Action<string, string, decimal> act, decimal _abschnittNetto)
        {
            InitializeComponent();
            CreateZuschlagsabschnitt = act;
            abschnittNetto = _abschnittNetto;
            txtAbschnittssumme.Text = abschnittNetto.ToString("N2");
        }

        private void frmZuschlagPelnelix_Load(object sender, EventArgs e)
        {
            Text = Language.getString("ZUSCHLAGERFASSEN");
            fillCombo();
        }

        /// <summary>
        /// The designer's subscription is removed while items are added and then reattached, so the
        /// handler stays attached exactly once. Each item shows the translated ZUSCHLAG_ key of an
        /// enum value and keeps the value's name, which the switch below matches.
        /// </summary>
        private void fillCombo()
        {
            cmbZuschlaege.SelectedValueChanged -= cmbZuschlaege_SelectedValueChanged;

            foreach (Zuschlaege a in Enum.GetValues(typeof(Zuschlaege)))
            {
                ComboboxItem c = new ComboboxItem(Language.getString("ZUSCHLAG_" + a.ToString().ToUpper()),
                    a.ToString());

                cmbZuschlaege.Items.Add(c);
            }

            cmbZuschlaege.SelectedValueChanged += cmbZuschlaege_SelectedValueChanged;
        }

        private void cmbZuschlaege_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbZuschlaege.SelectedItem != null)
            {
                var item = (ComboboxItem) cmbZuschlaege.SelectedItem;

                txtBezeichnung.Text = item.Text;

                // Names not listed here keep the current percentage. Setting txtFaktor.Text
                // already runs calculate through TextChanged. The explicit call below also covers
                // a text that did not change.
                switch (item.Value as string)
                {
                    case "PULVERBESCHICHTUNG":
                        txtFaktor.Text = "30";
                        break;

                    case "GALVANISCH":
                        txtFaktor.Text = "35";
                        break;

                    case "MATERIAL_14828":
                        txtFaktor.Text = "40";
                        break;

                    case "MATERIAL_14404_AUSSEN":
                        txtFaktor.Text = "20";
                        break;

                    case "DW_GEBUERSTET":
                        txtFaktor.Text = "20";
                        break;

                    case "AUFPREIS_TEMPLATE":
                        txtBezeichnung.Text += " ";
                        txtFaktor.Text = "0";
                        break;
                }

                calculate();
            }
        }

        /// <summary>
        /// Example: a net sum of 250.00 with factor 35 gives 250.00/100*35 = 87.50. Parsing uses
        /// the current culture. When parsing fails, the price field keeps its previous value.
        /// </summary>
        private void calculate()
        {
            decimal faktor;

            if (decimal.TryParse(txtFaktor.Text, out faktor))
            {
                decimal preis = Math.Round(abschnittNetto/100*faktor, 2);
                txtPreis.Text = preis.ToString("N2");
            }
        }

        /// <summary>
        /// The price is read back from the N2-formatted field, and the default decimal parse
        /// accepts its group separators. The callback is skipped when nothing is selected, no
        /// callback exists or parsing fails. The form closes in every case.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            decimal preis;

            if (cmbZuschlaege.SelectedItem != null &&
                CreateZuschlagsabschnitt != null &&
                decimal.TryParse(txtPreis.Text, out preis))
            {
                CreateZuschlagsabschnitt.Invoke(cmbZuschlaege.SelectedItem.ToString(), txtBezeichnung.Text, preis);
            }

            Close();
        }

        private void txtFaktor_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting zero fires TextChanged, so the price drops to 0.00.
        /// </summary>
        private void pbClear_Click(object sender, EventArgs e)
        {
            txtFaktor.Text = "0";
        }

        private void txtFaktor_TextChanged(object sender, EventArgs e)
        {
            calculate();
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// char.IsPunctuation counts '#' as punctuation, so it is rejected explicitly. Digits,
        /// control keys and other punctuation such as the decimal comma pass.
        /// </summary>
        private void txtFaktor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar)) ||
                e.KeyChar == '#')
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            schoPanel1 = new SchoPanel();
            transparentLabel4 = new transparentLabel();
            cmbZuschlaege = new ComboBox();
            pbClear = new SchoPictureBox();
            txtAbschnittssumme = new SchoTextBox();
            transparentLabel3 = new transparentLabel();
            txtPreis = new SchoTextBox();
            transparentLabel1 = new transparentLabel();
            txtBezeichnung = new SchoTextBox();
            transparentLabel2 = new transparentLabel();
            txtFaktor = new SchoTextBox();
            lblFrachtkosten = new transparentLabel();
            btnDiscard = new SchoButton();
            btnSave = new SchoButton();
            pictureBox1 = new PictureBox();
            schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (pbClear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).BeginInit();
            SuspendLayout();
            schoPanel1.Controls.Add(transparentLabel4);
            schoPanel1.Controls.Add(cmbZuschlaege);
            schoPanel1.Controls.Add(pbClear);
            schoPanel1.Controls.Add(txtAbschnittssumme);
            schoPanel1.Controls.Add(transparentLabel3);
            schoPanel1.Controls.Add(txtPreis);
            schoPanel1.Controls.Add(transparentLabel1);
            schoPanel1.Controls.Add(txtBezeichnung);
            schoPanel1.Controls.Add(transparentLabel2);
            schoPanel1.Controls.Add(txtFaktor);
            schoPanel1.Controls.Add(lblFrachtkosten);
            schoPanel1.Controls.Add(btnDiscard);
            schoPanel1.Controls.Add(btnSave);
            schoPanel1.Controls.Add(pictureBox1);
            schoPanel1.Dock = DockStyle.Fill;
            schoPanel1.Location = new Point(0, 0);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new Size(541, 181);
            schoPanel1.TabIndex = 68;
            schoPanel1.UACAffected = true;
            transparentLabel4.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            transparentLabel4.AutoSize = true;
            transparentLabel4.ClickThrough = false;
            transparentLabel4.Location = new Point(12, 11);
            transparentLabel4.Name = "transparentLabel4";
            transparentLabel4.NoTranslate = false;
            transparentLabel4.OverWriteEnabled = false;
            transparentLabel4.Size = new Size(65, 13);
            transparentLabel4.TabIndex = 114;
            transparentLabel4.Text = "ZUSCHLAG";
            transparentLabel4.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            cmbZuschlaege.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbZuschlaege.FlatStyle = FlatStyle.Flat;
            cmbZuschlaege.FormattingEnabled = true;
            cmbZuschlaege.Location = new Point(83, 8);
            cmbZuschlaege.Name = "cmbZuschlaege";
            cmbZuschlaege.Size = new Size(286, 21);
            cmbZuschlaege.TabIndex = 113;
            cmbZuschlaege.SelectedValueChanged += new EventHandler(cmbZuschlaege_SelectedValueChanged);
            pbClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            pbClear.BackgroundImageLayout = ImageLayout.Stretch;
            pbClear.Cursor = Cursors.Hand;
            pbClear.DialogResult = DialogResult.None;
            pbClear.Image = Grafik.closetab;
            pbClear.Location = new Point(255, 127);
            pbClear.Name = "pbClear";
            pbClear.Size = new Size(20, 20);
            pbClear.TabIndex = 112;
            pbClear.TabStop = false;
            pbClear.UACAffected = true;
            pbClear.Click += new EventHandler(pbClear_Click);
            txtAbschnittssumme.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtAbschnittssumme.Location = new Point(187, 101);
            txtAbschnittssumme.Name = "txtAbschnittssumme";
            txtAbschnittssumme.ReadOnly = true;
            txtAbschnittssumme.Size = new Size(114, 20);
            txtAbschnittssumme.TabIndex = 74;
            txtAbschnittssumme.Text = "0,00";
            txtAbschnittssumme.TextAlign = HorizontalAlignment.Right;
            txtAbschnittssumme.UACAffected = true;
            transparentLabel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            transparentLabel3.AutoSize = true;
            transparentLabel3.ClickThrough = false;
            transparentLabel3.Location = new Point(15, 104);
            transparentLabel3.Name = "transparentLabel3";
            transparentLabel3.NoTranslate = false;
            transparentLabel3.OverWriteEnabled = false;
            transparentLabel3.Size = new Size(166, 13);
            transparentLabel3.TabIndex = 73;
            transparentLabel3.Text = "ABSCHNITTSSUMME_BRUTTO";
            transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            txtPreis.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtPreis.Location = new Point(187, 152);
            txtPreis.Name = "txtPreis";
            txtPreis.ReadOnly = true;
            txtPreis.Size = new Size(114, 20);
            txtPreis.TabIndex = 72;
            txtPreis.Text = "0,00";
            txtPreis.TextAlign = HorizontalAlignment.Right;
            txtPreis.UACAffected = true;
            transparentLabel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            transparentLabel1.AutoSize = true;
            transparentLabel1.ClickThrough = false;
            transparentLabel1.Location = new Point(15, 152);
            transparentLabel1.Name = "transparentLabel1";
            transparentLabel1.NoTranslate = false;
            transparentLabel1.OverWriteEnabled = false;
            transparentLabel1.Size = new Size(104, 13);
            transparentLabel1.TabIndex = 71;
            transparentLabel1.Text = "ZUSCHLAGSPREIS";
            transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            txtBezeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtBezeichnung.Location = new Point(15, 61);
            txtBezeichnung.Multiline = true;
            txtBezeichnung.Name = "txtBezeichnung";
            txtBezeichnung.Size = new Size(517, 35);
            txtBezeichnung.TabIndex = 69;
            txtBezeichnung.UACAffected = true;
            transparentLabel2.AutoSize = true;
            transparentLabel2.ClickThrough = false;
            transparentLabel2.Location = new Point(12, 45);
            transparentLabel2.Name = "transparentLabel2";
            transparentLabel2.NoTranslate = false;
            transparentLabel2.OverWriteEnabled = false;
            transparentLabel2.Size = new Size(85, 13);
            transparentLabel2.TabIndex = 70;
            transparentLabel2.Text = "BEZEICHNUNG";
            transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            txtFaktor.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtFaktor.Location = new Point(187, 126);
            txtFaktor.Name = "txtFaktor";
            txtFaktor.Size = new Size(64, 20);
            txtFaktor.TabIndex = 1;
            txtFaktor.Text = "0,00";
            txtFaktor.TextAlign = HorizontalAlignment.Right;
            txtFaktor.UACAffected = true;
            txtFaktor.TextChanged += new EventHandler(txtFaktor_TextChanged);
            txtFaktor.KeyPress += new KeyPressEventHandler(txtFaktor_KeyPress);
            txtFaktor.Leave += new EventHandler(txtFaktor_Leave);
            lblFrachtkosten.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            lblFrachtkosten.AutoSize = true;
            lblFrachtkosten.ClickThrough = false;
            lblFrachtkosten.Location = new Point(15, 129);
            lblFrachtkosten.Name = "lblFrachtkosten";
            lblFrachtkosten.NoTranslate = false;
            lblFrachtkosten.OverWriteEnabled = false;
            lblFrachtkosten.Size = new Size(123, 13);
            lblFrachtkosten.TabIndex = 66;
            lblFrachtkosten.Text = "ZUSCHLAG_PROZENT";
            lblFrachtkosten.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            btnDiscard.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDiscard.BackgroundImageLayout = ImageLayout.Stretch;
            btnDiscard.DialogResult = DialogResult.Cancel;
            btnDiscard.Location = new Point(310, 150);
            btnDiscard.Name = "btnDiscard";
            btnDiscard.Size = new Size(107, 23);
            btnDiscard.TabIndex = 4;
            btnDiscard.Text = "ABBRECHEN";
            btnDiscard.UACAffected = true;
            btnDiscard.UseVisualStyleBackColor = true;
            btnDiscard.Click += new EventHandler(btnDiscard_Click);
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            btnSave.DialogResult = DialogResult.OK;
            btnSave.Location = new Point(425, 150);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(107, 23);
            btnSave.TabIndex = 3;
            btnSave.Text = "UEBERNEHMEN";
            btnSave.UACAffected = true;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            pictureBox1.Image = Properties.Resources.percent_picture;
            pictureBox1.Location = new Point(481, 7);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(48, 48);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 115;
            pictureBox1.TabStop = false;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(541, 181);
            Controls.Add(schoPanel1);
            MaximizeBox = false;
            MaximumSize = new Size(557, 220);
            MinimizeBox = false;
            MinimumSize = new Size(557, 220);
            Name = "frmZuschlagPelnelix";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmZuschlagPelnelix_Load);
            schoPanel1.ResumeLayout(false);
            schoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (pbClear)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (pictureBox1)).EndInit();
            ResumeLayout(false);
        }
    }
}
