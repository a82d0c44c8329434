namespace pro.handwerk.net.Forms.Tools
{
    partial class frmDateSelect
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls gilt false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.jalrolorGroupBox1 = new pro.handwerk.net.SchoGroupBox();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.jalrolorGroupBox2 = new pro.handwerk.net.SchoGroupBox();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.btnNext = new pro.handwerk.net.SchoButton();
            this.btnCancel = new pro.handwerk.net.SchoButton();
            this.gbBelegarten = new pro.handwerk.net.SchoGroupBox();
            this.listbBelegarten = new System.Windows.Forms.ListBox();
            this.chxStorno = new System.Windows.Forms.CheckBox();
            this.chxNichtGeliefert = new System.Windows.Forms.CheckBox();
            this.chxLieferscheinOR = new System.Windows.Forms.CheckBox();
            this.chxMwSt = new System.Windows.Forms.CheckBox();
            this.chxSum = new System.Windows.Forms.CheckBox();
            this.jalrolorGroupBox1.SuspendLayout();
            this.jalrolorGroupBox2.SuspendLayout();
            this.gbBelegarten.SuspendLayout();
            this.SuspendLayout();
            // 
            // jalrolorGroupBox1
            // 
            this.jalrolorGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.jalrolorGroupBox1.Controls.Add(this.dtpFrom);
            this.jalrolorGroupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox1.Location = new System.Drawing.Point(12, 11);
            this.jalrolorGroupBox1.Name = "jalrolorGroupBox1";
            this.jalrolorGroupBox1.Size = new System.Drawing.Size(283, 49);
            this.jalrolorGroupBox1.TabIndex = 0;
            this.jalrolorGroupBox1.TabStop = false;
            this.jalrolorGroupBox1.Text = "VON";
            this.jalrolorGroupBox1.Translate = true;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpFrom.DropDownAlign = System.Windows.Forms.LeftRightAlignment.Right;
            this.dtpFrom.Location = new System.Drawing.Point(3, 16);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(277, 20);
            this.dtpFrom.TabIndex = 0;
            this.dtpFrom.CloseUp += new System.EventHandler(this.dtpFrom_CloseUp);
            // 
            // jalrolorGroupBox2
            // 
            this.jalrolorGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.jalrolorGroupBox2.Controls.Add(this.dtpTo);
            this.jalrolorGroupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.jalrolorGroupBox2.Location = new System.Drawing.Point(12, 64);
            this.jalrolorGroupBox2.Name = "jalrolorGroupBox2";
            this.jalrolorGroupBox2.Size = new System.Drawing.Size(283, 49);
            this.jalrolorGroupBox2.TabIndex = 1;
            this.jalrolorGroupBox2.TabStop = false;
            this.jalrolorGroupBox2.Text = "BIS";
            this.jalrolorGroupBox2.Translate = true;
            // 
            // dtpTo
            // 
            this.dtpTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtpTo.Location = new System.Drawing.Point(3, 16);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(277, 20);
            this.dtpTo.TabIndex = 0;
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNext.Location = new System.Drawing.Point(195, 513);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(97, 25);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "WEITER";
            this.btnNext.UACAffected = true;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(92, 513);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(97, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gbBelegarten
            // 
            this.gbBelegarten.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbBelegarten.Controls.Add(this.listbBelegarten);
            this.gbBelegarten.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gbBelegarten.Location = new System.Drawing.Point(12, 115);
            this.gbBelegarten.Name = "gbBelegarten";
            this.gbBelegarten.Size = new System.Drawing.Size(283, 273);
            this.gbBelegarten.TabIndex = 6;
            this.gbBelegarten.TabStop = false;
            this.gbBelegarten.Text = "BELEGART";
            this.gbBelegarten.Translate = true;
            // 
            // listbBelegarten
            // 
            this.listbBelegarten.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listbBelegarten.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.listbBelegarten.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listbBelegarten.FormattingEnabled = true;
            this.listbBelegarten.ItemHeight = 15;
            this.listbBelegarten.Location = new System.Drawing.Point(3, 16);
            this.listbBelegarten.Name = "listbBelegarten";
            this.listbBelegarten.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listbBelegarten.Size = new System.Drawing.Size(277, 254);
            this.listbBelegarten.TabIndex = 0;
            // 
            // chxStorno
            // 
            this.chxStorno.AutoSize = true;
            this.chxStorno.Location = new System.Drawing.Point(15, 392);
            this.chxStorno.Name = "chxStorno";
            this.chxStorno.Size = new System.Drawing.Size(91, 17);
            this.chxStorno.TabIndex = 13;
            this.chxStorno.Text = "MITSTORNO";
            this.chxStorno.UseVisualStyleBackColor = true;
            this.chxStorno.CheckedChanged += new System.EventHandler(this.chxStorno_CheckedChanged);
            // 
            // chxNichtGeliefert
            // 
            this.chxNichtGeliefert.AutoSize = true;
            this.chxNichtGeliefert.Location = new System.Drawing.Point(15, 415);
            this.chxNichtGeliefert.Name = "chxNichtGeliefert";
            this.chxNichtGeliefert.Size = new System.Drawing.Size(124, 17);
            this.chxNichtGeliefert.TabIndex = 14;
            this.chxNichtGeliefert.Text = "NICHT_GELIEFERT";
            this.chxNichtGeliefert.UseVisualStyleBackColor = true;
            this.chxNichtGeliefert.CheckedChanged += new System.EventHandler(this.chxNichtGeliefert_CheckedChanged);
            // 
            // chxLieferscheinOR
            // 
            this.chxLieferscheinOR.AutoSize = true;
            this.chxLieferscheinOR.Location = new System.Drawing.Point(15, 441);
            this.chxLieferscheinOR.Name = "chxLieferscheinOR";
            this.chxLieferscheinOR.Size = new System.Drawing.Size(154, 17);
            this.chxLieferscheinOR.TabIndex = 15;
            this.chxLieferscheinOR.Text = "LIEFERSCHEIN_OHNE_R";
            this.chxLieferscheinOR.UseVisualStyleBackColor = true;
            this.chxLieferscheinOR.CheckedChanged += new System.EventHandler(this.chxLieferscheinOR_CheckedChanged);
            // 
            // chxMwSt
            // 
            this.chxMwSt.AutoSize = true;
            this.chxMwSt.Location = new System.Drawing.Point(15, 464);
            this.chxMwSt.Name = "chxMwSt";
            this.chxMwSt.Size = new System.Drawing.Size(134, 17);
            this.chxMwSt.TabIndex = 16;
            this.chxMwSt.Text = "MWST_AUFTEILUNG";
            this.chxMwSt.UseVisualStyleBackColor = true;
            this.chxMwSt.CheckedChanged += new System.EventHandler(this.chxMwSt_CheckedChanged);
            // 
            // chxSum
            // 
            this.chxSum.AutoSize = true;
            this.chxSum.Location = new System.Drawing.Point(15, 487);
            this.chxSum.Name = "chxSum";
            this.chxSum.Size = new System.Drawing.Size(123, 17);
            this.chxSum.TabIndex = 17;
            this.chxSum.Text = "SUMME_MANUELL";
            this.chxSum.UseVisualStyleBackColor = true;
            this.chxSum.CheckedChanged += new System.EventHandler(this.chxSum_CheckedChanged);
            // 
            // frmDateSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(300, 546);
            this.Controls.Add(this.chxSum);
            this.Controls.Add(this.chxMwSt);
            this.Controls.Add(this.chxLieferscheinOR);
            this.Controls.Add(this.chxNichtGeliefert);
            this.Controls.Add(this.chxStorno);
            this.Controls.Add(this.gbBelegarten);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.jalrolorGroupBox2);
            this.Controls.Add(this.jalrolorGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(316, 800);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(316, 547);
            this.Name = "frmDateSelect";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zeitraum auswählen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDateSelect_FormClosing);
            this.Load += new System.EventHandler(this.frmDateSelect_Load);
            this.jalrolorGroupBox1.ResumeLayout(false);
            this.jalrolorGroupBox2.ResumeLayout(false);
            this.gbBelegarten.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private SchoGroupBox jalrolorGroupBox1;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private SchoGroupBox jalrolorGroupBox2;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private SchoButton btnNext;
        private SchoButton btnCancel;
        private SchoGroupBox gbBelegarten;
        private System.Windows.Forms.ListBox listbBelegarten;
        private System.Windows.Forms.CheckBox chxStorno;
        private System.Windows.Forms.CheckBox chxNichtGeliefert;
        private System.Windows.Forms.CheckBox chxLieferscheinOR;
        private System.Windows.Forms.CheckBox chxMwSt;
        private System.Windows.Forms.CheckBox chxSum;
    }
}
