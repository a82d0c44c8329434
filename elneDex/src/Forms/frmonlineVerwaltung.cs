using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using elneDex.Klassen;
using Newtonsoft.Json;

namespace elneDex.Forms
{
    /// <summary>
    /// The changes made on the mobile devices (mobileAgzess.getAuftraege), each with its house, to
    /// be taken over into the office program and marked done.
    /// </summary>
    public class frmonlineVerwaltung : Form
    {
        private string pfad;
        private string user;
        private string pw;
        private DataGridView grid;

        public frmonlineVerwaltung(string _pfad, string _user, string _pw)
        {
            pfad = _pfad;
            user = _user;
            pw = _pw;
            settingsStatic.gartatiaPfad = _pfad;
            settingsStatic.info.openDB();
            this.grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            Button erledigt = new Button { Text = "Erledigt", AutoSize = true };
            erledigt.Click += btnErledigt_Click;
            buttons.Controls.Add(erledigt);
            this.Controls.Add(this.grid);
            this.Controls.Add(buttons);
            this.ClientSize = new System.Drawing.Size(800, 420);
            this.Name = "frmonlineVerwaltung";
            this.Text = "Online-Verwaltung";
            this.Load += (s, e) => laden();
            this.FormClosed += (s, e) => settingsStatic.info.closeDB();
        }

        private void laden()
        {
            string json = new mobileAgzess().getAuftraege(pw, user);
            try
            {
                grid.DataSource = JsonConvert.DeserializeObject<BindingList<onlineVerwaltung>>(json);
            }
            catch (JsonException)
            {
                MessageBox.Show("Fehler beim Laden der Aufträge");
            }
        }

        private void btnErledigt_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grid.SelectedRows)
                new mobileAgzess().setAuftragErledigt(pw, user, ((onlineVerwaltung)row.DataBoundItem).Id);
            laden();
        }

        /// <summary>The text of the first element named key in xml; "" when there is none or xml is no XML.</summary>
        public static string readFromXml(string xml, string key)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                XmlNodeList nodes = doc.GetElementsByTagName(key);
                return nodes.Count > 0 ? nodes[0].InnerText : "";
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
