using pro.handwerk.net.Forms;

namespace pro.handwerk.net.Klassen.Helper
{
    partial class frmEditFormArtikel
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.schoTabControl1 = new SchoTabControl();
            this.tpBezeichnung = new System.Windows.Forms.TabPage();
            this.txtBezeichnung = new SchoTextBox();
            this.bindingSourcePosition = new System.Windows.Forms.BindingSource(this.components);
            this.tpZusatz = new System.Windows.Forms.TabPage();
            this.txtZusatzinfo = new SchoTextBox();
            this.tpDetails = new System.Windows.Forms.TabPage();
            this.txtDetails = new SchoTextBox();
            this.pnlCalcPosition = new SchoPanel();
            this.schoGroupBox2 = new SchoGroupBox();
            this.cmbWerkstoff = new SchoCombobox();
            this.transparentLabel24 = new transparentLabel();
            this.cmbArtikellaengeEinheit = new SchoCombobox();
            this.cmbArtikelGewichtEinheit = new SchoCombobox();
            this.schoGroupBox6 = new SchoGroupBox();
            this.txtLaenge = new SchoTextBox();
            this.schoGroupBox5 = new SchoGroupBox();
            this.txtGewicht = new SchoTextBox();
            this.gpWaehrung = new SchoGroupBox();
            this.txtEuro = new SchoTextBox();
            this.schoGroupBox3 = new SchoGroupBox();
            this.txtMwSt = new SchoTextBox();
            this.schoGroupBox1 = new SchoGroupBox();
            this.txtArtnr = new SchoTextBox();
            this.btnSave = new SchoButton();
            this.schoGroupBox7 = new SchoGroupBox();
            this.schoTextBox1 = new SchoTextBox();
            this.schoTabControl1.SuspendLayout();
            this.tpBezeichnung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePosition)).BeginInit();
            this.tpZusatz.SuspendLayout();
            this.tpDetails.SuspendLayout();
            this.schoGroupBox2.SuspendLayout();
            this.schoGroupBox6.SuspendLayout();
            this.schoGroupBox5.SuspendLayout();
            this.gpWaehrung.SuspendLayout();
            this.schoGroupBox3.SuspendLayout();
            this.schoGroupBox1.SuspendLayout();
            this.schoGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // schoTabControl1
            // 
            this.schoTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTabControl1.closeAble = false;
            this.schoTabControl1.Controls.Add(this.tpBezeichnung);
            this.schoTabControl1.Controls.Add(this.tpZusatz);
            this.schoTabControl1.Controls.Add(this.tpDetails);
            this.schoTabControl1.Location = new System.Drawing.Point(6, 51);
            this.schoTabControl1.Name = "schoTabControl1";
            this.schoTabControl1.SelectedIndex = 0;
            this.schoTabControl1.Size = new System.Drawing.Size(380, 238);
            this.schoTabControl1.TabIndex = 65;
            this.schoTabControl1.translate = true;
            // 
            // tpBezeichnung
            // 
            this.tpBezeichnung.BackColor = System.Drawing.Color.White;
            this.tpBezeichnung.Controls.Add(this.txtBezeichnung);
            this.tpBezeichnung.Location = new System.Drawing.Point(4, 22);
            this.tpBezeichnung.Name = "tpBezeichnung";
            this.tpBezeichnung.Padding = new System.Windows.Forms.Padding(3);
            this.tpBezeichnung.Size = new System.Drawing.Size(372, 212);
            this.tpBezeichnung.TabIndex = 0;
            this.tpBezeichnung.Text = "BEZEICHNUNG";
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "Bezeichnung", true));
            this.txtBezeichnung.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBezeichnung.Location = new System.Drawing.Point(3, 3);
            this.txtBezeichnung.Multiline = true;
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBezeichnung.Size = new System.Drawing.Size(366, 206);
            this.txtBezeichnung.TabIndex = 2;
            this.txtBezeichnung.UACAffected = true;
            this.txtBezeichnung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBezeichnung_KeyDown);
            // 
            // bindingSourcePosition
            // 
            this.bindingSourcePosition.DataSource = typeof(BelegPosition);
            // 
            // tpZusatz
            // 
            this.tpZusatz.Controls.Add(this.txtZusatzinfo);
            this.tpZusatz.Location = new System.Drawing.Point(4, 22);
            this.tpZusatz.Name = "tpZusatz";
            this.tpZusatz.Padding = new System.Windows.Forms.Padding(3);
            this.tpZusatz.Size = new System.Drawing.Size(372, 212);
            this.tpZusatz.TabIndex = 2;
            this.tpZusatz.Text = "ZUSATZINFO";
            this.tpZusatz.UseVisualStyleBackColor = true;
            // 
            // txtZusatzinfo
            // 
            this.txtZusatzinfo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "Pos_zusatz", true));
            this.txtZusatzinfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZusatzinfo.Location = new System.Drawing.Point(3, 3);
            this.txtZusatzinfo.Multiline = true;
            this.txtZusatzinfo.Name = "txtZusatzinfo";
            this.txtZusatzinfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtZusatzinfo.Size = new System.Drawing.Size(366, 206);
            this.txtZusatzinfo.TabIndex = 3;
            this.txtZusatzinfo.UACAffected = true;
            // 
            // tpDetails
            // 
            this.tpDetails.BackColor = System.Drawing.Color.White;
            this.tpDetails.Controls.Add(this.txtDetails);
            this.tpDetails.Location = new System.Drawing.Point(4, 22);
            this.tpDetails.Name = "tpDetails";
            this.tpDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tpDetails.Size = new System.Drawing.Size(372, 212);
            this.tpDetails.TabIndex = 1;
            this.tpDetails.Text = "DETAILS";
            // 
            // txtDetails
            // 
            this.txtDetails.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "Pos_Details", true));
            this.txtDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDetails.Location = new System.Drawing.Point(3, 3);
            this.txtDetails.Multiline = true;
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDetails.Size = new System.Drawing.Size(366, 206);
            this.txtDetails.TabIndex = 3;
            this.txtDetails.UACAffected = true;
            // 
            // pnlCalcPosition
            // 
            this.pnlCalcPosition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlCalcPosition.BackgroundImage = global::pro.handwerk.net.Properties.Resources.if_calculator_1214650;
            this.pnlCalcPosition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCalcPosition.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlCalcPosition.Location = new System.Drawing.Point(96, 293);
            this.pnlCalcPosition.Name = "pnlCalcPosition";
            this.pnlCalcPosition.Size = new System.Drawing.Size(36, 37);
            this.pnlCalcPosition.TabIndex = 64;
            this.pnlCalcPosition.UACAffected = true;
            this.pnlCalcPosition.Visible = false;
            this.pnlCalcPosition.Click += new System.EventHandler(this.pnlCalcPosition_Click);
            this.pnlCalcPosition.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCalcPosition_Paint);
            // 
            // schoGroupBox2
            // 
            this.schoGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoGroupBox2.Controls.Add(this.cmbWerkstoff);
            this.schoGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox2.Location = new System.Drawing.Point(236, 291);
            this.schoGroupBox2.Name = "schoGroupBox2";
            this.schoGroupBox2.Size = new System.Drawing.Size(150, 39);
            this.schoGroupBox2.TabIndex = 63;
            this.schoGroupBox2.TabStop = false;
            this.schoGroupBox2.Text = "WERKSTOFF";
            this.schoGroupBox2.Translate = true;
            // 
            // cmbWerkstoff
            // 
            this.cmbWerkstoff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbWerkstoff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbWerkstoff.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourcePosition, "Werkstoff", true) { DataSourceNullValue = null });
            this.cmbWerkstoff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWerkstoff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.cmbWerkstoff.FormattingEnabled = true;
            this.cmbWerkstoff.Location = new System.Drawing.Point(6, 15);
            this.cmbWerkstoff.Name = "cmbWerkstoff";
            this.cmbWerkstoff.Size = new System.Drawing.Size(138, 21);
            this.cmbWerkstoff.TabIndex = 54;
            this.cmbWerkstoff.UACAffected = true;
            // 
            // transparentLabel24
            // 
            this.transparentLabel24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.transparentLabel24.AutoSize = true;
            this.transparentLabel24.ClickThrough = false;
            this.transparentLabel24.Location = new System.Drawing.Point(213, 310);
            this.transparentLabel24.Name = "transparentLabel24";
            this.transparentLabel24.NoTranslate = false;
            this.transparentLabel24.OverWriteEnabled = false;
            this.transparentLabel24.Size = new System.Drawing.Size(15, 13);
            this.transparentLabel24.TabIndex = 62;
            this.transparentLabel24.Text = "%";
            this.transparentLabel24.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbArtikellaengeEinheit
            // 
            this.cmbArtikellaengeEinheit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbArtikellaengeEinheit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbArtikellaengeEinheit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourcePosition, "Einheit_laenge", true) { DataSourceNullValue = null });
            this.cmbArtikellaengeEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArtikellaengeEinheit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.cmbArtikellaengeEinheit.FormattingEnabled = true;
            this.cmbArtikellaengeEinheit.Items.AddRange(new object[] {
            "m",
            "cm",
            "mm"});
            this.cmbArtikellaengeEinheit.Location = new System.Drawing.Point(225, 348);
            this.cmbArtikellaengeEinheit.Name = "cmbArtikellaengeEinheit";
            this.cmbArtikellaengeEinheit.Size = new System.Drawing.Size(36, 21);
            this.cmbArtikellaengeEinheit.TabIndex = 9;
            this.cmbArtikellaengeEinheit.UACAffected = true;
            // 
            // cmbArtikelGewichtEinheit
            // 
            this.cmbArtikelGewichtEinheit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbArtikelGewichtEinheit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cmbArtikelGewichtEinheit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.bindingSourcePosition, "Einheit_gewicht", true) { DataSourceNullValue = null });
            this.cmbArtikelGewichtEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbArtikelGewichtEinheit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.cmbArtikelGewichtEinheit.FormattingEnabled = true;
            this.cmbArtikelGewichtEinheit.Items.AddRange(new object[] {
            "kg",
            "g",
            "mg"});
            this.cmbArtikelGewichtEinheit.Location = new System.Drawing.Point(93, 349);
            this.cmbArtikelGewichtEinheit.Name = "cmbArtikelGewichtEinheit";
            this.cmbArtikelGewichtEinheit.Size = new System.Drawing.Size(36, 21);
            this.cmbArtikelGewichtEinheit.TabIndex = 7;
            this.cmbArtikelGewichtEinheit.UACAffected = true;
            // 
            // schoGroupBox6
            // 
            this.schoGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoGroupBox6.Controls.Add(this.txtLaenge);
            this.schoGroupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox6.Location = new System.Drawing.Point(135, 333);
            this.schoGroupBox6.Name = "schoGroupBox6";
            this.schoGroupBox6.Size = new System.Drawing.Size(84, 39);
            this.schoGroupBox6.TabIndex = 14;
            this.schoGroupBox6.TabStop = false;
            this.schoGroupBox6.Text = "LAENGE";
            this.schoGroupBox6.Translate = true;
            // 
            // txtLaenge
            // 
            this.txtLaenge.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "Laenge", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            // Mono's Binding constructor drops formattingEnabled, without which "N2" is not applied.
            this.txtLaenge.DataBindings[0].FormattingEnabled = true;
            this.txtLaenge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLaenge.Location = new System.Drawing.Point(3, 16);
            this.txtLaenge.Name = "txtLaenge";
            this.txtLaenge.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLaenge.Size = new System.Drawing.Size(78, 20);
            this.txtLaenge.TabIndex = 8;
            this.txtLaenge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLaenge.UACAffected = true;
            // 
            // schoGroupBox5
            // 
            this.schoGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoGroupBox5.Controls.Add(this.txtGewicht);
            this.schoGroupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox5.Location = new System.Drawing.Point(6, 333);
            this.schoGroupBox5.Name = "schoGroupBox5";
            this.schoGroupBox5.Size = new System.Drawing.Size(84, 39);
            this.schoGroupBox5.TabIndex = 13;
            this.schoGroupBox5.TabStop = false;
            this.schoGroupBox5.Text = "GEWICHT";
            this.schoGroupBox5.Translate = true;
            // 
            // txtGewicht
            // 
            this.txtGewicht.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "Gewicht", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtGewicht.DataBindings[0].FormattingEnabled = true;
            this.txtGewicht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGewicht.Location = new System.Drawing.Point(3, 16);
            this.txtGewicht.Name = "txtGewicht";
            this.txtGewicht.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGewicht.Size = new System.Drawing.Size(78, 20);
            this.txtGewicht.TabIndex = 6;
            this.txtGewicht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGewicht.UACAffected = true;
            // 
            // gpWaehrung
            // 
            this.gpWaehrung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gpWaehrung.Controls.Add(this.txtEuro);
            this.gpWaehrung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gpWaehrung.Location = new System.Drawing.Point(3, 291);
            this.gpWaehrung.Name = "gpWaehrung";
            this.gpWaehrung.Size = new System.Drawing.Size(87, 39);
            this.gpWaehrung.TabIndex = 12;
            this.gpWaehrung.TabStop = false;
            this.gpWaehrung.Text = "WAEHRUNG";
            this.gpWaehrung.Translate = true;
            // 
            // txtEuro
            // 
            this.txtEuro.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "EinzelPreis", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtEuro.DataBindings[0].FormattingEnabled = true;
            this.txtEuro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEuro.Location = new System.Drawing.Point(3, 16);
            this.txtEuro.Name = "txtEuro";
            this.txtEuro.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtEuro.Size = new System.Drawing.Size(81, 20);
            this.txtEuro.TabIndex = 4;
            this.txtEuro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEuro.UACAffected = true;
            // 
            // schoGroupBox3
            // 
            this.schoGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoGroupBox3.Controls.Add(this.txtMwSt);
            this.schoGroupBox3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox3.Location = new System.Drawing.Point(138, 291);
            this.schoGroupBox3.Name = "schoGroupBox3";
            this.schoGroupBox3.Size = new System.Drawing.Size(72, 39);
            this.schoGroupBox3.TabIndex = 11;
            this.schoGroupBox3.TabStop = false;
            this.schoGroupBox3.Text = "ST";
            this.schoGroupBox3.Translate = true;
            // 
            // txtMwSt
            // 
            this.txtMwSt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "Steuersatz", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "N2"));
            this.txtMwSt.DataBindings[0].FormattingEnabled = true;
            this.txtMwSt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMwSt.Location = new System.Drawing.Point(3, 16);
            this.txtMwSt.Name = "txtMwSt";
            this.txtMwSt.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMwSt.Size = new System.Drawing.Size(66, 20);
            this.txtMwSt.TabIndex = 5;
            this.txtMwSt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMwSt.UACAffected = true;
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.txtArtnr);
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox1.Location = new System.Drawing.Point(3, 6);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(123, 39);
            this.schoGroupBox1.TabIndex = 9;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "ARTIKELNUMMER";
            this.schoGroupBox1.Translate = true;
            // 
            // txtArtnr
            // 
            this.txtArtnr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "ArtikelNr", true));
            this.txtArtnr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtArtnr.Location = new System.Drawing.Point(3, 16);
            this.txtArtnr.Name = "txtArtnr";
            this.txtArtnr.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtArtnr.Size = new System.Drawing.Size(117, 20);
            this.txtArtnr.TabIndex = 1;
            this.txtArtnr.UACAffected = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Location = new System.Drawing.Point(277, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 26);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "WEITER";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // schoGroupBox7
            // 
            this.schoGroupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.schoGroupBox7.Controls.Add(this.schoTextBox1);
            this.schoGroupBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.schoGroupBox7.Location = new System.Drawing.Point(278, 336);
            this.schoGroupBox7.Name = "schoGroupBox7";
            this.schoGroupBox7.Size = new System.Drawing.Size(108, 39);
            this.schoGroupBox7.TabIndex = 66;
            this.schoGroupBox7.TabStop = false;
            this.schoGroupBox7.Text = "ZUSCHLAG";
            this.schoGroupBox7.Translate = true;
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSourcePosition, "Faktor", true));
            this.schoTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schoTextBox1.Location = new System.Drawing.Point(3, 16);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.ReadOnly = true;
            this.schoTextBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.schoTextBox1.Size = new System.Drawing.Size(102, 20);
            this.schoTextBox1.TabIndex = 8;
            this.schoTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.schoTextBox1.UACAffected = true;
            // 
            // frmEditFormArtikel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(396, 408);
            this.Controls.Add(this.schoGroupBox7);
            this.Controls.Add(this.schoTabControl1);
            this.Controls.Add(this.pnlCalcPosition);
            this.Controls.Add(this.schoGroupBox2);
            this.Controls.Add(this.transparentLabel24);
            this.Controls.Add(this.cmbArtikellaengeEinheit);
            this.Controls.Add(this.cmbArtikelGewichtEinheit);
            this.Controls.Add(this.schoGroupBox6);
            this.Controls.Add(this.schoGroupBox5);
            this.Controls.Add(this.gpWaehrung);
            this.Controls.Add(this.schoGroupBox3);
            this.Controls.Add(this.schoGroupBox1);
            this.Controls.Add(this.btnSave);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(412, 447);
            this.Name = "frmEditFormArtikel";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POSITION_BEARBEITEN";
            this.Load += new System.EventHandler(this.frmEditFormArtikel_Load);
            this.schoTabControl1.ResumeLayout(false);
            this.tpBezeichnung.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourcePosition)).EndInit();
            this.tpZusatz.ResumeLayout(false);
            this.tpDetails.ResumeLayout(false);
            this.schoGroupBox2.ResumeLayout(false);
            this.schoGroupBox6.ResumeLayout(false);
            this.schoGroupBox5.ResumeLayout(false);
            this.gpWaehrung.ResumeLayout(false);
            this.schoGroupBox3.ResumeLayout(false);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoGroupBox7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SchoButton btnSave;
        private SchoTextBox txtBezeichnung;
        private SchoGroupBox schoGroupBox1;
        private SchoTextBox txtArtnr;
        private SchoGroupBox schoGroupBox3;
        private SchoTextBox txtMwSt;
        private SchoGroupBox gpWaehrung;
        private SchoTextBox txtEuro;
        private SchoGroupBox schoGroupBox5;
        private SchoTextBox txtGewicht;
        private SchoGroupBox schoGroupBox6;
        private SchoTextBox txtLaenge;
        private SchoCombobox cmbArtikelGewichtEinheit;
        private SchoCombobox cmbArtikellaengeEinheit;
        private System.Windows.Forms.BindingSource bindingSourcePosition;
        private transparentLabel transparentLabel24;
        private SchoGroupBox schoGroupBox2;
        private SchoCombobox cmbWerkstoff;
        private SchoPanel pnlCalcPosition;
        private SchoTabControl schoTabControl1;
        private System.Windows.Forms.TabPage tpBezeichnung;
        private System.Windows.Forms.TabPage tpDetails;
        private SchoTextBox txtDetails;
        private System.Windows.Forms.TabPage tpZusatz;
        private SchoTextBox txtZusatzinfo;
        private SchoGroupBox schoGroupBox7;
        private SchoTextBox schoTextBox1;
    }
}
