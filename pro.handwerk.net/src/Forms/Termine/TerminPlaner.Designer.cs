namespace pro.handwerk.net.Forms.Termine
{
    partial class TerminPlaner
    {
        private System.ComponentModel.IContainer components = null;
        private PanelDoubleBuffered pnlWoche;
        private SchoPanel pnlKopf;
        private SchoButton btnZurueck;
        private SchoButton btnHeute;
        private SchoButton btnVor;
        private System.Windows.Forms.Label lblWoche;
        private System.Windows.Forms.Label lblProjekt;
        private SchoButton btnProjektEntfernen;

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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlWoche = new PanelDoubleBuffered();
            this.pnlKopf = new SchoPanel();
            this.btnZurueck = new SchoButton();
            this.btnHeute = new SchoButton();
            this.btnVor = new SchoButton();
            this.lblWoche = new System.Windows.Forms.Label();
            this.lblProjekt = new System.Windows.Forms.Label();
            this.btnProjektEntfernen = new SchoButton();
            this.pnlWoche.SuspendLayout();
            this.pnlKopf.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWoche
            // 
            this.pnlWoche.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWoche.Name = "pnlWoche";
            this.pnlWoche.TabIndex = 0;
            this.pnlWoche.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlWoche_Paint);
            this.pnlWoche.Resize += new System.EventHandler(this.pnlWoche_Resize);
            this.pnlWoche.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlWoche_MouseDoubleClick);
            this.pnlWoche.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlWoche_MouseDown);
            this.pnlWoche.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlWoche_MouseUp);
            // 
            // pnlKopf
            // 
            this.pnlKopf.Controls.Add(this.btnZurueck);
            this.pnlKopf.Controls.Add(this.btnHeute);
            this.pnlKopf.Controls.Add(this.btnVor);
            this.pnlKopf.Controls.Add(this.lblWoche);
            this.pnlKopf.Controls.Add(this.lblProjekt);
            this.pnlKopf.Controls.Add(this.btnProjektEntfernen);
            this.pnlKopf.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlKopf.Name = "pnlKopf";
            this.pnlKopf.Size = new System.Drawing.Size(900, 34);
            this.pnlKopf.TabIndex = 1;
            // 
            // btnZurueck
            // 
            this.btnZurueck.UACAffected = true;
            this.btnZurueck.UseVisualStyleBackColor = true;
            this.btnZurueck.Location = new System.Drawing.Point(6, 5);
            this.btnZurueck.Name = "btnZurueck";
            this.btnZurueck.Size = new System.Drawing.Size(40, 23);
            this.btnZurueck.TabIndex = 0;
            this.btnZurueck.Text = "<";
            this.btnZurueck.Click += new System.EventHandler(this.btnZurueck_Click);
            // 
            // btnHeute
            // 
            this.btnHeute.UACAffected = true;
            this.btnHeute.UseVisualStyleBackColor = true;
            this.btnHeute.Location = new System.Drawing.Point(50, 5);
            this.btnHeute.Name = "btnHeute";
            this.btnHeute.Size = new System.Drawing.Size(80, 23);
            this.btnHeute.TabIndex = 1;
            this.btnHeute.Text = "HEUTE";
            this.btnHeute.Click += new System.EventHandler(this.btnHeute_Click);
            // 
            // btnVor
            // 
            this.btnVor.UACAffected = true;
            this.btnVor.UseVisualStyleBackColor = true;
            this.btnVor.Location = new System.Drawing.Point(134, 5);
            this.btnVor.Name = "btnVor";
            this.btnVor.Size = new System.Drawing.Size(40, 23);
            this.btnVor.TabIndex = 2;
            this.btnVor.Text = ">";
            this.btnVor.Click += new System.EventHandler(this.btnVor_Click);
            // 
            // lblWoche
            // 
            this.lblWoche.Location = new System.Drawing.Point(184, 10);
            this.lblWoche.Name = "lblWoche";
            this.lblWoche.Size = new System.Drawing.Size(200, 15);
            this.lblWoche.TabIndex = 3;
            this.lblWoche.Text = "";
            // 
            // lblProjekt
            // 
            this.lblProjekt.Location = new System.Drawing.Point(400, 10);
            this.lblProjekt.Name = "lblProjekt";
            this.lblProjekt.Size = new System.Drawing.Size(360, 15);
            this.lblProjekt.TabIndex = 4;
            this.lblProjekt.Text = "";
            // 
            // btnProjektEntfernen
            // 
            this.btnProjektEntfernen.UACAffected = true;
            this.btnProjektEntfernen.UseVisualStyleBackColor = true;
            this.btnProjektEntfernen.Location = new System.Drawing.Point(766, 5);
            this.btnProjektEntfernen.Name = "btnProjektEntfernen";
            this.btnProjektEntfernen.Size = new System.Drawing.Size(120, 23);
            this.btnProjektEntfernen.TabIndex = 5;
            this.btnProjektEntfernen.Text = "BTN_TERMIN_PROJEKT_ENTFERNEN";
            this.btnProjektEntfernen.Click += new System.EventHandler(this.btnProjektEntfernen_Click);
            // 
            // TerminPlaner
            // 
            this.Controls.Add(this.pnlWoche);
            this.Controls.Add(this.pnlKopf);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MinimumSize = new System.Drawing.Size(900, 560);
            this.Size = new System.Drawing.Size(900, 560);
            this.Name = "TerminPlaner";
            this.Load += new System.EventHandler(this.TerminPlaner_Load);
            this.pnlKopf.ResumeLayout(false);
            this.pnlKopf.PerformLayout();
            this.pnlWoche.ResumeLayout(false);
            this.pnlWoche.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
