/*
 * Edits a faulty order by copying it into a new order, showing the faulty address read-only next
 * to the editable copy. When the form is first shown, Init builds the new order and the country
 * list, then LoadData binds both orders to the controls. The save button only validates and closes
 * the form. The actual write happens in the closing handler: the new order is saved and the faulty
 * order's delete query is run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelvaLio.Classes;
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Forms
{
    public partial class EditAuftragForm : Form
    {
        private FehlerAuftrag _fehlerAuftrag;
        private NeuerAuftrag _neuerAuftrag;

        /// <summary>
        /// Set only after ValidateAuftrag succeeds. The closing handler reads it, so closing any
        /// other way writes nothing.
        /// </summary>
        private bool _saveObj;


        /// <summary>
        /// Set to true only when the closing handler persists the new order, so it can be read
        /// after the form has closed.
        /// </summary>
        public bool Reload { get; set; }


        public EditAuftragForm(FehlerAuftrag auftrag)
        {
            InitializeComponent();

            _fehlerAuftrag = auftrag;
            // Unsubscribing before subscribing keeps the handlers from being attached twice.
            Shown -= EditAuftragForm_Shown;
            Shown += EditAuftragForm_Shown;
            FormClosing -= EditAuftragForm_FormClosing;
            FormClosing += EditAuftragForm_FormClosing;
        }

        private void EditAuftragForm_Shown(object sender, EventArgs e)
        {
            // Init must run first because LoadData uses _neuerAuftrag and the country list that
            // Init prepares.
            Init();
            LoadData();
        }

        private void EditAuftragForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_saveObj)
            {
                Reload = true;
                // The new order is saved before the faulty order's delete query runs.
                _neuerAuftrag.Save();
                DB.Instance.ListExecuteNonQuery(new List<Query>()
                    {
                        _fehlerAuftrag.GetDeleteQuery()
                    }
                );
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (_neuerAuftrag == null)
                return;

            string errorString = string.Empty;

            // On failure, the label shows the order's Fehlertext, or is cleared when there is
            // none.
            if (_neuerAuftrag.ValidateAuftrag())
            {
                _saveObj = true;
                Close();
            }
            else if (!string.IsNullOrEmpty(_neuerAuftrag.Fehlertext))
            {    
                errorString = _neuerAuftrag.Fehlertext;
            }

            FehlerInfoNeuerAuftragLabel.Text = errorString;
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Init()
        {
            _neuerAuftrag = new NeuerAuftrag();

            if (_fehlerAuftrag != null)
                _neuerAuftrag = new NeuerAuftrag(_fehlerAuftrag);

            // Unhooking the handler while DataSource is assigned stops the automatic first
            // selection from overwriting _neuerAuftrag.Land.
            LandComboBox.SelectedValueChanged -= LandComboBox_SelectedValueChanged;
            BindingSource bindingSource = new BindingSource();
            bindingSource.DataSource = Tools.LaenderCodes.Values.OrderBy(x => x.Kurzbezeichnung).ToList();
            LandComboBox.DataSource = bindingSource.DataSource;
            LandComboBox.DisplayMember = "LandCombined";
            LandComboBox.ValueMember = "Kurzbezeichnung";
            LandComboBox.DropDownWidth = Tools.AutoDropDownWidth<LaenderCode>(this.LandComboBox, (x => x.LandCombined));
            LandComboBox.SelectedValueChanged += LandComboBox_SelectedValueChanged;

            FehlerInfoNeuerAuftragLabel.Text = string.Empty;
        }

        private void LoadData()
        {
            // Resetting to the types keeps a binding schema while no object is assigned.
            FehlerBindingSource.DataSource = typeof(FehlerAuftrag);
            NeuBindingSource.DataSource = typeof(NeuerAuftrag);

            if (_fehlerAuftrag != null && _neuerAuftrag != null)
            {
                if (_fehlerAuftrag != null)
                    FehlerBindingSource.DataSource = _fehlerAuftrag;

                if (_neuerAuftrag != null)
                {    
                    NeuBindingSource.DataSource = _neuerAuftrag;
                    // This selection fires the handler, which writes the same Kurzbezeichnung back
                    // to Land.
                    LandComboBox.SelectedItem = getLaendercode(_neuerAuftrag.Land); 
                }
            }

            string fehlertext = string.Empty;
            if (!string.IsNullOrEmpty(_fehlerAuftrag.Fehlertext))
                fehlertext = _fehlerAuftrag.Fehlertext;

            FehlerInfoAlterAuftragLabel.Text = fehlertext;
        }

        private LaenderCode getLaendercode(string kennzeichen)
        {
            LaenderCode laenderCode = null;

            // An empty code, or a lookup that throws, returns null, and assigning null leaves the
            // combobox with no selection.
            if (string.IsNullOrEmpty(kennzeichen))
                return null;

            try
            {
                laenderCode = Tools.GetLaenderCode(kennzeichen);
            }
            catch { }

            return laenderCode;
        }

        private void LandComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            var comboBox = sender as ComboBox;

            if (comboBox != null)
            {
                // Only a LaenderCode selection updates Land, so a cleared selection keeps the
                // previous value.
                var laenderCode = comboBox.SelectedItem as LaenderCode;

                if (laenderCode != null)
                    _neuerAuftrag.Land = laenderCode.Kurzbezeichnung;
            }
        }
    }
}
