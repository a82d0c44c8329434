/*
 * Handles the buttons, grid clicks and change notifications of the project editor. It saves the
 * project, drawing a new project number for a new project, and adds, edits and deletes its notes,
 * pictures, documents, appointments and receipts. Add actions first pass through
 * frageProjektspeichern, which saves an unsaved project so that child records get a project id.
 * Edit actions take the selected grid row and open an editor through formHelper.openForm. The
 * shared state is projekt, projektId (set only after a save), needSave and the bildInfo queue of
 * picture file operations. Change events refresh the tab captions, the bindings and the
 * unsaved-changes indicator.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using database;
using Newtonsoft.Json;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms;
using pro.handwerk.net.Forms.Bilder;
using pro.handwerk.net.Forms.Dokumente;
using pro.handwerk.net.Forms.Projekt;
using pro.handwerk.net.Forms.Tools;
using pro.handwerk.net.Klassen.BildInfo;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net
{
	public partial class projektEditPritalix : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
	{
		/// <summary>
		/// Reacts to a local database change in the appointment table. For each changed field named
		/// ProjektId, a new value equal to this project's id loads that appointment by id and adds
		/// it silently. An old value equal to this project's id removes the listed appointment with
		/// that id. So an appointment moved from project 5 to project 7 disappears from project 5's
		/// list here.
		/// </summary>
		void instance_RaiseLocalChangesHandler(object sender, global::database.localChangeEventArgs e)
		{
			if(e.DatabaseName == TerminAbs.construct<TerminAbs>(true).databaseName)
			{
				if (e.Felder != null)
				{
					foreach (databaseParameter item in e.Felder)
					{
						if (item.Feldname == "ProjektId")
						{
							if (item.Value.ToString() == projekt.Id.ToString())
							{
								TerminAbs termin = TerminAbs.db_load<TerminAbs>(getIdFromFelder(e.Felder));
								projekt.Termine.addItemSilent(termin);
								
								// Setting the type first and then the list makes the binding
								// source rebind, so the grid shows the appointment just added.
								TermineBindingSource.DataSource = typeof(TerminAbs);
								TermineBindingSource.DataSource = projekt.Termine.getListe();
							}
							if (item.OldValue.ToString() == projekt.Id.ToString())
							{
								long terminId = getIdFromFelder(e.Felder);
								TerminAbs objekt = null;
								// If several entries share the id, the last one wins. If none
								// matches, nothing is removed.
								foreach (TerminAbs ta in projekt.Termine.liste) {
									if(ta.Id == terminId)
									{
										objekt = ta;
									}
								}
								if(objekt != null) projekt.Termine.removeItemSilent(objekt);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Any change inside a monitored list only refreshes the tab captions.
		/// </summary>
		void AnyItemChangesInList(object sender, MonitoringListChangedEventArgs args)
		{
			updateTabCounts();
		}

		/// <summary>
		/// Each caption is the localized title followed by a count in parentheses, for example
		/// "&lt;title&gt; (3)" for three notes. The receipt count comes from listBelege, not from
		/// the project. The form, other and services tabs may be null and are checked first. The
		/// other tab gets no count. The services count uses LeistungenGebaeude, not Leistungen.
		/// </summary>
		void updateTabCounts()
		{
			tpNotizen.Text = Language.getString("NOTIZEN") + " (" + projekt.Notizen.getCount().ToString() + ")";
			tpBilder.Text = Language.getString("BILDER") + " (" + projekt.Bilder.getCount().ToString() + ")";
			tpDokumente.Text = Language.getString("DOKUMENTE") + " (" + projekt.Dokumente.getCount().ToString() + ")";
			tpTermine.Text = Language.getString("TERMINE") + " (" + projekt.Termine.getCount().ToString() + ")";
			tpBelege.Text = Language.getString("BELEGE") + " (" + listBelege.getCount().ToString() + ")";
			if(tpFormulare != null) tpFormulare.Text = Language.getString("FORMULARE") + " (" + projekt.Formulare.getCount().ToString() + ")";
			if(tpSonstiges != null) tpSonstiges.Text = Language.getString("BSMSUCHE");
			if(tpLeistungen != null) tpLeistungen.Text = Language.getString("LEISTUNGEN")+" (" + projekt.LeistungenGebaeude.Count().ToString() + ")";
			// das sollte die tabs neu zeichnen
			tabControl.ItemSize = tabControl.ItemSize;
		}
		
		/// <summary>
		/// The customer is reloaded only when KundenId is positive and it is the property that
		/// changed; a zero id leaves the old customer bound. A positive supplier id reloads the
		/// supplier only when lieferantId changes. A zero supplier id rebinds to the empty type on
		/// every property change.
		/// </summary>
		private void p_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (projekt.KundenId > 0)
			{
				if (e.PropertyName == "KundenId")
				{
					kunde = database.Kunden.db_load<database.Kunden>(projekt.KundenId);
					kundenBindingSource.DataSource = kunde;
				}
			}

			if (projekt.lieferantId > 0)
			{
				if (e.PropertyName == "lieferantId")
				{
					lieferant = Lieferant.db_load<Lieferant>(projekt.lieferantId);
					LieferantbindingSource.DataSource = lieferant;
				}
			} else {
				LieferantbindingSource.DataSource = typeof(Lieferant);
			}

			
		}	
		
		/// <summary>
		/// The tab counts refresh on either status. True sets needSave and shows the red indicator;
		/// false clears needSave and shows the green one.
		/// </summary>
		void p_modifyStatusChanged(object sender, bool status)
		{
			updateTabCounts();
			
			if(status)
			{
				needSave = true;
				pictureBox1.Image = Grafik.indicator_red;
			}
			else
			{
				needSave = false;
				pictureBox1.Image = Grafik.indicator_green;
			}
		}

		void schoButton1_Click(object sender, EventArgs e)
		{
			saveProjekt();
		}
		/// <summary>
		/// For a new project without a number, a number is drawn from the range "PROJEKTNUMMER" for
		/// the current year. Three outcomes open the number-range form with a warning and set doIt,
		/// which blocks the save: the range reports "ueber", the result is null or empty, or the
		/// number already exists. Only a usable, unused number advances the range. When not
		/// blocked, removed services are deleted, current services are saved, and then the project
		/// is saved.
		/// </summary>
		void saveProjekt()
		{
			bool doIt = false;
			if (projekt.Id == 0 && string.IsNullOrEmpty(projekt.ProjektNummer))
			{
				string ProjektNummer = NummernKreise.getBelegNummer("PROJEKTNUMMER",DateTime.Now.Year.ToString(),null);
				string text = "";
				// "ueber" is the result that means the range is exceeded. The number is emptied so
				// that the check below also blocks the save.
				if (ProjektNummer == "ueber")
				{
					text = Language.getString("WARNUNG_NUMMERNKREISE_UEBERSCHRITTEN");
					//Formular
					var fNumKreise = new NummernKreise("PROJEKTNUMMER",DateTime.Now.Year.ToString(),text);
					formHelper.openForm("", null, null, fNumKreise, false, false, false);
					doIt = true;
					ProjektNummer = "";
				}
				
				//kontrolle
				if (doIt == false)
				{
					// Reached only when the range was not exceeded.
					if (ProjektNummer == null || ProjektNummer == "")
					{
						doIt = true;
						text = Language.getString("WARNUNG_NUMMERNKREISE_LEER");
						//Formular
						var fNumKreise = new NummernKreise("PROJEKTNUMMER",DateTime.Now.Year.ToString(),text);
						formHelper.openForm("", null, null, fNumKreise, false, false, false);
					}
				}
				if(doIt == false)
				{
					// Looks for a stored project with the same number. Single quotes are doubled
					// so the number stays one string literal; for example, O'1 becomes 'O''1'.
					var res = programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM " + projekt.databaseName + " WHERE ProjektNummer = '" + ProjektNummer.Replace("'", "''") + "'");
					if (res.Rows.Count > 0)
					{
						doIt = true;
						text = Language.getString("WARNUNG_PROJEKTNUMMER_DOPPELT") + " (" + ProjektNummer +")";
						var fNumKreise = new NummernKreise("PROJEKTNUMMER",DateTime.Now.Year.ToString(),text);
						formHelper.openForm("", null, null, fNumKreise, false, false, false);
						ProjektNummer = "";
					}
					else
					{
						//übernehmen
						NrKreise nr = null;
						// The range is reloaded for the current year, and its Naechste value is
						// stored as the current number for the range's year BelegJahr.
						nr = NummernKreise.loadKreisByName("PROJEKTNUMMER",DateTime.Now.Year.ToString());

						long neueNummer = nr.Naechste;
						NummernKreise.setAktuelleBelegNummer("PROJEKTNUMMER",neueNummer,nr.BelegJahr);
					}
				}
				
				// Runs in every case, including failures, where it writes the empty value into
				// the project.
				projekt.ProjektNummer = ProjektNummer;
				
				// Catches the empty value left by a failure, which must never be stored as a
				// number.
				if (string.IsNullOrEmpty(projekt.ProjektNummer))
				{
					doIt = true;
				}
			}
			
			// Order matters here: deletions of removed services run before the remaining services
			// and the project are saved.
			if (doIt == false)
			{
				
				if (projekt.Leistungen.getListeRemoved().Count > 0)
				{
					foreach (var item in projekt.Leistungen.getListeRemoved())
					{
						
						// db_delete turns each removed service into a delete operation, and
						// db_save executes it.
						global::database.SchoDatabaseObjekt.db_save(Leistung.db_delete<Leistung>(null,item), true);
					}
				}
				
				if (projekt.Leistungen.getListe().Count > 0)
				{
					// All current services are saved together as one object list.
					Leistung.db_save(Leistung.db_saveObjectList<Leistung>(null, projekt.Leistungen.getListe()), true);
				}
				
				global::database.SchoDatabaseObjekt.db_save(AbsProjekt.db_saveObject<AbsProjekt>(null, projekt), true);
				// Copying the saved id into projektId makes frageProjektspeichern and
				// primaryKeyOpen treat the project as saved from now on.
				projektId = projekt.Id;
				ObjectHelper.setNewState(projekt);
				// The header text goes to the tab page when the control sits in one, otherwise to
				// the form's caption.
				if(this.Parent is TabPage) this.Parent.Text = getHeaderText(); else
					this.FindForm().Text = getHeaderText();
				OnChangesHappen();	
			}
		}

		/// <summary>
		/// Discards the edits, rebinds the services grid and recomputes the sum labels.
		/// </summary>
		void schoButton2_Click(object sender, EventArgs e)
		{
			reset();
			initLeistungen();
			setSummenLabel();
			
		}

		/// <summary>
		/// Handlers are removed before they are added, so repeated calls keep a single
		/// subscription. The grid is bound to LeistungenGebaeude, while the events are taken from
		/// Leistungen.
		/// </summary>
		private void initLeistungen()
		{
			projekt.Leistungen.itemChangesInList -= AnyItemChangesInList;
			projekt.Leistungen.getListe().ListChanged -= LeistungenGebaeude_ListChanged;
			LeistungenbindingSource.DataSource = projekt.LeistungenGebaeude;
			projekt.Leistungen.itemChangesInList += AnyItemChangesInList;
			projekt.Leistungen.getListe().ListChanged += LeistungenGebaeude_ListChanged;
		}
		
		/// <summary>
		/// Clears the queued picture file operations and restores the project through resetState.
		/// When the control is hosted in a SchoTabControl, that control's error list is emptied and
		/// it is repainted.
		/// </summary>
		void reset()
		{
			bildInfo.Clear();
			ObjectHelper.resetState(projekt);
			if(isTabbed && this.Parent.Parent is SchoTabControl)
			{
				SchoTabControl tb = (SchoTabControl)this.Parent.Parent;
				tb.errorList.Clear();
				tb.Invalidate();
			}
		}

		/// <summary>
		/// Returns true only when the dialog ends with Abort. OK saves and Cancel discards, and
		/// both return false, as does any other result.
		/// </summary>
		bool confirm()
		{
			var conf = new pro.handwerk.net.Controls.confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
			conf.setText(getHeaderText());
			System.Windows.Forms.DialogResult res = conf.ShowDialog();
			if(res == DialogResult.OK) 
			{
				saveProjekt();
				return false;

			} else if (res == DialogResult.Cancel)
			{
				reset();
			} else if (res == DialogResult.Abort) {
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Embeds a customer search control at a fixed position and size inside this control and
		/// puts the focus in its search box. The chosen customer is read when that control is
		/// removed again. The handler is detached before it is attached, so it is subscribed once.
		/// </summary>
		void btnKundeWaehlen_Click(object sender, EventArgs e)
		{
			wahl = new kundenWahl();
			wahl.Parent = this;
			ControlRemoved -= wahl_ControlRemoved;
			ControlRemoved += wahl_ControlRemoved;
			wahl.Size = new Size(500, 189);
			wahl.Location = new Point(280, 30);
			Controls.Add(wahl);
			wahl.BringToFront();
			ActiveControl = wahl.txtSuche;
		}
		
		/// <summary>
		/// A removed kundenWahl with a positive id becomes the project's customer. An empty,
		/// non-null project name is then filled with a suggestion, while a null name stays null.
		/// The handler detaches itself after any control removal, whether or not a customer was
		/// chosen.
		/// </summary>
		void wahl_ControlRemoved(object sender, ControlEventArgs e)
		{
			if(e.Control is kundenWahl)
			{
				long selectedId = ((kundenWahl)e.Control).kundenid;
				if (selectedId > 0)
				{
					projekt.setnewKunde(selectedId);
					wahl = null;
					if (projekt.ProjektName != null && projekt.ProjektName.Length == 0)
					{
						projekt.ProjektName = projekt.getVorschlag();
					}
					
				}

			}
			ControlRemoved -= wahl_ControlRemoved;
		}
		// Notizen wurden angegeben
		void schoPictureBox8_Click(object sender, EventArgs e)
		{
			// A new note needs a project id. The closed handler gets a null original, which means
			// the returned note is added.
			if (frageProjektspeichern())
			{
				notizEdit ne = new notizEdit();
				ne.Closed -= (sender2, e2) => ne_Closed(sender2, e2, null);
				ne.Closed += (sender2, e2) => ne_Closed(sender2, e2, null);
				formHelper.openForm("", this.FindForm(), null, ne,true, false, false );
			}
		}
		
		/// <summary>
		/// A null notizBack means the editor returned nothing, and nothing changes. Without an
		/// original, the note is added to the project's notes. With an original, the filtered
		/// properties are copied into the listed instance, so the grid keeps the same object.
		/// </summary>
		void ne_Closed(object sender, EventArgs e, object original)
		{
			Notiz newNotiz = ((notizEdit)sender).notizBack;

			if (newNotiz != null)
			{
				if(original == null)
				{
				   projekt.Notizen.addItem(newNotiz, true, false);
				}
				// die geänderte Notiz wird zurück übernommen.
				else
				{
					Notiz old = (Notiz) original;
					global::database.SchoDatabaseObjekt.copyFilteredProperties<Notiz>(ref old, newNotiz);
				}
			}
		}
		
		void schoPictureBox9_Click(object sender, EventArgs e)
		{
			editNotiz();
		}
		
		void dgvNotizen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			editNotiz();
		}

		/// <summary>
		/// The editor works on a copy made by copyNew, so a cancelled edit leaves the listed note
		/// untouched.
		/// </summary>
		void editNotiz()
		{
			Notiz notiz = getSelectedNotiz();
			if(notiz != null)
			{
				notizEdit ne = new notizEdit(Notiz.copyNew<Notiz>(notiz));
			   ne.Closed -= (sender2, e2) => ne_Closed(sender2, e2, notiz);
				ne.Closed += (sender2, e2) => ne_Closed(sender2, e2, notiz);
				formHelper.openForm("", this.FindForm(), null, ne, true, false, false );			   
			}
		}
		
		/// <summary>
		/// Shows a status message when no row is selected. If several rows are selected, the last
		/// one in SelectedRows is returned. The other getSelected methods follow the same pattern.
		/// </summary>
		Notiz getSelectedNotiz()
		{
			Notiz notiz = null;
			if (dgvNotizen.SelectedRows.Count < 1)
			{
				((mainForm)programSettings.Instance.mainForm).setStatus("KEINE_NOTIZ_GEWAEHLT", Color.Empty, Color.Empty);
			} else 
			{

				foreach (DataGridViewRow item in dgvNotizen.SelectedRows)
				{
					notiz = (Notiz)item.DataBoundItem;
				}
			}
			return notiz;
		}

		/// <summary>
		/// The note is only removed from the project's note list after the user confirms.
		/// </summary>
		void btnDeleteNotiz_Click(object sender, EventArgs e)
		{
			Notiz not = getSelectedNotiz();
			if (not != null) 
			{
				if(confirmDeleteNotiz(not) == DialogResult.OK)
				{
					projekt.Notizen.removeItem(not);
				}
			}
		}
		
		DialogResult confirmDeleteNotiz(Notiz n)
		{
			var ask = new pro.handwerk.net.Controls.confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
			ask.setText(n.Notiztext_kurz);
			DialogResult ret = ask.ShowDialog();
			
			return ret;
		}
		
		void bild_Closed(object sender, EventArgs e, object original)
		{
		}
		
		/// <summary>
		/// The new picture gets the project id and isNewAdded. Unlike editBild, the editor receives
		/// null as the original.
		/// </summary>
		void btnAddBild_Click(object sender, EventArgs e) 
		{
			if (frageProjektspeichern()) 
			{
				Bild bild = Bild.construct<Bild>(true) ;
            bild.Projekt_id= projekt.Id;
            bild.isNewAdded = true;
            bildEdit be = new bildEdit( bild, null, projekt.Bilder );
            formHelper.openForm("", this.FindForm(), null, be, true, false, false );
			}
		}
		
		/// <summary>
		/// Besides removing the picture from the list, a "delete" operation with an empty path, the
		/// file name and the full-resolution image is queued in bildInfo; reset clears that queue.
		/// </summary>
		void btnDeleteBild_Click(object sender, EventArgs e)
		{
			Bild bild = getSelectedBild();
			var bildPfad = "";
			if (bild != null)
			{
				if (confirmDeleteBild(bild) == DialogResult.OK)
				{
					BildSaveInfo bsi = new BildSaveInfo(bildPfad , bild.Datei, "delete", bild.FullResImage, bild);
					projekt.Bilder.removeItem(bild);
					bildInfo.Add(bsi);
				}
			}
		}
		
		DialogResult confirmDeleteBild(Bild b)
		{
			var ask = new pro.handwerk.net.Controls.confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
			ask.setText(b.Beschreibung);
			DialogResult ret = ask.ShowDialog();
			
			return ret;
		}

		void btnEditBild_Click(object sender, EventArgs e)
		{
			editBild();
		}
		
		void editBild()
		{
			Bild bild = getSelectedBild();
			if(bild != null)
			{
				// wenn das bild noch nicht geladen ist, wird es jetzt geladen
				if (bild.OrgImage == null)
				{
				   bild.loadBigImages();
				   bild.isModified = false;
				}
				// The picture is passed both as the object to edit and as the original.
				bildEdit be = new bildEdit(bild, bild, projekt.Bilder);
				formHelper.openForm("", this.FindForm(), null, be, true, false, false );
			}
		}
		
		Bild getSelectedBild()
		{
			Bild bild = null;
			if (dgvBilder.SelectedRows.Count < 1)
			{
				((mainForm)programSettings.Instance.mainForm).setStatus("KEIN_BILD_GEWAEHLT", Color.Empty, Color.Empty);
			} else
			{
				foreach (DataGridViewRow item in dgvBilder.SelectedRows)
				{
					bild = (Bild)item.DataBoundItem;
				}
			}
			return bild;
		}
		
		void dgvBilder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			editBild();
		}
		
		/// <summary>
		/// Offers one menu entry per person of the customer, built from street, "PLZ Ort" and full
		/// name. The menu appears only when the customer has persons. It is shown 500 pixels left
		/// of the clicked control.
		/// </summary>
		void schoPictureBox10_Click(object sender, EventArgs e)
		{
			List<projektAdresse> anschriften = new List<projektAdresse>();
			var kunde = projekt.Kunde;
			if( kunde != null && kunde.personenListe.Count > 0)
			{
				foreach (var person in kunde.personenListe)
				{
					anschriften.Add(new projektAdresse("", person.Strasse, person.Plz+" "+person.Ort, person.GesamtName));
				}
				if (anschriften.Count > 0)
				{
					ContextMenuStrip newMenu = new ContextMenuStrip();
					newMenu.Width = 100;
					newMenu.MaximumSize = (new Size(500,100));

					foreach (var r in anschriften) {
						ToolStripMenuItem item = new ToolStripMenuItem(r.ToString());
						item.Image = Grafik.small_person;
						item.Tag = r;
						item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
						item.ImageScaling = ToolStripItemImageScaling.None;
						item.Checked = false;
						item.Click -= m_Click;
						item.Click += new System.EventHandler(this.m_Click);
						
						newMenu.Items.Add(item);	
					}
					newMenu.BringToFront();
					newMenu.Show((Control)sender, new Point(-500, 0));
				}
			}
		}
		
		/// <summary>
		/// Copies the chosen address into the three address lines. Any exception is caught and
		/// ignored, and the project is then left as it is.
		/// </summary>
		void m_Click(object sender, EventArgs e)
		{
			try {
				projektAdresse r = (sender as ToolStripMenuItem).Tag as projektAdresse;
				if (r != null)
				{
					projekt.Anschrift1 = r.anschrift1;
					projekt.Anschrift2 = r.anschrift2;
					projekt.Anschrift3 = r.anschrift3;
				
					// The controls read the new address values again.
					projektBindingSource.ResetBindings(false);
				}
			} catch (Exception) {
				
			}
		}

		void btnEditBeleg_Click(object sender, EventArgs e)
		{
			editBeleg();
		}
		
		void dgvBelege_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			editBeleg();
		}
		
		/// <summary>
		/// The receipt is reloaded by its id, and that id is passed to the editor.
		/// </summary>
		void editBeleg()
		{
			var selBeleg = getSelectedBeleg();
			if (selBeleg != null) 
			{
				var frm  = new belegEditSizable(Beleg.db_load<Beleg>(selBeleg.Id).Id);
				formHelper.openForm("", null, null, frm, false, false, false);
			}

		}
		
		Beleg getSelectedBeleg()
		{
			Beleg selectedBeleg = null;
			if (dgvBelege.SelectedRows.Count < 1)
			{
				((mainForm)programSettings.Instance.mainForm).setStatus("KEIN_BELEG_GEWAEHLT", Color.Empty, Color.Empty);
			} else
			{
				foreach (DataGridViewRow item in dgvBelege.SelectedRows)
				{
					selectedBeleg = (Beleg)item.DataBoundItem;
				}
			}
			return selectedBeleg;
		}
		
		DialogResult confirmDeleteBeleg(Beleg b)
		{
			var ask = new pro.handwerk.net.Controls.confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
			ask.setText(b.Id.ToString());
			DialogResult ret = ask.ShowDialog();
			
			return ret;
		}

		/// <summary>
		/// Id 0 opens an empty receipt, preset with the project and customer ids.
		/// </summary>
		void btnAddBeleg_Click(object sender, EventArgs e)
		{
			if (frageProjektspeichern())
			{
				
				var frm  = new belegEditSizable(0, projekt.Id, projekt.KundenId);

   				formHelper.openForm("", null, null, frm, false, false, false);
			}
		}
		
		/// <summary>
		/// Child records need a project id. An unsaved project is saved first after the user
		/// agrees. True is returned after OK only if the save succeeded.
		/// </summary>
		bool frageProjektspeichern()
		{
			// Projects that are already saved pass straight through.
			if(projektId > 0)
			{
				return true;
			}
			var conf = new pro.handwerk.net.Controls.confirmForm(confirmIcon.Hand, confirmArt.JaNeinFrage);
			var text = Language.getString("CONFIRMINFO_PROJEKT_SPEICHERN");
			conf.setText(text);
			System.Windows.Forms.DialogResult res = conf.ShowDialog();
			if(res == DialogResult.OK) 
			{
				this.saveProjekt();
				return projektId > 0;
			}
			return false;
		}
		
		/// <summary>
		/// The receipt is removed from listBelege only after the confirm dialog is answered OK
		/// twice and the final question is answered Yes.
		/// </summary>
		void btnDeleteBeleg_Click(object sender, EventArgs e)
		{
			Beleg b = getSelectedBeleg();
			if (b != null) 
			{
				if(confirmDeleteBeleg(b) == DialogResult.OK)
				{
					if(confirmDeleteBeleg(b) == DialogResult.OK)
					{
						if (MessageBox.Show(Language.getString("WIRKLICH_SICHER"), "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
					   {
						  listBelege.removeItem(b);
					   }
					}
				}
			}
		}
		
		void btnAddDokument_Click(object sender, EventArgs e)
		{
			if(frageProjektspeichern())
			{
				// The new document gets the project id, and the editor receives null as the
				// original.
				var doc = Dokument.construct<Dokument>(true);
                doc.Projekt_id = projekt.Id;
                var de = new DokumenteEdit( doc, null, projekt.Dokumente );
                formHelper.openForm("", this.FindForm(), null, de, true, false, false );
			}
		}
		
		Dokument getSelectedDokument()
		{
			Dokument dok = null;
			if (dgvDokumente.SelectedRows.Count < 1)
			{
				((mainForm)programSettings.Instance.mainForm).setStatus("KEIN_BILD_GEWAEHLT", Color.Empty, Color.Empty);
			} else
			{
				foreach (DataGridViewRow item in dgvDokumente.SelectedRows)
				{
					dok = (Dokument)item.DataBoundItem;
				}
			}
			return dok;
		}

		void btnEditDokument_Click(object sender, EventArgs e)
		{
			editDokument();
		}
		
		/// <summary>
		/// The listed document is passed as the original, and the editor works on the copy.
		/// </summary>
		void editDokument()
		{
			Dokument doc = getSelectedDokument();

			if(doc != null)
			{
				Dokument editObj = null;
				// wenn es schon gesichert ist, dann kann das dokument
				// archiviert werden, sonst nicht
				if (doc.Id > 0)
				{
					editObj = Dokument.copyForEdit<Dokument>(doc, true);	
				} else
				{
					editObj = Dokument.copyNew<Dokument>(doc);
				}
				DokumenteEdit de = new DokumenteEdit(editObj, doc, projekt.Dokumente);
				formHelper.openForm("", this.FindForm(), null, de, true, false, false );
			}
		}

		/// <summary>
		/// A double-click on the image or file column opens the file itself. Missing data is loaded
		/// first, written to the temp folder under the document's file name, and started with its
		/// associated program. A click on any other column, or with ColumnIndex -1, opens the
		/// editor.
		/// </summary>
		void dgvDokumente_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			
			var t =  e.ColumnIndex >= 0 ? ((DataGridView)sender).Columns[e.ColumnIndex].DataPropertyName : "";
			if(t == "gridImage" || t == "DateiForDatagrid")
			{
				Dokument curEmail = getSelectedDokument();
				if (curEmail == null) return;
				if(curEmail.FileData == null) curEmail.loadDokumentData();
				// Combining with an empty string returns the concatenated path unchanged.
				string path = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strTempPath, "");
				if (! Directory.Exists(path))
				{
					try {
						Directory.CreateDirectory(path);
					} catch (Exception) {
						MessageBox.Show("Temp Pfad nicht beschreibbar, beende Programm. "+path);
						return;
					}
				
				}
				
				// WriteAllBytes replaces an existing file of the same name. Without data, a file
				// already in the temp folder under that name is still opened.
				string target = path+ @"\" +curEmail.Datei;
				if(curEmail.FileData != null)
					File.WriteAllBytes(target, curEmail.FileData);
				
				if(File.Exists(target))
				{
					if(curEmail != null) System.Diagnostics.Process.Start(target);
					else this.editDokument();
				}
			} else {
				this.editDokument();
			}
		}
		
		void btnDeleteDokument_Click(object sender, EventArgs e)
		{
			Dokument d = getSelectedDokument();
			if (d != null)
			{
				if (confirmDelete(d.Beschreibung) == DialogResult.OK) {
					projekt.Dokumente.removeItem(d);
				}
			}
		}
		
		DialogResult confirmDelete(string text)
		{
			var ask = new pro.handwerk.net.Controls.confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
			ask.setText(text);
			DialogResult ret = ask.ShowDialog();
			
			return ret;
		}
		
		void btnAddTermin_Click(object sender, EventArgs e)
		{
			if(frageProjektspeichern())
			{
				// Both add buttons for appointments lead to AddTermin after the project has an id.
				AddTermin();
			}
		}
		
		void AddTermin()
		{
			TerminAbs termin;
			
			termin = TerminAbs.construct<TerminAbs>(true);
			termin.ProjektId = projekt.Id;
			// The planner receives the project itself.
			var tp =  new pro.handwerk.net.Forms.Termine.TerminPlaner(projekt,null);
			formHelper.openForm("", this.FindForm(), null, tp, false, false, false );

		}
		
		void btnEditTermin_Click(object sender, EventArgs e)
		{
			editTermin();
		}

		TerminAbs getSelectedTermin()
		{
			TerminAbs termin = null;
			if (dgvTermineListe.SelectedRows.Count < 1)
			{
				((mainForm)programSettings.Instance.mainForm).setStatus("KEIN_TERMIN_AUSGEWAEHLT", Color.Empty, Color.Empty);
			} else
			{
				foreach (DataGridViewRow item in dgvTermineListe.SelectedRows)
				{
					termin = (TerminAbs)item.DataBoundItem;
				}
			}
			return termin;
		}
		
		Formular getSelectedFormular()
		{
			Formular formular = null;
			foreach (DataGridViewRow item in pgvFormulare.SelectedRows)
				{
					formular = (Formular)item.DataBoundItem;
				}
			return formular;
		}
		
		/// <summary>
		/// The connection is kept open only for the load. The editor gets the freshly loaded
		/// appointment together with the listed instance.
		/// </summary>
		void editTermin()
		{
			TerminAbs termin = getSelectedTermin();
			if (termin != null)
			{
				programSettings.dbase.Instance.SetKeepConnectedStatus(true);
				TerminAbs geladen = TerminAbs.db_load<TerminAbs>(termin.Id);
				programSettings.dbase.Instance.SetKeepConnectedStatus(false);
				var frm = new pro.handwerk.net.Forms.Termine.TerminEdit(geladen, termin);
				formHelper.openForm("", null, null, frm, false, false, false );
			}
		}

		void btnDeleteTermin_Click(object sender, EventArgs e)
		{
			deleteTermin();
		}
		
		void deleteTermin()
		{
			TerminAbs t = getSelectedTermin();
			if (t != null)
			{
				// Uses the TerminAbs overload, which shows the appointment's subject in the
				// confirm dialog.
				if (confirmDeleteBild(t) == DialogResult.OK)
				{
					projekt.Termine.removeItem(t);
				}
			}
		}
		
		DialogResult confirmDeleteBild(TerminAbs b)
		{
			var ask = new pro.handwerk.net.Controls.confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
			ask.setText(b.Betreff);
			DialogResult ret = ask.ShowDialog();
			
			return ret;
		}
		
		void btnAddTerm_Click(object sender, EventArgs e)
		{
			if(frageProjektspeichern())
			{
				AddTermin();
			}
		}
		
		void btnEditTerm_Click(object sender, EventArgs e)
		{
			editTermin();
		}
		void btnEditTerm_Click(object sender, DataGridViewCellEventArgs e)
		{
			editTermin();
		}
		
		/// <summary>
		/// Returns -1 for a project that has not been saved yet.
		/// </summary>
		public long primaryKeyOpen()
		{
			if (projektId > 0)
			{
				return projektId;
			} else
			{
				return -1;
			}
		}
		
		void dgvTermineListe_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			editTermin();
		}
		
		void btnDeleteTerm_Click(object sender, EventArgs e)
		{
			deleteTermin();
		}
		
		void btnOpenKunde_Click(object sender, EventArgs e)
		{
			// Without a customer id, a notice is shown instead of the person editor.
			if (projekt.KundenId > 0)
			{
				personEdit pEdit = new personEdit(projekt.KundenId);
				formHelper.openForm("", null, null, pEdit, false, false, false );

				
			} else
			{
				MessageBox.Show(Language.getString("KEIN_KUNDE_HINTERLEGT"),
				                Language.getString("HINWEIS"),MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
		}
		
		public void CopyToClipboard()
		{
		}

		public void PasteFromClipboard()
		{
			Person p = Person.PasteFromClipboard();
			if(p!= null)
			{
				var cur = (AbsProjekt)projektBindingSource.Current;
				cur.Anschrift2 = p.Strasse;
				cur.Anschrift3 = (p.Plz+" "+p.Ort).Trim();
			}	
		}
		
		void btnAddDaten_Click(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Writes the form's PDF data to the temp folder and opens it. Nothing happens without a
		/// selected form or without PDF data.
		/// </summary>
		void editFormular()
		{
			Formular curEmail = getSelectedFormular();
			if(curEmail != null)
			{
				string path = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strTempPath, "");
				if (! Directory.Exists(path))
				{
					try {
						Directory.CreateDirectory(path);
					} catch (Exception) {
						MessageBox.Show("Temp Pfad nicht beschreibbar, beende Programm. "+path);
						return;
					}

				}
				if(curEmail.PdfData != null)
				{
					string PdfPath = path + @"\" + curEmail.FormularName + ".pdf";
					int t = 0;
					// Finds a free name: Name.pdf, then Name1.pdf, Name2.pdf and so on, until no
					// such file exists.
					while (File.Exists(PdfPath)){
						t++;
						PdfPath = path + @"\" + curEmail.FormularName + t.ToString() + ".pdf";
					}
					
					// A write error is shown, and the file is then opened only if it exists.
					try {
						File.WriteAllBytes(PdfPath, curEmail.PdfData);
					} catch (Exception ex) {
						MessageBox.Show(ex.Message);
						
					}
					
					if(File.Exists(PdfPath))
					{
						Process.Start(PdfPath);
					}
				}
			}
		}
		
		void btnEditDaten_Click(object sender, EventArgs e)
		{
			editFormular();
		}
	}
}
