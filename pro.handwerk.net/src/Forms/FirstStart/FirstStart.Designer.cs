namespace pro.handwerk.net.Forms.FirstStart
{
    partial class FirstStart
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblTitel = new System.Windows.Forms.Label();
            this.lblText = new System.Windows.Forms.Label();
            this.rbEinzelplatz = new System.Windows.Forms.RadioButton();
            this.rbNetzwerk = new System.Windows.Forms.RadioButton();
            this.txtPfad = new pro.handwerk.net.SchoTextBox();
            this.btnPfad = new pro.handwerk.net.SchoButton();
            this.rbServer = new System.Windows.Forms.RadioButton();
            this.btnAbbrechen = new pro.handwerk.net.SchoButton();
            this.btnWeiter = new pro.handwerk.net.SchoButton();
            this.SuspendLayout();
            // 
            // lblTitel
            // 
            this.lblTitel.Location = new System.Drawing.Point(12, 9);
            this.lblTitel.Name = "lblTitel";
            this.lblTitel.Size = new System.Drawing.Size(470, 20);
            this.lblTitel.TabIndex = 0;
            this.lblTitel.Text = "ERSTER_START";
            this.lblTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(12, 30);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(470, 36);
            this.lblText.TabIndex = 1;
            this.lblText.Text = "ERSTER_START_TEXT";
            // 
            // rbEinzelplatz
            // 
            this.rbEinzelplatz.Location = new System.Drawing.Point(15, 68);
            this.rbEinzelplatz.Name = "rbEinzelplatz";
            this.rbEinzelplatz.Size = new System.Drawing.Size(470, 22);
            this.rbEinzelplatz.TabIndex = 2;
            this.rbEinzelplatz.Text = "EINZELPLATZ";
            this.rbEinzelplatz.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbNetzwerk
            // 
            this.rbNetzwerk.Location = new System.Drawing.Point(15, 92);
            this.rbNetzwerk.Name = "rbNetzwerk";
            this.rbNetzwerk.Size = new System.Drawing.Size(470, 22);
            this.rbNetzwerk.TabIndex = 3;
            this.rbNetzwerk.Text = "NETZWERK_ORDNER";
            this.rbNetzwerk.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // txtPfad
            // 
            this.txtPfad.Location = new System.Drawing.Point(35, 116);
            this.txtPfad.Name = "txtPfad";
            this.txtPfad.Size = new System.Drawing.Size(360, 20);
            this.txtPfad.TabIndex = 4;
            // 
            // btnPfad
            // 
            this.btnPfad.Location = new System.Drawing.Point(401, 114);
            this.btnPfad.Name = "btnPfad";
            this.btnPfad.Size = new System.Drawing.Size(40, 23);
            this.btnPfad.TabIndex = 5;
            this.btnPfad.Text = "...";
            this.btnPfad.UACAffected = false;
            this.btnPfad.UseVisualStyleBackColor = true;
            this.btnPfad.Click += new System.EventHandler(this.btnPfad_Click);
            // 
            // rbServer
            // 
            this.rbServer.Location = new System.Drawing.Point(15, 142);
            this.rbServer.Name = "rbServer";
            this.rbServer.Size = new System.Drawing.Size(470, 22);
            this.rbServer.TabIndex = 6;
            this.rbServer.Text = "MYSQL_SERVER";
            this.rbServer.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(265, 175);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(100, 23);
            this.btnAbbrechen.TabIndex = 7;
            this.btnAbbrechen.Text = "ABBRECHEN";
            this.btnAbbrechen.UACAffected = false;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
            // 
            // btnWeiter
            // 
            this.btnWeiter.Location = new System.Drawing.Point(371, 175);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Size = new System.Drawing.Size(100, 23);
            this.btnWeiter.TabIndex = 8;
            this.btnWeiter.Text = "OK";
            this.btnWeiter.UACAffected = false;
            this.btnWeiter.UseVisualStyleBackColor = true;
            this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
            // 
            // FirstStart
            // 
            this.AcceptButton = this.btnWeiter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(584, 250);
            this.Controls.Add(this.lblTitel);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.rbEinzelplatz);
            this.Controls.Add(this.rbNetzwerk);
            this.Controls.Add(this.txtPfad);
            this.Controls.Add(this.btnPfad);
            this.Controls.Add(this.rbServer);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnWeiter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirstStart";
            this.ShowIcon = false;
            this.Text = "FirstStart";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitel;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.RadioButton rbEinzelplatz;
        private System.Windows.Forms.RadioButton rbNetzwerk;
        private pro.handwerk.net.SchoTextBox txtPfad;
        private pro.handwerk.net.SchoButton btnPfad;
        private System.Windows.Forms.RadioButton rbServer;
        private pro.handwerk.net.SchoButton btnAbbrechen;
        private pro.handwerk.net.SchoButton btnWeiter;
    }
}
