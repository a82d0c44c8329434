/*
 * Lets a user view and edit one employee's access rights as a grid, with one row per program part
 * and a three-state level for each. The constructor decrypts the employee's stored byte array into
 * AccessConfiguration, or takes the standard array. When the handle is created,
 * InitializeDataSource builds a DataTable from that array. Assigning the table fires
 * DataSourceChanged, which fills in the status images and the combo column's lookup table.
 * Clicking a status image cycles that row's level and writes it straight back into
 * AccessConfiguration. Checking the admin box swaps in the decrypted admin array and rebuilds the
 * grid. The check and cancel pictures both remove the control from its parent, and only the check
 * picture sets IsSaved first.
 */
namespace pro.handwerk.net
{
    #region

    using pro.handwerk.net.Klassen.Helper;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    public class MitarbeiterAccessControl : SchoUserControl, ISchoUserControl
    {
        #region + Designer +

        private IContainer components;
        private DataGridView dgvAccessMatrix;
        private Panel panel1;
        private Panel panel2;
        private SchoPictureBox jalrolorPictureBox2;
        private SchoPictureBox jalrolorPictureBox1;
        private CheckBox chkAdmin;
        private DataGridViewTextBoxColumn Programmteile;
        private DataGridViewImageColumn Rechtecheck;
        private DataGridViewComboBoxColumn Rechtetext;

        #endregion + Designer +

        /// <summary>
        /// One byte per programmTeile value, indexed by that value, holding an AccessStates value
        /// (0 to 2). Grid row i and array index i refer to the same program part.
        /// </summary>
        public byte[] AccessConfiguration { get; set; }

        /// <summary>
        /// Becomes true only when the check picture is clicked, so a caller can tell saving from
        /// cancelling after the control has been removed.
        /// </summary>
        public bool IsSaved { get; set; }

        public bool IsAdmin { get; set; }

        #region + Enums +

        public enum AccessStates
        {
            Gesperrt,
            NurLesen,
            Vollzugriff
        }

        #endregion + Enums +

        #region + Eigenschaften +

        private int AccessStatesLength
        {
            // Always 3 here; used as the modulus when cycling a row's level.
            get { return Enum.GetValues(typeof(AccessStates)).Length; }
        }

        #endregion + Eigenschaften +

        public MitarbeiterAccessControl(Mitarbeiter m)
        {
            InitializeComponent();
            this.IsSaved = false;
            // When m.isAdmin is true, setting Checked changes it from false, so
            // chkAdmin_CheckedChanged runs right here and loads the admin array. That is how
            // admins get an AccessConfiguration.
            this.IsAdmin = chkAdmin.Checked = m.isAdmin;
            if (!this.IsAdmin)
                #region + Zugriffsarray bestimmen +

                if (m.zugriff == null)
                    this.AccessConfiguration = SchoAccessControl.StandardAccess;
                else
                {
                    // The array is sized to the standard array. If the decrypted data is shorter,
                    // the trailing entries stay 0 (Gesperrt). If it is longer, CopyTo throws.
                    this.AccessConfiguration = new byte[SchoAccessControl.StandardAccess.Length];
                    SecurityHelper.Decrypt(m.zugriff, "<ENCRYPTION_PASSWORD>", "<ENCRYPTION_SALT>").CopyTo(this.AccessConfiguration, 0);
                }

            #endregion + Zugriffsarray bestimmen +
        }

        #region + Events +

        /// <summary>
        /// Building the table here, rather than in the constructor, means the grid exists with a
        /// handle before DataSource is assigned.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            InitializeDataSource();
        }

        /// <summary>
        /// Liest die Daten aus dem AcceesConfiguration-Array aus und setzt eine Datatable als Datasource für die Matrix
        /// </summary>
        private void InitializeDataSource()
        {
            this.SuspendLayout();

            #region + Datatable erstellen und mit Enumdaten befüllen +

            Type programms = typeof(programmTeile);
            DataTable zugriff = new DataTable("zugriff");

            zugriff.Columns.Add(new DataColumn("programmteil", typeof(string)));
            zugriff.Columns.Add(new DataColumn("rechte", typeof(byte)));
            zugriff.Columns.Add(new DataColumn("bild", typeof(Image)));

            // Uses each loop index both as the enum value passed to GetName and as the array
            // index. This assumes programmTeile values run 0..n-1 and that AccessConfiguration has
            // at least n entries. The "bild" column is left empty; the DataSourceChanged handler
            // fills it.
            int iEnumlength = Enum.GetValues(programms).Length;
            for (int i = 0; i < iEnumlength; i++)
            {
                string part = Enum.GetName(programms, i);
                int auth = AccessConfiguration[i];
                zugriff.Rows.Add(part, auth);
            }

            dgvAccessMatrix.DataSource = zugriff;

            #endregion + Datatable erstellen und mit Enumdaten befüllen +

            this.ResumeLayout();
        }

