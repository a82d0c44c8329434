namespace pro.handwerk.net.Forms.windowList
{
    partial class windowList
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

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.lstWindows = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lstWindows
            // 
            this.lstWindows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstWindows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstWindows.IntegralHeight = false;
            this.lstWindows.Location = new System.Drawing.Point(0, 0);
            this.lstWindows.Name = "lstWindows";
            this.lstWindows.Size = new System.Drawing.Size(200, 400);
            this.lstWindows.TabIndex = 0;
            this.lstWindows.Click += new System.EventHandler(this.lstWindows_Click);
            // 
            // windowList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lstWindows);
            this.Name = "windowList";
            this.Size = new System.Drawing.Size(200, 400);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lstWindows;
    }
}
