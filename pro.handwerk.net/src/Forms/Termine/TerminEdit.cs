/*
 * Edits one appointment in a fixed-size panel: the TerminAbs is bound to the subject, address,
 * date and info controls, its staff list fills the left grid, and all staff from the database fill
 * the right grid. Staff are assigned by dragging a row from the right grid onto the left one, and
 * a project by dropping one onto the drag panel. The shared fields termin and projekt are changed
 * by the drop, menu and button handlers, and by network change events, which keep the project
 * display in step. init must run after InitializeComponent, because it binds the controls the
 * designer creates; it runs again on Load and on discard. Saving writes the appointment under its
 * project, if any, and refreshes an open TerminPlaner.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Forms;
using pro.handwerk.net.Forms.Projekt;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace pro.handwerk.net.Forms.Termine
{
	public partial class TerminEdit : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
	{
		/// <summary>
		/// The appointment being edited; every binding and handler works on this instance.
		/// </summary>
		private TerminAbs termin;
		private TerminAbs orgTermin;

        /// <summary>
        /// Project the appointment belongs to, or null when it has none; the drag panel is shown
        /// while it is null.
        /// </summary>
        private AbsProjekt projekt;
		/// <summary>
		/// Mouse position at the last button press in the staff list grid, used to tell a drag from
		/// a click.
		/// </summary>
		private Point dragStart;

		public TerminEdit()
			: base()
		{
			this.InitializeComponent();
			this.init();
        }

		/// <summary>
		/// Takes the appointment to edit and a second appointment that is only stored here.
		/// </summary>
		public TerminEdit(TerminAbs t, TerminAbs org)
			: base()
		{
			
			this.termin = t;
			this.orgTermin = org;
             // A positive ProjektId means the appointment already belongs to a project, so that
             // project is loaded before the controls are built and set as the appointment's
             // parent.
             if(projekt == null && t.ProjektId > 0)
                {
				programSettings.dbase.Instance.SetKeepConnectedStatus(true);
				this.projekt = global::database.SchoDatabaseObjekt.db_load<AbsProjekt>(t.ProjektId, 1, null);
				programSettings.dbase.Instance.SetKeepConnectedStatus(false);
				t.parent = projekt;
             }
			this.InitializeComponent();
			this.init();
		}

		/// <summary>
		/// Binds the controls to the current appointment and resets the panel state; it can run
		/// several times, so it clears or unsubscribes before it adds again.
		/// </summary>
		private void init()
		{
            this.pnlDragProjekt.Visible = false;
			this.dtpStart.CustomFormat = "dd.MM.yy HH:mm";
			this.dtpEnde.CustomFormat = "dd.MM.yy HH:mm";
			
			this.pnlDragProjekt.AllowDrop = true;
			this.pagingGridView1.AllowDrop = true;

			// The designer does not bind the third address line, so it is bound here to the inner
			// text box of the place and postcode box; clearing first keeps repeated init calls
			// from adding a second binding.
			this.txtAnschrift3.ortplztxtbox.DataBindings.Clear();
			this.txtAnschrift3.ortplztxtbox.DataBindings.Add("Text", this.TerminBindingSource, "Anschrift3", true);
			// Removing before adding leaves exactly one subscription to change events, however
			// often init runs.
			global::database.MonitorActions.instance.RaiseLocalChangesHandler -= this.instance_RaiseLocalChangesHandler;
			global::database.MonitorActions.instance.RaiseLocalChangesHandler += this.instance_RaiseLocalChangesHandler;

			// Without an appointment there is nothing to show, so the hosting form, if there is
			// one, is closed at once.
			if (this.termin == null)
			{
				this.OnShown(new EventArgs());

				if (this.FindForm() != null)
					this.FindForm().Close();
				return;
			}

			if (this.termin.ProjektId == -1)
			{
				this.updateProjektLabel();
			}

			// All staff, unfiltered, for the right-hand grid that serves as the drag source.
			global::database.MonitoringList<Mitarbeiter> l = global::database.SchoDatabaseObjekt.db_load_list<Mitarbeiter>( new global::database.queryInfo() );


			this.TerminBindingSource.DataSource = this.termin;

			this.MitarbeiterBindingSource.DataSource = this.termin.Mitarbeiter.liste;
			this.MitarbeiterBindingSource1.DataSource = l.getListe();
			this.termin.modifyStatusChanged += this.termin_modifyStatusChanged;
			// An Id below 1 means the appointment has not been saved yet, so it cannot be shown in
			// the calendar.
			if (this.termin.Id < 1)
			{
				this.pbKalender.Visible = false;
			}
            if(this.projekt != null)
            {
				this.projektBindingSource.DataSource = this.projekt;
			}
            else
            {
				showDragPanel();
            }
			// Column 3 is the unbound colour column, kept at a fixed 20 pixels instead of sharing
			// the fill width.
			this.pagingGridView1.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.pagingGridView1.Columns[3].Width = 20;
			this.ActiveControl = this.transparentLabel2;

			this.OnShown(new EventArgs());
		}

		private void write(string txt)
		{
            
		}

		private void TerminEdit_Load(object sender, EventArgs e)
		{
            this.init();
		}

		/// <summary>
		/// Reacts to database changes reported for this appointment made elsewhere, and updates
		/// only the project display.
		/// </summary>
		private void instance_RaiseLocalChangesHandler(object sender, global::database.localChangeEventArgs e)
		{
			try
			{
				if (e.DatabaseName == this.termin.databaseName && e.PrimaryKey == this.termin.getPrimaryKey)
				{
					// The change came from this very object, so the controls already show it.
					if (e.Ob != null && e.Ob == this.termin)
					{
						return;
					}
					if (e.Felder != null)
					{
						foreach (global::database.databaseParameter fi in e.Felder)
						{
							if (fi.Feldname == "ProjektId")
							{
								long prKey = Convert.ToInt64(fi.Value);
								// A positive key loads and shows that project; -1 means the
								// project was removed; any other value leaves the display as it
								// is.
								if (prKey > 0)
								{
                                    projekt = global::database.SchoDatabaseObjekt.db_load<AbsProjekt>(prKey, 99, null);
									// Switching to the type first drops the old item, so the
									// labels pick up the new project object.
									this.projektBindingSource.DataSource = typeof(AbsProjekt);
									this.projektBindingSource.DataSource = this.projekt;
									this.hideDragPanel();
								}
								if (prKey == -1)
								{
									projekt = null;
									this.showDragPanel();
								}
							}
						}
					}
					else
					{
						// A change without a field list is treated as an error, which the catch
						// below swallows, so the update is ignored.
						throw new Exception("Leere Feldliste bei Netzwerkupdate");
					}

				}
			}
			catch (Exception)
			{
			}
		}
	
		
		private void updateProjektLabel()
		{
			if (this.projekt != null)
			{
				this.projektBindingSource.DataSource = this.projekt;
			}
		}
		/// <summary>
		/// Shows unsaved changes: true sets needSave and the red indicator, false clears it and
		/// shows green.
		/// </summary>
		private void termin_modifyStatusChanged(object sender, bool status)
		{
			if (status)
			{
				this.needSave = true;
				this.pbChanges.Image = Grafik.indicator_red;
			}
			else
			{
				this.needSave = false;
				this.pbChanges.Image = Grafik.indicator_green;
			}

		}

		#region ISchoUserControl Members

		public string controlType()
		{
			return "TerminEdit";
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
			return programmTeile.Termine;
		}

		/// <summary>
		/// Several appointment editors may be open at the same time.
		/// </summary>
		public formOpenMode multiOpen()
		{
			return formOpenMode.Multiple;
		}
		#endregion

		public string getHeaderText()
		{
			return "Termin";
		}
		public string getHeaderWindowText()
		{
			return "Termin";
		}

		/// <summary>
		/// Asks about unsaved changes before the form closes: OK saves, Abort keeps the form open,
		/// and any other answer closes without saving.
		/// </summary>
		public void formIsClosing(object sender, FormClosingEventArgs e)
		{
			if(termin != null && termin.isModified && !e.Cancel)
            {
				this.FindForm().BringToFront();
				((mainForm)programSettings.Instance.mainForm).setStatus("FEHLER_BITTE_PRUEFEN", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe);

				if (!e.Cancel)
				{

					DialogResult dr = closingHelper.askForSave(termin, termin.TerminInfo, this, confirmIcon.Hand, confirmArt.Aenderungen);
					if (dr == DialogResult.OK)
					{

						this.saveTermin();
					}
					if (dr == DialogResult.Abort)
					{
						e.Cancel = true;
					}
				}

			}
			// Change events are only unsubscribed when the close goes ahead, so a cancelled close
			// keeps the panel updating.
			if (!e.Cancel)
			{
				global::database.MonitorActions.instance.RaiseLocalChangesHandler -= this.instance_RaiseLocalChangesHandler;
			}
		}

        /// <summary>
        /// Offers the customer's persons, plus the project address if any of its three lines is
        /// filled, as a menu of addresses to copy.
        /// </summary>
        private void jalrolorPictureBox10_Click(object sender, EventArgs e)
        {
			List<projektAdresse> l = new List<projektAdresse>();
            if (projekt != null)
            {
				Kunden k = global::database.SchoDatabaseObjekt.db_load<Kunden>(projekt.KundenId, 99);
                // Without a project, or with a customer who has no persons, no menu appears, even
                // if the project has its own address.
                if (k != null && k.personenListe.Count > 0)
                {
					foreach(Person prs in k.personenListe)
                    {
						l.Add(new projektAdresse("", prs.Strasse, prs.Plz + " " + prs.Ort, prs.GesamtName));
                    }

					if(projekt.Anschrift1.Length > 0 || projekt.Anschrift2.Length > 0 || projekt.Anschrift3.Length > 0)
                    {
						l.Add(new projektAdresse(projekt.Anschrift1, projekt.Anschrift2, projekt.Anschrift3, "Projektadresse"));
                    }

					if (l.Count > 0)
					{
						ContextMenuStrip m = new ContextMenuStrip();
						m.Width = 100;
						m.MaximumSize = new Size(500, 100);
						foreach (projektAdresse adresse in l)
						{
							ToolStripMenuItem tsmi = new ToolStripMenuItem(adresse.ToString());
							tsmi.Image = Grafik.small_person;
							tsmi.Tag = adresse;
							tsmi.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
							tsmi.ImageScaling = ToolStripItemImageScaling.None;
							tsmi.Checked = false;
							tsmi.Click += this.m_Click;
							m.Items.Add(tsmi);
						}
						m.BringToFront();
						// The menu opens 200 pixels to the left of the clicked icon.
						m.Show(sender   as Control, new Point(-200, 0));
					}
				}
            }
        }

		/// <summary>
		/// Copies the three lines of the chosen address, kept in the menu item's Tag, into the
		/// appointment.
		/// </summary>
		private void m_Click(object sender, EventArgs e)
		{
			try {
				projektAdresse pA = (sender as ToolStripMenuItem).Tag as projektAdresse;
				if (pA != null)
				{
					this.termin.Anschrift1 = pA.anschrift1;
					this.termin.Anschrift2 = pA.anschrift2;
					this.termin.Anschrift3 = pA.anschrift3;
					// The controls read the new address values again.
					this.TerminBindingSource.ResetBindings(false);
				}
			} catch (Exception){ }
		}
        private void jalrolorButton1_Click(object sender, EventArgs e)
        {
			this.saveTermin();
        }

		/// <summary>
		/// Saves the appointment to the "termine" table with the current project as parent, which
		/// may be null, and marks it as unchanged afterwards.
		/// </summary>
		private void saveTermin()
        {
			if (projekt != null)
			{
				global::database.SchoDatabaseObjekt.db_save( global::database.SchoDatabaseObjekt.db_saveObject<TerminAbs>(null, termin, "termine", projekt, false, "Termine"), true);
				ObjectHelper.setNewState(termin);
			}
			else
			{
				global::database.SchoDatabaseObjekt.db_save( global::database.SchoDatabaseObjekt.db_saveObject<TerminAbs>(null, termin, "termine", projekt, false, "Termine"), true);
				ObjectHelper.setNewState(termin);

			}
			// An open appointment planner reloads its items so the saved change shows there too.
			SchoForms f = formManager.Instance.getForm("TerminPlaner");
			if (f != null && f.Controls.Count > 0 && f.Controls[0] is TerminPlaner)
			{
				((TerminPlaner)f.Controls[0]).loadItems();
			}
			// After a first save the appointment has an Id, so the calendar icon becomes usable.
			if (this.termin.Id > 0)
			{
				this.pbKalender.Visible = true;
			}
        }

        /// <summary>
        /// Puts the appointment back in its last saved state and rebinds every control to it.
        /// </summary>
        private void jalrolorButton2_Click(object sender, EventArgs e)
        {
			ObjectHelper.resetState(termin);
			this.init();
        }

        /// <summary>
        /// The picker bindings use OnValidation, so a start after the end cancels validation and
        /// the value never reaches the appointment. The picker takes the focus back once the validation
        /// has ended: under Mono, focused inside it, the other picker is validated too.
        /// </summary>
        private void dtpStart_Validating(object sender, CancelEventArgs e)
        {
            if(this.dtpStart.Value > this.dtpEnde.Value)
            {
				e.Cancel = true;
				MessageBox.Show(Language.getString("FEHLER_DATUM_VON_BIS"));
				BeginInvoke(new Action(() => dtpStart.Focus()));
            }
        }

		/// <summary>
		/// Same check as for the start picker, done when the end picker loses focus.
		/// </summary>
		private void dtpEnde_Validating(object sender, CancelEventArgs e)
		{
			if (this.dtpStart.Value > this.dtpEnde.Value)
			{
				e.Cancel = true;
				MessageBox.Show(Language.getString("FEHLER_DATUM_VON_BIS"));
				BeginInvoke(new Action(() => dtpEnde.Focus()));
			}
		}
		/// <summary>
		/// Swaps the two pickers when the end lies before the start, so 10:00 to 09:00 becomes
		/// 09:00 to 10:00.
		/// </summary>
		private void validateVonBis()
		{
            if(dtpEnde.Value < dtpStart.Value)
            {
				DateTime tmp = dtpEnde.Value;
				dtpEnde.Value = dtpStart.Value;
				dtpStart.Value = tmp;
            }
		}

        private void btnAddMitarbeiter_Click(object sender, EventArgs e)
        {
			formHelper.openForm("mitarbeiterListe", null, null, null, false, false, false);
    	}

        private void btnDeleteMitarbeiter_Click(object sender, EventArgs e)
		{
			Mitarbeiter m = this.getSelectedMitarbeiter();
			this.termin.Mitarbeiter.removeItem(m);
		}

		/// <summary>
		/// Returns the last selected row's staff member, or null when nothing is selected;
		/// MultiSelect is off, so at most one row counts.
		/// </summary>
		private Mitarbeiter getSelectedMitarbeiter()
		{
			Mitarbeiter m = null;
			foreach (DataGridViewRow dgvr in this.pagingGridView1.SelectedRows)
			{
				m = (Mitarbeiter)(dgvr.DataBoundItem);
			}
			return m;
		}

        /// <summary>
        /// Draws today's day of the month onto the calendar icon in 11-pixel bold Arial.
        /// </summary>
        private void pbKalender_Paint(object sender, PaintEventArgs e)
        {
			Font f = new Font( new FontFamily("Arial"), 11, FontStyle.Bold, GraphicsUnit.Pixel);
			TextRenderer.DrawText(e.Graphics, DateTime.Now.ToString("dd"), f, new Point(5, 35), Color.Black);

		}

		/// <summary>
		/// Opens a planner at the appointment's start, or, if one is already open, moves it to that
		/// week; StartTermin is parsed from its stored string.
		/// </summary>
		private void pbKalender_Click(object sender, EventArgs e)
		{
			SchoForms sf = formManager.Instance.getForm("TerminPlaner");
			if (sf == null)
			{
				TerminPlaner tp = new TerminPlaner(this.projekt, DateTime.Parse(termin.StartTermin), termin);
				formHelper.openForm("", null, null, tp, false, false, false);
			}
			else
			{
				if (sf.Controls.Count > 0 && sf.Controls[0] is TerminPlaner)
				{
					((TerminPlaner)sf.Controls[0]).changeToWeek(DateTime.Parse(termin.StartTermin));
				}
			}
		}
        public long primaryKeyOpen()
        {
			return this.termin.Id;
        }

        private void jalrolorGroupBox1_DragOver(object sender, DragEventArgs e)
        {
			e.Effect = DragDropEffects.Copy;
		}

        /// <summary>
        /// Assigns the dropped project to the appointment; dropping the project it already has does
        /// nothing.
        /// </summary>
        private void jalrolorGroupBox1_DragDrop(object sender, DragEventArgs e)
        {
			object b = e.Data.GetData(typeof(AbsProjekt));
			if(b is AbsProjekt)
            {
				// -1 stands for no project, matching the value stored in ProjektId when a project
				// is removed.
				long alteProjektKey = 0;
				if (projekt == null)
					alteProjektKey = -1;
				else
					alteProjektKey = projekt.Id;

				if (alteProjektKey != ((AbsProjekt)b).Id)
				{
					
						// Replacing an existing project needs the user's confirmation; a first
						// assignment does not.
						if ( projekt != null && closingHelper.JaNeinFrage(this, Language.getString("TERMIN_NEUES_PROJEKT_ZUWEISEN"), confirmIcon.Fragezeichen) != DialogResult.OK)
							return;

						projekt = (AbsProjekt)b;
						
						termin.ProjektId = projekt.Id;
						projektBindingSource.DataSource = typeof(AbsProjekt);
						projektBindingSource.DataSource = projekt;

						this.pbKalender.Visible = true;
						// The appointment is also added to the project's own list of appointments.
						projekt.Termine.addItem(termin);
						this.hideDragPanel();
				
				}
			}

        }

		/// <summary>
		/// The drag panel and the project panel sit on the same spot, so exactly one of them is
		/// visible.
		/// </summary>
		private void showDragPanel()
        {
			this.pnlDragProjekt.Visible = true;
			this.pnlPro.Visible = false;
        }
		private void hideDragPanel()
        {
			this.pnlDragProjekt.Visible = false;
			this.pnlPro.Visible = true;
        }
        /// <summary>
        /// After confirmation, unlinks the project by setting ProjektId to -1 and clears the
        /// project labels.
        /// </summary>
        private void jalrolorPictureBox4_Click(object sender, EventArgs e)
        {
            if (projekt != null && closingHelper.JaNeinFrage(this, Language.getString("TERMIN_PROJEKT_ENTFERNEN"), confirmIcon.Fragezeichen) == DialogResult.OK)
            {
				this.termin.ProjektId = -1;
				projekt = null;
                this.projektBindingSource.DataSource = typeof(AbsProjekt);
                this.showDragPanel();
			}
        }

        /// <summary>
        /// Adds a staff member dragged from the right-hand grid, loading a fresh copy by its Id
        /// before adding it to the appointment.
        /// </summary>
        private void pagingGridView1_DragDrop(object sender, DragEventArgs e)
        {
			object b = e.Data.GetData(typeof(Mitarbeiter));
			if (b is Mitarbeiter)
            {
				Mitarbeiter olm = b as Mitarbeiter;
				Mitarbeiter realMitarbeiter = global::database.SchoDatabaseObjekt.db_load<Mitarbeiter>(olm.Id, 99);
				if(!termin.Mitarbeiter.liste.Contains(olm))
                {
					termin.Mitarbeiter.addItem(realMitarbeiter);
				}
			}
        }

        private void pagingGridView1_DragOver(object sender, DragEventArgs e)
        {
			e.Effect = DragDropEffects.Copy;
		}

        /// <summary>
        /// Fills the colour column with the staff member's colour, read from the hidden
        /// MitarbeiterFarbe column, for both normal and selected rows.
        /// </summary>
        private void pagingGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if(e.ColumnIndex == 3)
            {
				DataGridView dgv = sender as DataGridView;
                if(dgv["MitarbeiterFarbe", e.RowIndex] != null)
                {
					Color c = (Color)dgv["MitarbeiterFarbe", e.RowIndex].Value;
					dgv["MitarbeiterFarbe", e.RowIndex].Style.SelectionBackColor = c;

					e.CellStyle.BackColor = c;
					e.CellStyle.SelectionBackColor = c;
                }	
            }
        }

        #region ISchoUserControlCopyable Members

        public void CopyToClipboard()
        {
            
        }

        /// <summary>
        /// Fills the address lines from a copied person: name, street, then postcode and place.
        /// Trim removes the leading space when the postcode is empty, so "" and "Ulm" give "Ulm".
        /// </summary>
        public void PasteFromClipboard()
        {
			Person p = Person.PasteFromClipboard();
            if(p != null)
            {
				((database.TerminAbs)this.TerminBindingSource.Current).Anschrift1 = p.Vorname + " " + p.Nachname;
				((database.TerminAbs)this.TerminBindingSource.Current).Anschrift2 = p.Strasse;
				((database.TerminAbs)this.TerminBindingSource.Current).Anschrift3 = (p.Plz + " " + p.Ort).Trim();
				this.TerminBindingSource.ResetBindings(false);
            }
        }

        #endregion

        /// <summary>
        /// Opens the project editor that matches programSettings.firmenVersion, or the project list
        /// when no project is set.
        /// </summary>
        private void jalrolorButton3_Click(object sender, EventArgs e)
        {
            if(this.projekt != null)
            {
                if (programSettings.firmenVersion != "PRITALIX")
                {
					projektEdit pe = new projektEdit(projekt.Id.ToString(), false);
					formHelper.openForm("", null, null, pe, false, false, false);
				}
                else
                {
					projektEditPritalix pe = new projektEditPritalix(projekt.Id.ToString(), false);
					formHelper.openForm("", null, null, pe, false, false, false);
				}
				
            }
            else
            {
				formHelper.openForm("projektliste", null, null, null, false, false, false);
            }
        }

        private void jalrolorButton4_Click(object sender, EventArgs e)
        {
			projektListe s = new projektListe();
			formHelper.openForm("", null, null, s, false, false, false);
		}

        /// <summary>
        /// Removes the selected staff member, like the delete button.
        /// </summary>
        private void jalrolorPictureBox2_Click(object sender, EventArgs e)
        {
			Mitarbeiter m = this.getSelectedMitarbeiter();
			this.termin.Mitarbeiter.removeItem(m);
		}

        #region mitarbeiterTab
        /// <summary>
        /// Starts dragging the selected staff member once the left button has moved at least the
        /// system double-click size away from the press point.
        /// </summary>
        private void pagingGridView2_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Size dragSize = SystemInformation.DoubleClickSize;
                if (Math.Abs(e.X - this.dragStart.X) >= dragSize.Width || Math.Abs(e.Y - this.dragStart.Y) >= dragSize.Height)
                {
                    Mitarbeiter m = null;
                    foreach (DataGridViewRow dgvr in this.pagingGridView2.SelectedRows)
                    {
                        m = (Mitarbeiter)(dgvr.DataBoundItem);
                    }
                    if (m != null)
                    {
                        this.pagingGridView1.DoDragDrop(m, DragDropEffects.Copy);
                    }
                }
            }
        }

        private void pagingGridView2_MouseDown(object sender, MouseEventArgs e)
        {
            this.dragStart = e.Location;
        }

        /// <summary>
        /// Same colouring as the left grid, but the hidden colour column here is called
        /// MitarbeiterFarben.
        /// </summary>
        private void pagingGridView2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                DataGridView dgv = sender as DataGridView;
                if (dgv["MitarbeiterFarben", e.RowIndex] != null)
                {
                    Color c = (Color)dgv["MitarbeiterFarben", e.RowIndex].Value;
                    dgv["MitarbeiterFarben", e.RowIndex].Style.SelectionBackColor = c;

                    e.CellStyle.BackColor = c;
                    e.CellStyle.SelectionBackColor = c;
                }
            }
        }

        #endregion
        #region ortsbox

        /// <summary>
        /// Writes the picked postcode and place as the third address line, so "10115" and "Berlin"
        /// give "10115 Berlin".
        /// </summary>
        private void txtAnschrift3_WahlGetroffen(string ort, string plz)
        {
            ((database.TerminAbs)this.TerminBindingSource.Current).Anschrift3 = plz;
            ((database.TerminAbs)this.TerminBindingSource.Current).Anschrift3 += " ";
            ((database.TerminAbs)this.TerminBindingSource.Current).Anschrift3 += ort;
        }
        #endregion ortsbox
    }
}