        /// <summary>
        /// Read-only mode. The click handler checks ReadOnly and does nothing, so levels cannot be
        /// cycled.
        /// </summary>
        public override void CanRead()
        {
            base.CanRead();
            dgvAccessMatrix.ReadOnly = true;
            chkAdmin.Enabled = false;
        }

        /// <summary>
        /// Konvertiert ein Enum zu einer DataTable zur Verwendung für DataBinding
        /// </summary>
        /// <param name="enumeration">Typ des Enums</param>
        /// <returns>Eine Datatable mit key und value</returns>
        private DataTable CreateEnumTable(Type enumeration)
        {
            DataTable enumTable;
            try
            {
                enumTable = new DataTable();
                enumTable.Columns.Add("Key", typeof(byte));
                enumTable.Columns.Add("Value", typeof(string));

                Array enumValues = Enum.GetValues(enumeration);
                for (int i = 0; i < enumValues.Length; i++)
                {
                    // Each entry's display text is the localized string for "ACC_" plus the
                    // upper-cased member name. The key is the member's position, which matches the
                    // byte stored in the "rechte" column.
                    string value = Language.getString("ACC_" + enumValues.GetValue(i).ToString().ToUpper());
                    enumTable.Rows.Add(i, value);
                }
            }
            catch
            {
                // Any failure, including a failed lookup, yields null, which leaves the combo
                // column without items.
                enumTable = null;
            }

            return enumTable;
        }

        /// <summary>
        /// Ermöglicht durch klicken auf das Image in der Matrix den Status umzustellen
        /// </summary>
        private void dgvAccessMatrix_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;

            DataGridView dgvSender = (DataGridView)sender;
            if (dgvSender.ReadOnly)
                return;

            DataGridViewCell cell = dgvSender[e.ColumnIndex, e.RowIndex];

