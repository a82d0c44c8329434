using System;
using System.Data;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Tools
{
    public partial class frmPreisBerechnung : Form
    {
        public decimal neuerPreis = 0;
        public bool manuellBerechnet = false;

        private belegpos_kalkulation kalk;

        private BelegPosition _belegpos = null;

        public frmPreisBerechnung()
        {
            InitializeComponent();
        }

        public frmPreisBerechnung(BelegPosition belegpos)
        {
            InitializeComponent();
            this._belegpos = belegpos;
        }

        public frmPreisBerechnung(decimal preis, bool manuell)
        {
            InitializeComponent();
        }

        private void frmPreisBerechnung_Load(object sender, EventArgs e)
        {
            this.Text = Language.getString("POSITIONSPREIS_BERECHNUNG");
            this.chxPreisFertig.Text = Language.getString(this.chxPreisFertig.Text);

            this._Init();
        }

        private void _Init()
        {
            if (this._belegpos != null)
            {
                // Only the first matching row is used if the position has several calculation
                // rows.
                string sql = "SELECT * FROM `belegpos_kalkulation` WHERE beleg_pos_id =" + this._belegpos.Id;
                DataTable result = programSettings.dbase.Instance.ExecuteQuery(sql);
                if (result != null && result.Rows.Count > 0)
                {
                    this.kalk = new belegpos_kalkulation(result.Rows[0]);
                }
            }

            // Reached when no position was passed or no stored row exists; a new record starts
            // from the position's unit price when a position is given.
            if (this.kalk == null)
            {
                this.kalk = (belegpos_kalkulation)global::database.SchoDatabaseObjekt.construct<belegpos_kalkulation>(true);
                if (this._belegpos != null)
                {
                    this.kalk.Katalogpreis = this._belegpos.EinzelPreis;
                    this.kalk.Beleg_pos_id = this._belegpos.Id;
                }
            }

            // The designer bindings write back on validation, so the new object must be bound
            // before the user edits.
            this.bindingSourceKalkulation.DataSource = this.kalk;

            // Removing first keeps exactly one subscription if _Init runs again.
            this.kalk.modifyStatusChanged -= this.kalk_modifyStatusChanged;
            this.kalk.modifyStatusChanged += this.kalk_modifyStatusChanged;
            this.kalk.PropertyChanged -= this.kalk_PropertyChanged;
            this.kalk.PropertyChanged += this.kalk_PropertyChanged;
        }

        void kalk_modifyStatusChanged(object sender, bool status)
        {
        }

        /// <summary>
        /// The results follow the inputs as the form shows them: material = catalogue price x EK
        /// factor x VK factor, installation = time x target revenue x reduction factor, and the unit
        /// price is their sum. A unit price typed in stays until an input changes.
        /// </summary>
        void kalk_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Vp_brutto_material" || e.PropertyName == "Vp_brutto_installation" || e.PropertyName == "Einheitspreis"
                || e.PropertyName == "Preis_berechnet" || e.PropertyName == "Id" || e.PropertyName == "Beleg_pos_id")
            {
                return;
            }
            this.kalk.Vp_brutto_material = Math.Round(this.kalk.Katalogpreis * this.kalk.Ek_faktor * this.kalk.Vk_faktor, 2);
            this.kalk.Vp_brutto_installation = Math.Round(this.kalk.Inst_zeit * this.kalk.Soll_erloes * this.kalk.Red_faktor, 2);
            this.kalk.Einheitspreis = this.kalk.Vp_brutto_material + this.kalk.Vp_brutto_installation;
            // Mono's BindingSource does not pass the item's changes on to the boxes by itself.
            this.bindingSourceKalkulation.ResetBindings(false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<belegpos_kalkulation>(null, this.kalk, "", null, false, ""), true);
            ObjectHelper.setNewState(this.kalk); // wichtig ansonsten geht beim speichern des Position irgendwas schief

            // The caller reads these after closing; on cancel they keep 0 and false.
            this.neuerPreis = this.kalk.Einheitspreis;
            this.manuellBerechnet = this.kalk.Preis_berechnet;

            this.Close();
        }
    }
}
