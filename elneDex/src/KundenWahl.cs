using System;
using System.Windows.Forms;

namespace elneDex
{
    /// <summary>Lists the portal's customers (loadKunden); the chosen one's id is kundenID ("" when none).</summary>
    public class KundenWahl : Form
    {
        public string kundenID = "";
        protected DataGridView grid;
        protected FlowLayoutPanel buttons;
        internal communicate com = new communicate();

        public KundenWahl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.buttons = new FlowLayoutPanel();
            this.SuspendLayout();
            this.grid.Dock = DockStyle.Fill;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.MultiSelect = false;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.buttons.Dock = DockStyle.Bottom;
            this.buttons.Height = 32;
            this.buttons.Controls.Add(knopf("Übernehmen", btnUebernehmen_Click));
            this.ClientSize = new System.Drawing.Size(640, 360);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.buttons);
            this.Name = "KundenWahl";
            this.Text = "Kunde wählen";
            this.Load += new EventHandler(this.KundenWahl_Load);
            this.ResumeLayout(false);
        }

        protected Button knopf(string text, EventHandler click)
        {
            Button b = new Button { Text = text, Width = 150 };
            b.Click += click;
            return b;
        }

        private void KundenWahl_Load(object sender, EventArgs e)
        {
            laden();
        }

        protected void laden()
        {
            grid.DataSource = com.getKunden();
        }

        protected kunden gewaehlt()
        {
            return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as kunden;
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            if (gewaehlt() == null) return;
            kundenID = gewaehlt().Id.ToString();
            Close();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnUebernehmen_Click(sender, e);
        }
    }
}
