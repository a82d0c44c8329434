/*
 * Loads every Mailvorlage row into a MonitoringList and binds it through vorlagenBindingSource to
 * the name, subject, text and default-checkbox controls, with first, previous, next and last
 * buttons to page through the records. Two change trackers run side by side: each template's
 * modifyStatusChanged drives the red/green status image, while the list's ListChanged event and
 * several handlers set listeModified, which checkForChanges reads when the screen closes. The
 * checkbox's CheckedChanged handler is detached whenever the bindings are set up or the position
 * moves, and reattached afterwards. A confirmed delete saves straight away, and a list left empty
 * gets a generated default template. Right-clicking the subject or text box opens a menu of
 * localized "#" placeholders that are inserted at the caret.
 */
namespace pro.handwerk.net.Forms.Tools
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using global::database;
	using pro.handwerk.net;
	using pro.handwerk.net.database;
	using pro.handwerk.net.Klassen.Helper;

	/// <summary>
	/// Settings screen for e-mail templates; the red/green indicator marks unsaved changes, and
	/// listeModified decides whether closing asks to save.
	/// </summary>
	public class MailVorlagen : SchoUserControl, ISchoUserControl
	{

		public MailVorlagen()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Set by ListChanged on the loaded list, by the Standard checkbox and by a delete; only
		/// save clears it.
		/// </summary>
		private bool listeModified;
		/// <summary>
		/// This empty instance is replaced in the Load handler, and ListChanged is subscribed only
		/// on the loaded list.
		/// </summary>
		private MonitoringList<Mailvorlage> vorlagen = new MonitoringList<Mailvorlage>();

		private void MailVorlagen_Load(object sender, System.EventArgs e)
		{
			// Detached while the bindings are set up, so the checkbox taking the first record's
			// value does not clear Standard on the others or flag the list as modified.
			this.chxStandard.CheckedChanged -= new EventHandler(this.chxStandard_CheckedChanged);
			// The designer text is passed through Language.getString and replaced by the result.
			this.chxStandard.Text = Language.getString(this.chxStandard.Text);

			// The generator is stored in qinfo under the Mailvorlage type, and its table name
			// comes from a newly constructed Mailvorlage.
			global::database.queryGenerator qgen = new global::database.queryGenerator(typeof(Mailvorlage), 0, "", "");
			qgen.databaseName = SchoDatabaseObjekt.construct<Mailvorlage>(true).databaseName;
			global::database.queryInfo qinfo = new global::database.queryInfo();
			// Loads every row, unfiltered.
			string sql = "SELECT * FROM " + qgen.databaseName;
			qgen.Query = sql;
			qinfo.qinfo.Add(typeof(Mailvorlage), qgen);

			// The field is replaced first, so the subscription on the next line attaches to the
			// list that is being edited.
			this.vorlagen = SchoDatabaseObjekt.db_load_list<Mailvorlage>(qinfo);
			this.vorlagen.getListe().ListChanged += new ListChangedEventHandler(this.vorlagen_ListChanged);

			// Runs while the checkbox handler is still detached; the handler is attached again on
			// the next line.
			this.initVorlagen();
			this.chxStandard.CheckedChanged += new EventHandler(this.chxStandard_CheckedChanged);

			this.lblPlatzhalter.Text = Language.getString("HINWEIS_PLATZHALTER");
		}


		/// <summary>
		/// Binds the list to the BindingSource, first adding one generated default template if the
		/// list is empty, then subscribes the item handlers and refreshes the position labels. Runs
		/// on Load and again after a delete that leaves the list empty.
		/// </summary>
		private void initVorlagen()
		{
			if (this.vorlagen.getCount() > 0)
			{
				// Going through the type first makes the list assignment a real change; assigning
				// the same list again, as after a delete, would otherwise leave the BindingSource
				// untouched.
				this.vorlagenBindingSource.DataSource = typeof(Mailvorlage);
				this.vorlagenBindingSource.DataSource = this.vorlagen.getListe();
			}
			else
			{
				// Events are off so adding the generated default does not set listeModified; the
				// indicator is still set to red below.
				this.vorlagen.getListe().RaiseListChangedEvents = false;

				Mailvorlage vorlage = this.CreateStandardVorlage();
				vorlage.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(this.data_modifyStatusChanged);
				this.vorlagen.addItem(vorlage, true, false);

				this.vorlagen.getListe().RaiseListChangedEvents = true;

				this.vorlagenBindingSource.DataSource = typeof(Mailvorlage);
				this.vorlagenBindingSource.DataSource = this.vorlagen.getListe();

				// The sender is not used by the handler, so passing this only turns the indicator
				// red.
				this.data_modifyStatusChanged(this, true);
			}
			// Must run after any item is added, since it re-subscribes every item, including the
			// one subscribed just above.
			this.addDatabindings();
			this.UpdatePagination();
		}

		/// <summary>
		/// Builds a template marked as the default, with a localized name and text and an empty
		/// subject.
		/// </summary>
		private Mailvorlage CreateStandardVorlage()
		{
			Mailvorlage vorlage = SchoDatabaseObjekt.construct<Mailvorlage>(true);
			vorlage.Standard = true;
			vorlage.Name = Language.getString("STD_MAIL_NAME");
			vorlage.Betreff = "";
			vorlage.Text = Language.getString("STD_MAIL_TEXT");
			return vorlage;
		}

		/// <summary>
		/// With an empty list both labels are cleared rather than showing a position.
		/// </summary>
		private void UpdatePagination()
		{
			if (this.vorlagen.getCount() > 0)
			{
				// Position is zero-based: the first of 3 records shows "1" and "3".
				lblSeiteVon.Text = (this.vorlagenBindingSource.Position + 1).ToString();
				lblSeiteBis.Text = this.vorlagenBindingSource.Count.ToString();
			}
			else
			{
				lblSeiteVon.Text = "";
				lblSeiteBis.Text = "";
			}
		}

		/// <summary>
		/// Only wires each template's modifyStatusChanged to the status indicator; the control
		/// bindings themselves are set up in the designer code.
		/// </summary>
		private void addDatabindings()
		{
			// Unsubscribing first keeps each item at exactly one handler when this runs again.
			this.removeDatabindings();

			foreach (Mailvorlage vorlage in this.vorlagen.getListe())
			{
				vorlage.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(this.data_modifyStatusChanged);
			}
		}

		private void removeDatabindings()
		{
			foreach (Mailvorlage vorlage in this.vorlagen.getListe())
			{
				vorlage.modifyStatusChanged -= new SchoDatabaseObjekt.OnModifyStatusChanged(this.data_modifyStatusChanged);
			}
		}

		/// <summary>
		/// status true means unsaved changes (red), false means saved (green).
		/// </summary>
		private void data_modifyStatusChanged(object sender, bool status)
		{
			if (status)
			{
				this.pbStatus.Image = Grafik.indicator_red;
			}
			else
			{
				this.pbStatus.Image = Grafik.indicator_green;
			}
		}

		/// <summary>
		/// Fires for any change the list reports while RaiseListChangedEvents is on; the adds in
		/// initVorlagen and btnVorlageAdd_Click switch it off so they are not counted.
		/// </summary>
		private void vorlagen_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			this.listeModified = true;
		}

		private void chxStandard_CheckedChanged(object sender, EventArgs e)
		{
			// Keeps at most one default: every other template loses Standard. This runs on both
			// check and uncheck.
			foreach (Mailvorlage vorlage in this.vorlagen.getListe())
			{
				// Current is the template being shown, so it keeps the value the OnPropertyChanged
				// binding has just written to it.
				if (vorlage != this.vorlagenBindingSource.Current)
				{
					vorlage.Standard = false;
				}
			}

			this.listeModified = true;
			this.data_modifyStatusChanged(this, true);
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			this.save();
		}

		private void save()
		{
			// Saves all tracked changes to the list, not just the current template.
			SchoDatabaseObjekt.db_save(vorlagen.saveMonitorList());
			// Cleared only after db_save returns; if it throws, the flag and the red indicator
			// stay.
			this.listeModified = false;
			this.data_modifyStatusChanged(null, false);
		}

		/// <summary>
		/// Leaves listeModified and the status indicator unchanged.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Only the current template is reset; changes to others and the Standard flags cleared
			// on them stay.
			ObjectHelper.resetState((Mailvorlage)vorlagenBindingSource.Current);
		}

		private void btnFirst_Click(object sender, EventArgs e)
		{
			// The picture buttons take no focus, so the boxes are validated here: they write what
			// was typed into the template before the position moves (Mono pulls nothing on a move).
			this.ValidateChildren();
			// Moving the position rebinds Checked, which would fire the handler and clear the
			// default on the other templates.
			this.chxStandard.CheckedChanged -= new EventHandler(this.chxStandard_CheckedChanged);
			this.vorlagenBindingSource.MoveFirst();
			this.UpdatePagination();
			this.chxStandard.CheckedChanged += new EventHandler(this.chxStandard_CheckedChanged);
		}

		/// <summary>
		/// Same sequence as btnFirst_Click. At the first record the position does not move, so the
		/// labels stay the same.
		/// </summary>
		private void btnPrevious_Click(object sender, EventArgs e)
		{
			this.ValidateChildren();
			this.chxStandard.CheckedChanged -= new EventHandler(this.chxStandard_CheckedChanged);
			this.vorlagenBindingSource.MovePrevious();
			this.UpdatePagination();
			this.chxStandard.CheckedChanged += new EventHandler(this.chxStandard_CheckedChanged);
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			this.ValidateChildren();
			this.chxStandard.CheckedChanged -= new EventHandler(this.chxStandard_CheckedChanged);
			// At the last record the position does not move.
			this.vorlagenBindingSource.MoveNext();
			this.UpdatePagination();
			this.chxStandard.CheckedChanged += new EventHandler(this.chxStandard_CheckedChanged);
		}

		private void btnLast_Click(object sender, EventArgs e)
		{
			this.ValidateChildren();
			this.chxStandard.CheckedChanged -= new EventHandler(this.chxStandard_CheckedChanged);
			this.vorlagenBindingSource.MoveLast();
			this.UpdatePagination();
			this.chxStandard.CheckedChanged += new EventHandler(this.chxStandard_CheckedChanged);
		}

		private void btnVorlageAdd_Click(object sender, EventArgs e)
		{
			// Validates first, so text typed into the current template is kept before the
			// selection moves to the new one.
			this.ValidateChildren();
			Mailvorlage vorlage = SchoDatabaseObjekt.construct<Mailvorlage>(true);
			// Subscribed here directly because addDatabindings is not called again on this path.
			vorlage.modifyStatusChanged += new SchoDatabaseObjekt.OnModifyStatusChanged(this.data_modifyStatusChanged);

			// Adding a blank template is not counted as a list change.
			this.vorlagen.getListe().RaiseListChangedEvents = false;
			this.vorlagen.addItem(vorlage, true, false);
			this.vorlagen.getListe().RaiseListChangedEvents = true;

			// Selects the last record so the position labels show the new count. As with the
			// navigation buttons, the handler is off while Checked follows the new record.
			this.chxStandard.CheckedChanged -= new EventHandler(this.chxStandard_CheckedChanged);
			this.vorlagenBindingSource.MoveLast();
			this.UpdatePagination();
			this.chxStandard.CheckedChanged += new EventHandler(this.chxStandard_CheckedChanged);
		}

		/// <summary>
		/// A confirmed delete saves at once, together with any other pending edits.
		/// </summary>
		private void btnVorlageDelete_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show(Language.getString("FRAGE_DATENSATZ_LOESCHEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The shown template is removed; UpdatePagination runs after the removal so the
				// labels show the reduced count.
				this.vorlagen.removeItem((Mailvorlage)this.vorlagenBindingSource.Current);
				this.listeModified = true;
				this.data_modifyStatusChanged(null, true);
				this.UpdatePagination();
				this.save();
			}
			// Checked even when the delete was declined; an empty list gets a fresh default
			// template, so the screen always has a record to show.
			if (this.vorlagen.getCount() == 0)
			{
				this.initVorlagen();
			}
		}

		/// <summary>
		/// Asks only when listeModified is set; declining leaves the changes unsaved.
		/// </summary>
		public void checkForChanges()
		{
			if (this.listeModified)
			{
				if (MessageBox.Show(Language.getString("FRAGE_ÄNDERUNGEN_ÜBERNEHMEN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					this.save();
				}
			}
		}

		private void pbPlatzhalter_Click(object sender, EventArgs e)
		{

		}


		/// <summary>
		/// Built once from localized keys, each prefixed with "#".
		/// </summary>
		private List<string> Platzhalter = new List<string>() { "#" + Language.getString("BEGRUESSUNG"), "#" + Language.getString("ANREDE"), "#" + Language.getString("BEARBEITER"), "#" + Language.getString("FIRMENNAME"), "#" + Language.getString("BELEGNR"), "#" + Language.getString("BELEGART"), "#" + Language.getString("EMPFAENGER_NACHNAME") };

		/// <summary>
		/// Handles the menu items built in txtText_MouseDown, whose Tag holds the placeholder
		/// string. Nothing happens when no template is current.
		/// </summary>
		private void clickedText(object sender, EventArgs e)
		{
			Mailvorlage vorlage = (Mailvorlage)this.vorlagenBindingSource.Current;
			if (vorlage != null)
			{
				if (sender is ToolStripMenuItem)
				{
					ToolStripMenuItem item = (ToolStripMenuItem)sender;
					// The placeholder is inserted at the caret without replacing selected text. It
					// is written to the template, and the binding refreshes the box.
					int pos = this.txtText.SelectionStart;
					// Example: text "Hallo Welt" with the caret at 5 and the tag "#TAG" becomes
					// "Hallo#TAG Welt".
					vorlage.Text = this.txtText.Text.Insert(pos, item.Tag.ToString());
				}
			}
		}

		private void txtText_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// A new menu is built on every right-click.
				ContextMenuStrip kontext = new ContextMenuStrip();
				kontext.Width = 180;
				kontext.MaximumSize = new Size(500, 250);
				foreach (string platzhalter in Platzhalter)
				{
					ToolStripMenuItem item = new ToolStripMenuItem(platzhalter);
					item.Tag = platzhalter;
					item.Click += clickedText;
					kontext.Items.Add(item);
				}
				kontext.BringToFront();
				// The point is taken relative to the text box, so the menu opens where the mouse
				// was pressed.
				kontext.Show(this.txtText, new Point(e.X, e.Y));
			}
		}

		/// <summary>
		/// Same insertion as clickedText, but it works on txtBetreff and writes the result to
		/// Betreff.
		/// </summary>
		private void clickedBetreff(object sender, EventArgs e)
		{
			Mailvorlage vorlage = (Mailvorlage)this.vorlagenBindingSource.Current;
			if (vorlage != null)
			{
				if (sender is ToolStripMenuItem)
				{
					ToolStripMenuItem item = (ToolStripMenuItem)sender;
					int pos = this.txtBetreff.SelectionStart;
					vorlage.Betreff = this.txtBetreff.Text.Insert(pos, item.Tag.ToString());
				}
			}
		}

		/// <summary>
		/// Builds the same placeholder menu as txtText_MouseDown, but its items call
		/// clickedBetreff.
		/// </summary>
		private void txtBetreff_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				ContextMenuStrip kontext = new ContextMenuStrip();
				kontext.Width = 180;
				kontext.MaximumSize = new Size(500, 250);
				foreach (string platzhalter in Platzhalter)
				{
					ToolStripMenuItem item = new ToolStripMenuItem(platzhalter);
					item.Tag = platzhalter;
					item.Click += clickedBetreff;
					kontext.Items.Add(item);
				}
				kontext.BringToFront();
				kontext.Show(this.txtBetreff, new Point(e.X, e.Y));
			}
		}

        /// <summary>
        /// This method and datenZuControl both return an empty string for this screen.
        /// </summary>
        public string controlType()
        {
            return "";
        }

        public string datenZuControl()
        {
            return "";
        }

        /// <summary>
        /// Asks about saving before the item handlers are removed.
        /// </summary>
        public void formIsClosing(Object sender, FormClosingEventArgs e)
        {
            this.checkForChanges();
            this.removeDatabindings();
        }

        public string getHeaderText()
        {
            return Language.getString("EMAILVORLAGEN");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("EMAILVORLAGEN");
        }

        /// <summary>
        /// The screen reports Unique open mode to the ISchoUserControl host.
        /// </summary>
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Mitarbeiter;
        }

        public bool restoreWindowOnStartup()
        {
            return false;
        }

        private void pbPlatzhalter_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// The placeholder hint is visible only while the mouse rests on the icon; MouseLeave hides
        /// it again.
        /// </summary>
        private void pbPlatzhalter_MouseHover(object sender, EventArgs e)
        {
            this.lblPlatzhalter.Visible = true;
        }

        private void pbPlatzhalter_MouseLeave(object sender, EventArgs e)
        {
            this.lblPlatzhalter.Visible = false;
        }

		/// <summary>
		/// Owns the BindingSource, which is created with this container, and is disposed in
		/// Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pbStatus;
		private SchoButton btnSave;
		private SchoButton btnCancel;
		private SchoTextBox txtText;
		private transparentLabel transparentLabel2;
		private SchoTextBox txtName;
		private transparentLabel transparentLabel1;
		private SchoTextBox txtBetreff;
		private transparentLabel lblName;
		private SchoPictureBox btnBankDelete;
		private SchoPictureBox btnBankAdd;
		private SchoPictureBox btnFirst;
		private SchoPictureBox btnPrevious;
		private SchoPictureBox btnNext;
		private System.Windows.Forms.Label lblSeiteBis;
		private System.Windows.Forms.Label lblBis;
		private System.Windows.Forms.Label lblSeiteVon;
		private SchoPictureBox btnLast;
		private PanelDoubleBuffered pnPagination;
		private SchoPanel jalrolorPanel1;
		private System.Windows.Forms.CheckBox chxStandard;
		/// <summary>
		/// Shared by the four bound controls, txtText, txtName, txtBetreff and chxStandard; its
		/// Current is the template being edited.
		/// </summary>
		private System.Windows.Forms.BindingSource vorlagenBindingSource;
		private SchoPictureBox pbPlatzhalter;
		private System.Windows.Forms.Label lblPlatzhalter;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls, binds the four edit controls to vorlagenBindingSource
		/// and wires the event handlers. The minimum and maximum sizes are both 534 by 484, so the
		/// screen cannot be resized.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pbStatus = new System.Windows.Forms.PictureBox();
			this.btnSave = new SchoButton();
			this.btnCancel = new SchoButton();
			this.txtText = new SchoTextBox();
			this.vorlagenBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.transparentLabel2 = new transparentLabel();
			this.txtName = new SchoTextBox();
			this.transparentLabel1 = new transparentLabel();
			this.txtBetreff = new SchoTextBox();
			this.lblName = new transparentLabel();
			this.btnBankDelete = new SchoPictureBox();
			this.btnBankAdd = new SchoPictureBox();
			this.btnFirst = new SchoPictureBox();
			this.btnPrevious = new SchoPictureBox();
			this.btnNext = new SchoPictureBox();
			this.lblSeiteBis = new System.Windows.Forms.Label();
			this.lblBis = new System.Windows.Forms.Label();
			this.lblSeiteVon = new System.Windows.Forms.Label();
			this.btnLast = new SchoPictureBox();
			this.pnPagination = new PanelDoubleBuffered();
			this.jalrolorPanel1 = new SchoPanel();
			this.lblPlatzhalter = new System.Windows.Forms.Label();
			this.pbPlatzhalter = new SchoPictureBox();
			this.chxStandard = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vorlagenBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnBankDelete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnBankAdd)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnFirst)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnNext)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnLast)).BeginInit();
			this.pnPagination.SuspendLayout();
			this.jalrolorPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPlatzhalter)).BeginInit();
			this.SuspendLayout();
			// 
			// pbStatus
			// 
			this.pbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pbStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbStatus.Image = Grafik.indicator_neutral;
			this.pbStatus.Location = new System.Drawing.Point(473, 444);
			this.pbStatus.Name = "pbStatus";
			this.pbStatus.Size = new System.Drawing.Size(40, 28);
			this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pbStatus.TabIndex = 70;
			this.pbStatus.TabStop = false;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnSave.Location = new System.Drawing.Point(364, 449);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(106, 23);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "SPEICHERN";
			this.btnSave.UACAffected = true;
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnCancel.Location = new System.Drawing.Point(237, 449);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(122, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "VERWERFEN";
			this.btnCancel.UACAffected = true;
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// txtText
			// 
			this.txtText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtText.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.vorlagenBindingSource, "Text", true));
			this.txtText.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
			this.txtText.Location = new System.Drawing.Point(137, 154);
			this.txtText.Multiline = true;
			this.txtText.Name = "txtText";
			this.txtText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtText.ShortcutsEnabled = false;
			this.txtText.Size = new System.Drawing.Size(376, 280);
			this.txtText.TabIndex = 3;
			this.txtText.UACAffected = true;
			this.txtText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtText_MouseDown);
			// 
			// vorlagenBindingSource
			// 
			this.vorlagenBindingSource.DataSource = typeof(Mailvorlage);
			// 
			// transparentLabel2
			// 
			this.transparentLabel2.AutoSize = true;
			this.transparentLabel2.ClickThrough = false;
			this.transparentLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transparentLabel2.Location = new System.Drawing.Point(16, 154);
			this.transparentLabel2.Name = "transparentLabel2";
			this.transparentLabel2.NoTranslate = false;
			this.transparentLabel2.OverWriteEnabled = false;
			this.transparentLabel2.Size = new System.Drawing.Size(44, 17);
			this.transparentLabel2.TabIndex = 61;
			this.transparentLabel2.Text = "TEXT";
			this.transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			// 
			// txtName
			// 
			this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.vorlagenBindingSource, "Name", true));
			this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
			this.txtName.Location = new System.Drawing.Point(137, 83);
			this.txtName.MaxLength = 35;
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(267, 24);
			this.txtName.TabIndex = 1;
			this.txtName.UACAffected = true;
			// 
			// transparentLabel1
			// 
			this.transparentLabel1.AutoSize = true;
			this.transparentLabel1.ClickThrough = false;
			this.transparentLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.transparentLabel1.Location = new System.Drawing.Point(16, 88);
			this.transparentLabel1.Name = "transparentLabel1";
			this.transparentLabel1.NoTranslate = false;
			this.transparentLabel1.OverWriteEnabled = false;
			this.transparentLabel1.Size = new System.Drawing.Size(124, 17);
			this.transparentLabel1.TabIndex = 59;
			this.transparentLabel1.Text = "VORLAGENNAME";
			this.transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			// 
			// txtBetreff
			// 
			this.txtBetreff.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBetreff.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.vorlagenBindingSource, "Betreff", true));
			this.txtBetreff.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
			this.txtBetreff.Location = new System.Drawing.Point(137, 124);
			this.txtBetreff.MaxLength = 35;
			this.txtBetreff.Name = "txtBetreff";
			this.txtBetreff.ShortcutsEnabled = false;
			this.txtBetreff.Size = new System.Drawing.Size(376, 24);
			this.txtBetreff.TabIndex = 2;
			this.txtBetreff.UACAffected = true;
			this.txtBetreff.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtBetreff_MouseDown);
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.ClickThrough = false;
			this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblName.Location = new System.Drawing.Point(16, 129);
			this.lblName.Name = "lblName";
			this.lblName.NoTranslate = false;
			this.lblName.OverWriteEnabled = false;
			this.lblName.Size = new System.Drawing.Size(70, 17);
			this.lblName.TabIndex = 57;
			this.lblName.Text = "BETREFF";
			this.lblName.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SystemDefault;
			// 
			// btnBankDelete
			// 
			this.btnBankDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBankDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBankDelete.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBankDelete.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBankDelete.Image = Grafik.delete;
			this.btnBankDelete.Location = new System.Drawing.Point(320, 12);
			this.btnBankDelete.Name = "btnBankDelete";
			this.btnBankDelete.Size = new System.Drawing.Size(40, 40);
			this.btnBankDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnBankDelete.TabIndex = 56;
			this.btnBankDelete.TabStop = false;
			this.btnBankDelete.UACAffected = true;
			this.btnBankDelete.Click += new System.EventHandler(this.btnVorlageDelete_Click);
			// 
			// btnBankAdd
			// 
			this.btnBankAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBankAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBankAdd.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBankAdd.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnBankAdd.Image = Grafik.add;
			this.btnBankAdd.Location = new System.Drawing.Point(280, 12);
			this.btnBankAdd.Name = "btnBankAdd";
			this.btnBankAdd.Size = new System.Drawing.Size(40, 40);
			this.btnBankAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnBankAdd.TabIndex = 55;
			this.btnBankAdd.TabStop = false;
			this.btnBankAdd.UACAffected = true;
			this.btnBankAdd.Click += new System.EventHandler(this.btnVorlageAdd_Click);
			// 
			// btnFirst
			// 
			this.btnFirst.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnFirst.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnFirst.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnFirst.Image = Grafik.first;
			this.btnFirst.Location = new System.Drawing.Point(364, 12);
			this.btnFirst.Name = "btnFirst";
			this.btnFirst.Size = new System.Drawing.Size(40, 40);
			this.btnFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnFirst.TabIndex = 54;
			this.btnFirst.TabStop = false;
			this.btnFirst.UACAffected = false;
			this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
			// 
			// btnPrevious
			// 
			this.btnPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrevious.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrevious.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnPrevious.Image = Grafik.before;
			this.btnPrevious.Location = new System.Drawing.Point(404, 12);
			this.btnPrevious.Name = "btnPrevious";
			this.btnPrevious.Size = new System.Drawing.Size(40, 40);
			this.btnPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnPrevious.TabIndex = 53;
			this.btnPrevious.TabStop = false;
			this.btnPrevious.UACAffected = false;
			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			// 
			// btnNext
			// 
			this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnNext.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnNext.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnNext.Image = Grafik.next;
			this.btnNext.Location = new System.Drawing.Point(444, 12);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(40, 40);
			this.btnNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnNext.TabIndex = 52;
			this.btnNext.TabStop = false;
			this.btnNext.UACAffected = false;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// lblSeiteBis
			// 
			this.lblSeiteBis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSeiteBis.BackColor = System.Drawing.Color.Transparent;
			this.lblSeiteBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSeiteBis.Location = new System.Drawing.Point(81, 21);
			this.lblSeiteBis.Name = "lblSeiteBis";
			this.lblSeiteBis.Size = new System.Drawing.Size(67, 17);
			this.lblSeiteBis.TabIndex = 19;
			this.lblSeiteBis.Text = "label1";
			this.lblSeiteBis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBis
			// 
			this.lblBis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblBis.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblBis.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBis.Location = new System.Drawing.Point(17, 6);
			this.lblBis.Name = "lblBis";
			this.lblBis.Size = new System.Drawing.Size(131, 13);
			this.lblBis.TabIndex = 17;
			this.lblBis.Text = "Position";
			this.lblBis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSeiteVon
			// 
			this.lblSeiteVon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblSeiteVon.BackColor = System.Drawing.Color.Transparent;
			this.lblSeiteVon.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSeiteVon.Location = new System.Drawing.Point(14, 21);
			this.lblSeiteVon.Name = "lblSeiteVon";
			this.lblSeiteVon.Size = new System.Drawing.Size(67, 17);
			this.lblSeiteVon.TabIndex = 18;
			this.lblSeiteVon.Text = "label1";
			this.lblSeiteVon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnLast
			// 
			this.btnLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLast.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnLast.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnLast.DialogResult = System.Windows.Forms.DialogResult.None;
			this.btnLast.Image = Grafik.last;
			this.btnLast.Location = new System.Drawing.Point(484, 12);
			this.btnLast.Name = "btnLast";
			this.btnLast.Size = new System.Drawing.Size(40, 40);
			this.btnLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.btnLast.TabIndex = 51;
			this.btnLast.TabStop = false;
			this.btnLast.UACAffected = false;
			this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
			// 
			// pnPagination
			// 
			this.pnPagination.BackColor = System.Drawing.Color.Transparent;
			this.pnPagination.BackgroundImage = Grafik.seiten;
			this.pnPagination.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnPagination.Controls.Add(this.lblSeiteBis);
			this.pnPagination.Controls.Add(this.lblBis);
			this.pnPagination.Controls.Add(this.lblSeiteVon);
			this.pnPagination.Location = new System.Drawing.Point(12, 12);
			this.pnPagination.Name = "pnPagination";
			this.pnPagination.openWindow = null;
			this.pnPagination.OverWriteEnabled = false;
			this.pnPagination.Padding = new System.Windows.Forms.Padding(1);
			this.pnPagination.Size = new System.Drawing.Size(160, 40);
			this.pnPagination.TabIndex = 50;
			this.pnPagination.UACAffected = false;
			// 
			// jalrolorPanel1
			// 
			this.jalrolorPanel1.BackColor = System.Drawing.Color.White;
			this.jalrolorPanel1.Controls.Add(this.lblPlatzhalter);
			this.jalrolorPanel1.Controls.Add(this.pbPlatzhalter);
			this.jalrolorPanel1.Controls.Add(this.chxStandard);
			this.jalrolorPanel1.Controls.Add(this.pbStatus);
			this.jalrolorPanel1.Controls.Add(this.btnSave);
			this.jalrolorPanel1.Controls.Add(this.btnCancel);
			this.jalrolorPanel1.Controls.Add(this.txtText);
			this.jalrolorPanel1.Controls.Add(this.transparentLabel2);
			this.jalrolorPanel1.Controls.Add(this.txtName);
			this.jalrolorPanel1.Controls.Add(this.transparentLabel1);
			this.jalrolorPanel1.Controls.Add(this.txtBetreff);
			this.jalrolorPanel1.Controls.Add(this.lblName);
			this.jalrolorPanel1.Controls.Add(this.btnBankDelete);
			this.jalrolorPanel1.Controls.Add(this.btnBankAdd);
			this.jalrolorPanel1.Controls.Add(this.btnFirst);
			this.jalrolorPanel1.Controls.Add(this.btnPrevious);
			this.jalrolorPanel1.Controls.Add(this.btnNext);
			this.jalrolorPanel1.Controls.Add(this.btnLast);
			this.jalrolorPanel1.Controls.Add(this.pnPagination);
			this.jalrolorPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.jalrolorPanel1.Location = new System.Drawing.Point(0, 0);
			this.jalrolorPanel1.Name = "jalrolorPanel1";
			this.jalrolorPanel1.Size = new System.Drawing.Size(534, 484);
			this.jalrolorPanel1.TabIndex = 1;
			this.jalrolorPanel1.UACAffected = true;
			// 
			// lblPlatzhalter
			// 
			this.lblPlatzhalter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(143)))), ((int)(((byte)(25)))));
			this.lblPlatzhalter.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.lblPlatzhalter.Location = new System.Drawing.Point(12, 401);
			this.lblPlatzhalter.Name = "lblPlatzhalter";
			this.lblPlatzhalter.Size = new System.Drawing.Size(512, 33);
			this.lblPlatzhalter.TabIndex = 74;
			this.lblPlatzhalter.Text = "HINWEIS_PLATZHALTER";
			this.lblPlatzhalter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblPlatzhalter.Visible = false;
			// 
			// pbPlatzhalter
			// 
			this.pbPlatzhalter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pbPlatzhalter.Cursor = System.Windows.Forms.Cursors.Help;
			this.pbPlatzhalter.DialogResult = System.Windows.Forms.DialogResult.None;
			this.pbPlatzhalter.Image = global::pro.handwerk.net.Properties.Resources.iconfinder_icon_hashtag_2867908;
			this.pbPlatzhalter.Location = new System.Drawing.Point(3, 442);
			this.pbPlatzhalter.Name = "pbPlatzhalter";
			this.pbPlatzhalter.Size = new System.Drawing.Size(41, 39);
			this.pbPlatzhalter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pbPlatzhalter.TabIndex = 72;
			this.pbPlatzhalter.TabStop = false;
			this.pbPlatzhalter.UACAffected = true;
			this.pbPlatzhalter.Click += new System.EventHandler(this.pbPlatzhalter_Click);
			this.pbPlatzhalter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbPlatzhalter_MouseClick);
			this.pbPlatzhalter.MouseLeave += new System.EventHandler(this.pbPlatzhalter_MouseLeave);
			this.pbPlatzhalter.MouseHover += new System.EventHandler(this.pbPlatzhalter_MouseHover);
			// 
			// chxStandard
			// 
			this.chxStandard.AutoSize = true;
			this.chxStandard.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.vorlagenBindingSource, "Standard", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
			this.chxStandard.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			this.chxStandard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
			this.chxStandard.Location = new System.Drawing.Point(410, 84);
			this.chxStandard.Name = "chxStandard";
			this.chxStandard.Size = new System.Drawing.Size(103, 21);
			this.chxStandard.TabIndex = 71;
			this.chxStandard.Text = "STANDARD";
			this.chxStandard.UseVisualStyleBackColor = true;
			// 
			// MailVorlagen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.jalrolorPanel1);
			this.MaximumSize = new System.Drawing.Size(534, 484);
			this.MinimumSize = new System.Drawing.Size(534, 484);
			this.Name = "MailVorlagen";
			this.Size = new System.Drawing.Size(534, 484);
			this.Load += new System.EventHandler(this.MailVorlagen_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vorlagenBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnBankDelete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnBankAdd)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnFirst)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnPrevious)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnNext)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnLast)).EndInit();
			this.pnPagination.ResumeLayout(false);
			this.jalrolorPanel1.ResumeLayout(false);
			this.jalrolorPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbPlatzhalter)).EndInit();
			this.ResumeLayout(false);
		}
    }
}