            if (cell is DataGridViewImageCell)
            {
                foreach (object obj in dgvSender.SelectedRows)
                {
                    DataGridViewRow row = (DataGridViewRow)obj;

                    DataTable datasource = dgvSender.DataSource as DataTable;
                    // Cycles Gesperrt to NurLesen to Vollzugriff and back. For example, 2 + 1 = 3,
                    // and 3 % 3 = 0, so full access wraps to blocked. The int result is stored
                    // into the byte column.
                    datasource.Rows[e.RowIndex]["rechte"] = ((byte)datasource.Rows[e.RowIndex]["rechte"] + 1) % AccessStatesLength;

                    // Keeps the array in step with the table. The row index is used as the program
                    // part index, which relies on rows staying in enum order.
                    AccessConfiguration[e.RowIndex] = byte.Parse(datasource.Rows[e.RowIndex]["rechte"].ToString().Trim());

                    // Sets the image right away so the new level is visible without rebuilding the
                    // table.
                    switch ((byte)datasource.Rows[e.RowIndex]["rechte"])
                    {
                        case (byte)AccessStates.Gesperrt:
                            datasource.Rows[e.RowIndex]["bild"] = Grafik.indicator_red;
                            break;

                        case (byte)AccessStates.NurLesen:
                            datasource.Rows[e.RowIndex]["bild"] = Grafik.indicator_neutral;
                            break;

                        case (byte)AccessStates.Vollzugriff:
                            datasource.Rows[e.RowIndex]["bild"] = Grafik.indicator_green;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Setzt die Statusbilder anhand der Datasource und befüllt die ComboBoxen
        /// </summary>
        private void dgvAccessMatrix_DataSourceChanged(object sender, EventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            DataTable view = dgv.DataSource as DataTable;

            for (int i = 0; i < view.Rows.Count; i++)
            {
                // The column was created as typeof(byte), so unboxing to byte is valid. Values
                // outside 0..2 keep a null image.
                switch ((byte)view.Rows[i]["rechte"])
                {
                    case (byte)AccessStates.Gesperrt:
                        view.Rows[i]["bild"] = Grafik.indicator_red;
                        break;

                    case (byte)AccessStates.NurLesen:
                        view.Rows[i]["bild"] = Grafik.indicator_neutral;
                        break;

                    case (byte)AccessStates.Vollzugriff:
                        view.Rows[i]["bild"] = Grafik.indicator_green;
                        break;
                }
            }

            // The combo column is read-only with DisplayStyle Nothing, so it only shows the
            // localized text of each row's "rechte" value.
            DataGridViewComboBoxColumn comboColumn = dgv.Columns["RECHTETEXT"] as DataGridViewComboBoxColumn;
            if (comboColumn != null)
            {
                comboColumn.DataSource = CreateEnumTable(typeof(SchoAccessControl.AccessState));
                comboColumn.ValueMember = "Key";
                comboColumn.DisplayMember = "Value";
            }
        }

        /// <summary>
        /// Initialisierung der Steuerung beim Laden
        /// </summary>
        private void MitarbeiterAccessControl_Load(object sender, EventArgs e)
        {
            // Column 0 fills the remaining width under the Fill auto-size mode. Columns 1 (image)
            // and 2 (text) get fixed widths.
            dgvAccessMatrix.Columns[1].Width = 20;
            dgvAccessMatrix.Columns[2].Width = 62;
            chkAdmin.Text = Language.getString("ACC_ADMIN");
        }

        #endregion + Events +

        #region + Interfaces +

        public string controlType()
        {
            return "accessControl";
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
            return programmTeile.Zugriffskontrolle;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public string getHeaderText()
        {
            return "";
        }

        public string getHeaderWindowText()
        {
            return "";
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion + Interfaces +

        #region + Aktionssteuerung +

        /// <summary>
        /// Akzeptiert den Dialog und schließt ihn
        /// </summary>
        private void jalrolorPictureBox2_Click(object sender, EventArgs e)
        {
            // Parent must be a SchoUserControl or the cast throws. Removing the control is what
            // closes it.
            this.IsSaved = true;
            ((SchoUserControl)this.Parent).Controls.Remove(this);
        }

        /// <summary>
        /// Bricht den Dialog ab und schließt ihn
        /// </summary>
        private void jalrolorPictureBox1_Click(object sender, EventArgs e)
        {
            ((SchoUserControl)this.Parent).Controls.Remove(this);
        }

        #endregion + Aktionssteuerung +

        /// <summary>
        /// Unchecking only clears IsAdmin; the grid and array keep their current values.
        /// </summary>
        private void chkAdmin_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                this.IsAdmin = ((CheckBox)sender).Checked;
                if (this.IsAdmin)
                {
                    // Replaces the array reference rather than copying into it, then rebuilds the
                    // table. The new DataSource fires DataSourceChanged, which redraws the images.
                    this.AccessConfiguration = SecurityHelper.Decrypt(SchoAccessControl.AdminAccess, "<ENCRYPTION_PASSWORD>", "<ENCRYPTION_SALT>");
                    this.InitializeDataSource();
                }
            }
        }

        #region + Disposer +

        /// <summary>
        /// Disposer mit Aufräumfunktion
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal always runs, even when there is no components container.
            base.Dispose(disposing);
        }

        #endregion + Disposer +

        #region Designer

        /// <summary>
        /// Builds the layout: a bordered grid of three bound columns (program part text, status
        /// image, level text), the admin checkbox, and the cancel and check pictures. It also wires
        /// the event handlers. Despite their names, the style named datasource is the
        /// alternating-row style and alternatingstyle is the column-header style.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle datasource = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle alternatingstyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chkAdmin = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvAccessMatrix = new System.Windows.Forms.DataGridView();
            this.Programmteile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rechtecheck = new System.Windows.Forms.DataGridViewImageColumn();
            this.Rechtetext = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.jalrolorPictureBox2 = new SchoPictureBox();
            this.jalrolorPictureBox1 = new SchoPictureBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessMatrix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // chkAdmin
            // 
            this.chkAdmin.AutoSize = true;
            this.chkAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.chkAdmin.Location = new System.Drawing.Point(13, 293);
            this.chkAdmin.Name = "chkAdmin";
            this.chkAdmin.Size = new System.Drawing.Size(105, 21);
            this.chkAdmin.TabIndex = 47;
            this.chkAdmin.Text = "ACC_ADMIN";
            this.chkAdmin.UseVisualStyleBackColor = true;
            this.chkAdmin.CheckedChanged += new System.EventHandler(this.chkAdmin_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(1);
            this.panel1.Size = new System.Drawing.Size(323, 273);
            this.panel1.TabIndex = 14;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.dgvAccessMatrix);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(10);
            this.panel2.Size = new System.Drawing.Size(321, 271);
            this.panel2.TabIndex = 15;
            // 
            // dgvAccessMatrix
            // 
            this.dgvAccessMatrix.AllowUserToAddRows = false;
            this.dgvAccessMatrix.AllowUserToDeleteRows = false;
            this.dgvAccessMatrix.AllowUserToResizeColumns = false;
            this.dgvAccessMatrix.AllowUserToResizeRows = false;
            datasource.BackColor = System.Drawing.Color.Gainsboro;
            datasource.SelectionBackColor = System.Drawing.Color.Gainsboro;
            datasource.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvAccessMatrix.AlternatingRowsDefaultCellStyle = datasource;
            this.dgvAccessMatrix.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvAccessMatrix.BackgroundColor = System.Drawing.Color.White;
            this.dgvAccessMatrix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAccessMatrix.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            alternatingstyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            alternatingstyle.BackColor = System.Drawing.SystemColors.Control;
            alternatingstyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            alternatingstyle.ForeColor = System.Drawing.SystemColors.WindowText;
            alternatingstyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            alternatingstyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            alternatingstyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAccessMatrix.ColumnHeadersDefaultCellStyle = alternatingstyle;
            this.dgvAccessMatrix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccessMatrix.ColumnHeadersVisible = false;
            this.dgvAccessMatrix.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Programmteile,
            this.Rechtecheck,
            this.Rechtetext});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(1);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAccessMatrix.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAccessMatrix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAccessMatrix.GridColor = System.Drawing.SystemColors.ControlLight;
            this.dgvAccessMatrix.Location = new System.Drawing.Point(10, 10);
            this.dgvAccessMatrix.Name = "dgvAccessMatrix";
            this.dgvAccessMatrix.RowHeadersVisible = false;
            this.dgvAccessMatrix.RowHeadersWidth = 45;
            this.dgvAccessMatrix.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvAccessMatrix.RowTemplate.Height = 28;
            this.dgvAccessMatrix.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvAccessMatrix.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAccessMatrix.Size = new System.Drawing.Size(301, 251);
            this.dgvAccessMatrix.TabIndex = 13;
            this.dgvAccessMatrix.DataSourceChanged += new System.EventHandler(this.dgvAccessMatrix_DataSourceChanged);
            this.dgvAccessMatrix.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccessMatrix_CellContentClick);
            // 
            // Programmteile
            // 
            this.Programmteile.DataPropertyName = "programmteil";
            this.Programmteile.HeaderText = "Programmteile";
            this.Programmteile.Name = "Programmteile";
            // 
            // Rechtecheck
            // 
            this.Rechtecheck.DataPropertyName = "bild";
            this.Rechtecheck.HeaderText = "Rechtecheck";
            this.Rechtecheck.Name = "Rechtecheck";
            this.Rechtecheck.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Rechtecheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Rechtetext
            // 
            this.Rechtetext.DataPropertyName = "rechte";
            this.Rechtetext.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Rechtetext.HeaderText = "Rechtetext";
            this.Rechtetext.Name = "Rechtetext";
            this.Rechtetext.ReadOnly = true;
            this.Rechtetext.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // jalrolorPictureBox2
            // 
            this.jalrolorPictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jalrolorPictureBox2.BackgroundImage = global::pro.handwerk.net.Grafik.check;
            this.jalrolorPictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jalrolorPictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox2.Location = new System.Drawing.Point(294, 293);
            this.jalrolorPictureBox2.Name = "jalrolorPictureBox2";
            this.jalrolorPictureBox2.Size = new System.Drawing.Size(40, 40);
            this.jalrolorPictureBox2.TabIndex = 46;
            this.jalrolorPictureBox2.TabStop = false;
            this.jalrolorPictureBox2.UACAffected = true;
            this.jalrolorPictureBox2.Click += new System.EventHandler(this.jalrolorPictureBox2_Click);
            // 
            // jalrolorPictureBox1
            // 
            this.jalrolorPictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.jalrolorPictureBox1.BackgroundImage = global::pro.handwerk.net.Grafik.delete;
            this.jalrolorPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.jalrolorPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.jalrolorPictureBox1.Location = new System.Drawing.Point(253, 293);
            this.jalrolorPictureBox1.Name = "jalrolorPictureBox1";
            this.jalrolorPictureBox1.Size = new System.Drawing.Size(40, 40);
            this.jalrolorPictureBox1.TabIndex = 45;
            this.jalrolorPictureBox1.TabStop = false;
            this.jalrolorPictureBox1.UACAffected = false;
            this.jalrolorPictureBox1.Click += new System.EventHandler(this.jalrolorPictureBox1_Click);
            // 
            // MitarbeiterAccessControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.chkAdmin);
            this.Controls.Add(this.jalrolorPictureBox2);
            this.Controls.Add(this.jalrolorPictureBox1);
            this.Controls.Add(this.panel1);
            this.FormfixedSize = true;
            this.MaximumSize = new System.Drawing.Size(350, 340);
            this.MinimumSize = new System.Drawing.Size(350, 340);
            this.Name = "MitarbeiterAccessControl";
            this.Size = new System.Drawing.Size(348, 338);
            this.Load += new System.EventHandler(this.MitarbeiterAccessControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccessMatrix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalrolorPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Designer
    }
}
