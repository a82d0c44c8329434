namespace ortplzbox {
    partial class plzbox {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.ortplztxtbox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // ortplztxtbox
            // 
            this.ortplztxtbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ortplztxtbox.Location = new System.Drawing.Point(0, 0);
            this.ortplztxtbox.Margin = new System.Windows.Forms.Padding(0);
            this.ortplztxtbox.Name = "ortplztxtbox";
            this.ortplztxtbox.Size = new System.Drawing.Size(186, 20);
            this.ortplztxtbox.TabIndex = 0;
            this.ortplztxtbox.TextChanged += new System.EventHandler(this.ortplztxtbox_TextChanged);
            this.ortplztxtbox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ortplztxtbox_KeyDown);
            this.ortplztxtbox.Leave += new System.EventHandler(this.ortplztxtbox_Leave);
            // 
            // plzbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ortplztxtbox);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "plzbox";
            this.Size = new System.Drawing.Size(186, 20);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.TextBox ortplztxtbox;
    }
}
