using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using database;

namespace pro.handwerk.net.Forms.SchiedelSupport
{
    /// <summary>
    /// Support for the Schiedel catalogue (supplier web id 1, as in frmKatalogAuswahl): the logo
    /// and the supplier's contact persons as they stand in the supplier data.
    /// </summary>
    public partial class SchiedelSupport : SchoUserControl, ISchoUserControl
    {
        public SchiedelSupport()
        {
            InitializeComponent();
        }

        private void SchiedelSupport_Load(object sender, EventArgs e)
        {
            picLogo.Image = Properties.Resources.schiedel_logo_neu;
            txtKontakt.Text = kontakt();
            OnShown(new EventArgs());
        }

        public string kontakt()
        {
            DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT Id FROM `" + SchoDatabaseObjekt.construct<pro.handwerk.net.Lieferant>(true).databaseName + "` WHERE WebId = @WebId",
                new List<databaseParameter> { new databaseParameter("@WebId", 1) });
            if (dt.Rows.Count == 0)
            {
                return Language.getString("SCHIEDEL_KEIN_LIEFERANT");
            }
            pro.handwerk.net.Lieferant l = SchoDatabaseObjekt.db_load<pro.handwerk.net.Lieferant>(Convert.ToInt64(dt.Rows[0]["Id"]), 3);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(l.Name);
            sb.AppendLine(l.Langtext);
            foreach (PersonBezeichnungLieferant p in l.PersonLieferant.getListe())
            {
                if (p.PersonObjekt == null) continue;
                sb.AppendLine();
                sb.AppendLine(p.Bezeichnung + ": " + p.PersonObjekt.GesamtName);
                foreach (string wert in new[] { p.PersonObjekt.Telefon, p.PersonObjekt.Mobil, p.PersonObjekt.Email })
                {
                    if (!string.IsNullOrEmpty(wert)) sb.AppendLine("    " + wert);
                }
            }
            return sb.ToString().Trim();
        }

        #region ISchoUserControl
        public string controlType()
        {
            return "schiedel";
        }

        public string datenZuControl()
        {
            return "";
        }

        public bool restoreWindowOnStartup()
        {
            return false;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Hersteller;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return "Schiedel";
        }

        public string getHeaderWindowText()
        {
            return "Schiedel";
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
