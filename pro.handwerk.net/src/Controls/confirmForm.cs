/*
 * Shows a confirmation window whose constructor picks an icon and, from the kind, which of three
 * buttons are visible, where they sit and what they say. The kind is kept in dialogart, and
 * setText later builds the message in the multiline text box from it. Each button carries a
 * DialogResult from InitializeComponent (OK, Cancel, Abort), so a click on it decides the result.
 * The label setters and setText run after the constructor and override or fill what it prepared.
 */
#region Imports

using System;
using System.Windows.Forms;

#endregion

using System.ComponentModel;
using System.Drawing;

namespace pro.handwerk.net.Controls
{
	/// <summary>
	/// Confirmation dialog. Callers tell the buttons apart by DialogResult: Speichern returns OK,
	/// Zuruecksetzen returns Cancel (Yes for BenutzerAbmelden), and Abbrechen returns Abort.
	/// </summary>
	public class confirmForm : Form
	{
		/// <summary>
		/// Assigned once in the constructor and read only by setText to choose the lead and closing
		/// lines.
		/// </summary>
		private confirmArt dialogart;

		private IContainer components;

		private SchoPictureBox pbStatus;

		private SchoTextBox txtStatus;

		private PanelDoubleBuffered panelDoubleBuffered1;

		private SchoButton btnSpeichern;

		private SchoButton btnZuruecksetzen;
		private SchoButton btnAbbrechen;

		/// <summary>
		/// The kind is fixed here and kept in dialogart, which setText reads later. Icons other
		/// than Questionmark and Hand keep the designer image cancelBox.
		/// </summary>
		public confirmForm(confirmIcon icon = confirmIcon.Hand, confirmArt art = confirmArt.Aenderungen)
		{
			// Must run first: the kind blocks below read and overwrite the designer locations,
			// texts and DialogResults, and the controls do not exist before this call.
			InitializeComponent();
			dialogart = art;

			#region Iconwahl

			// Fragezeichen assigns cancelBox, the same image InitializeComponent already set.
			if (icon == confirmIcon.Fragezeichen)
			{
				pbStatus.Image = Grafik.cancelBox;
			}
			if (icon == confirmIcon.Hand)
			{
				pbStatus.Image = Grafik.cancelBox_hand;
			}

			#endregion Iconwahl

			#region Labelbeschriftungen

			#region Löschen

			// Each block tests one kind, and only BelegUmwandeln and BestellungKopieren share a
			// block. For Loeschen, Speichern stays at y 12 and Abbrechen moves from y 69 to 41, so
			// the visible pair sits at 12 and 41.
			if (art == confirmArt.Loeschen)
			{
				// Kinds with two buttons hide Zuruecksetzen and move Abbrechen into its slot (y 41
				// instead of 69), so no gap is left between the visible buttons.
				var position = btnZuruecksetzen.Location;
				btnZuruecksetzen.Visible = false;
				btnAbbrechen.Location = position;
				btnAbbrechen.Text = "CONFIRM_FRAGE_LOESCHEN_NEIN";
				btnSpeichern.Text = "CONFIRM_FRAGE_LOESCHEN_JA";
			}

			#endregion Löschen

			#region Entfernen

			if (art == confirmArt.Entfernen)
			{
				var position = btnZuruecksetzen.Location;
				btnZuruecksetzen.Visible = false;
				btnAbbrechen.Location = position;
				btnAbbrechen.Text = "CONFIRM_FRAGE_ENTFERNEN_NEIN";
				btnSpeichern.Text = "CONFIRM_FRAGE_ENTFERNEN_JA";
			}

			#endregion Entfernen

			#region Adresse Umwandeln

			if (art == confirmArt.AdresseUmwandeln)
			{
				var position = btnZuruecksetzen.Location;
				btnZuruecksetzen.Visible = false;
				btnAbbrechen.Location = position;
				btnAbbrechen.Text = "CONFIRM_FRAGE_ADRESSE_UMWANDELN_NEIN";
				btnSpeichern.Text = "CONFIRM_FRAGE_ADRESSE_UMWANDELN_JA";
			}

			#endregion Adresse Umwandeln

			#region Ja Nein Frage

			// JA returns OK and NEIN returns Abort, so callers test for those values, not Yes or
			// No.
			if (art == confirmArt.JaNeinFrage)
			{
				var position = btnZuruecksetzen.Location;
				btnZuruecksetzen.Visible = false;
				btnAbbrechen.Location = position;
				btnAbbrechen.Text = "NEIN";
				btnSpeichern.Text = "JA";
			}

			#endregion Ja Nein Frage

			#region Nur Hinweis

			// Only the OK button remains, so the window can close only through OK or its close
			// box.
			if (art == confirmArt.NurHinweis)
			{
				btnZuruecksetzen.Visible = false;
				btnAbbrechen.Visible = false;
				btnSpeichern.Text = "OK";
				Text = Language.getString("HINWEIS");
			}

			#endregion Nur Hinweis

			#region BenutzerAbmelden

			if (art == confirmArt.BenutzerAbmelden)
			{
				// All three buttons stay visible at their designer positions, y 12, 41 and 69.
				btnSpeichern.Text = "CONFIRM_FRAGE_BENUTZER_ABMELDEN_JA";
				btnAbbrechen.Text = "CONFIRM_FRAGE_BENUTZER_ABMELDEN_ABBRECHEN";
				btnZuruecksetzen.Text = "CONFIRM_FRAGE_BENUTZER_ABMELDEN_ERZWINGEN";
				// Zuruecksetzen returns Yes here, so a forced logout is distinct from Speichern
				// (OK) and Abbrechen (Abort).
				btnZuruecksetzen.DialogResult = DialogResult.Yes;
			}

			#endregion BenutzerAbmelden

			#region Beleg Umwandeln

			// setText has no lead or closing lines for these kinds, so their message is only the
			// caller's text and a line break.
			if (art == confirmArt.BelegUmwandeln || art == confirmArt.BestellungKopieren)
			{
				var position = btnZuruecksetzen.Location;
				btnZuruecksetzen.Visible = false;
				btnAbbrechen.Location = position;
				btnAbbrechen.Text = "NEIN";
				btnSpeichern.Text = "JA";
			}

			#endregion Beleg Umwandeln

			#region Textbausteine einfügen

			if (art == confirmArt.TexteEinfuegen)
			{
				// All three buttons stay visible with empty labels and keep OK, Cancel and Abort,
				// so the labels come only from the setters.
				btnSpeichern.Text = "";
				btnAbbrechen.Text = "";
				btnZuruecksetzen.Text = "";
			}

			#endregion Textbausteine einfügen

			#endregion Labelbeschriftungen

			// InitializeComponent leaves the start position at its default, so centering is set
			// here.
			StartPosition = FormStartPosition.CenterScreen;
			// NurHinweis keeps the caption set above. Every other kind gets the generic question
			// caption.
			if (art != confirmArt.NurHinweis)
			{
				Text = Language.getString("CONFIRM_FRAGE");
			}
		}

		/// <summary>
		/// These setters override the labels chosen in the constructor, so they must be called
		/// after it.
		/// </summary>
		public void setButton_Abbrechen_Text(string txt) 
		{
			btnAbbrechen.Text = txt;
		}

		public void setButton_Speichern_Text(string txt)
		{
			btnSpeichern.Text = txt;
		}

		public void setButton_Zuruecksetzen_Text(string txt)
		{
			btnZuruecksetzen.Text = txt;
		}




		/// <summary>
		/// Builds the message as a lead line for the kind, then the caller's text, then a closing
		/// line for the kind. Kinds without their own lines show only txt and a line break. Each
		/// call replaces the whole text.
		/// </summary>
		public void setText(string txt)
		{
			// For Loeschen and txt "X", the result is the CONFIRM_FRAGE_LOESCHEN string, a line
			// break, "X", a line break, then the CONFIRM_FRAGE_LOESCHEN2 string; for JaNeinFrage
			// it is just "X" and a line break.
			var abfrage = "";
			#region Abfragetext: Änderungen

			if (dialogart == confirmArt.Aenderungen)
			{
				abfrage += Language.getString("CONFIRM_FRAGE_AENDERUNGEN");
				abfrage += Environment.NewLine;
			}

			#endregion Abfragetext: Änderungen

			#region Löschen

			if (dialogart == confirmArt.Loeschen)
			{
				abfrage += Language.getString("CONFIRM_FRAGE_LOESCHEN");
				abfrage += Environment.NewLine;
			}

			#endregion Löschen

			#region Entfernen

			if (dialogart == confirmArt.Entfernen)
			{
				abfrage += Language.getString("CONFIRM_FRAGE_ENTFERNEN");
				abfrage += Environment.NewLine;
			}

			#endregion Entfernen

			#region Adresse Umwandeln

			if (dialogart == confirmArt.AdresseUmwandeln)
			{
				abfrage += Language.getString("CONFIRM_FRAGE_ADRESSE_UMWANDELN");
				abfrage += Environment.NewLine;
			}

			#endregion Adresse Umwandeln

			// A null txt adds nothing here, because C# string concatenation treats null as an
			// empty string.
			abfrage += txt;
			abfrage += Environment.NewLine;

			// Closing lines get no trailing line break, so the text ends on them; kinds without
			// one end on the break after txt.
			if (dialogart == confirmArt.Aenderungen)
			{
				abfrage += Language.getString("CONFIRM_FRAGE_AENDERUNGEN2");
			}
			if (dialogart == confirmArt.Loeschen)
			{
				abfrage += Language.getString("CONFIRM_FRAGE_LOESCHEN2");
			}

			if (dialogart == confirmArt.Entfernen)
			{
				abfrage += Language.getString("CONFIRM_FRAGE_ENTFERNEN2");
			}

			if (dialogart == confirmArt.AdresseUmwandeln)
			{
				abfrage += Language.getString("CONFIRM_FRAGE_ADRESSE_UMWANDELN2");
			}

			// Multiline is set on txtStatus, so the Environment.NewLine breaks show as separate
			// lines.
			txtStatus.Text = abfrage;
		}

		/// <summary>
		/// Closing with OK comes from the button's DialogResult, not from this handler.
		/// </summary>
		private void btnSpeichern_Click(object sender, EventArgs e)
		{

		}

		#region InitializeComponent

		protected override void Dispose(bool disposing)
		{
			// components is released only on an explicit Dispose, not from a finalizer.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The buttons are anchored top-right at x 326 with 29 pixels between their tops. The
		/// constructor's moves depend on those positions.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnSpeichern = new pro.handwerk.net.SchoButton();
			this.btnZuruecksetzen = new pro.handwerk.net.SchoButton();
			this.btnAbbrechen = new pro.handwerk.net.SchoButton();
			this.panelDoubleBuffered1 = new pro.handwerk.net.PanelDoubleBuffered();
			this.txtStatus = new pro.handwerk.net.SchoTextBox();
			this.pbStatus = new pro.handwerk.net.SchoPictureBox();
			this.panelDoubleBuffered1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
			this.SuspendLayout();
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSpeichern.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnSpeichern.Location = new System.Drawing.Point(326, 12);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(160, 23);
			this.btnSpeichern.TabIndex = 1;
			this.btnSpeichern.Text = "SPEICHERN";
			this.btnSpeichern.UACAffected = true;
			this.btnSpeichern.UseVisualStyleBackColor = true;
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnZuruecksetzen
			// 
			this.btnZuruecksetzen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnZuruecksetzen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnZuruecksetzen.Location = new System.Drawing.Point(326, 41);
			this.btnZuruecksetzen.Name = "btnZuruecksetzen";
			this.btnZuruecksetzen.Size = new System.Drawing.Size(160, 23);
			this.btnZuruecksetzen.TabIndex = 2;
			this.btnZuruecksetzen.Text = "ZURUECKSETZEN";
			this.btnZuruecksetzen.UACAffected = true;
			this.btnZuruecksetzen.UseVisualStyleBackColor = true;
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Abort;
			this.btnAbbrechen.Location = new System.Drawing.Point(326, 69);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(160, 23);
			this.btnAbbrechen.TabIndex = 3;
			this.btnAbbrechen.Text = "ABBRECHEN";
			this.btnAbbrechen.UACAffected = true;
			this.btnAbbrechen.UseVisualStyleBackColor = true;
			// 
			// panelDoubleBuffered1
			// 
			this.panelDoubleBuffered1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelDoubleBuffered1.BackColor = System.Drawing.Color.White;
			this.panelDoubleBuffered1.Controls.Add(this.txtStatus);
			this.panelDoubleBuffered1.Location = new System.Drawing.Point(106, 12);
			this.panelDoubleBuffered1.Name = "panelDoubleBuffered1";
			this.panelDoubleBuffered1.openWindow = null;
			this.panelDoubleBuffered1.OverWriteEnabled = false;
			this.panelDoubleBuffered1.Padding = new System.Windows.Forms.Padding(1);
			this.panelDoubleBuffered1.Size = new System.Drawing.Size(214, 116);
			this.panelDoubleBuffered1.TabIndex = 5;
			this.panelDoubleBuffered1.UACAffected = false;
			// 
			// txtStatus
			// 
			this.txtStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtStatus.Location = new System.Drawing.Point(10, 10);
			this.txtStatus.Multiline = true;
			this.txtStatus.Name = "txtStatus";
			this.txtStatus.Size = new System.Drawing.Size(194, 96);
			this.txtStatus.TabIndex = 4;
			this.txtStatus.UACAffected = true;
			// 
			// pbStatus
			// 
			this.pbStatus.Image = global::pro.handwerk.net.Grafik.cancelBox;
			this.pbStatus.Location = new System.Drawing.Point(12, 11);
			this.pbStatus.Name = "pbStatus";
			this.pbStatus.Size = new System.Drawing.Size(86, 81);
			this.pbStatus.TabIndex = 0;
			this.pbStatus.TabStop = false;
			this.pbStatus.UACAffected = true;
			// 
			// confirmForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(498, 145);
			this.Controls.Add(this.panelDoubleBuffered1);
			this.Controls.Add(this.btnAbbrechen);
			this.Controls.Add(this.btnZuruecksetzen);
			this.Controls.Add(this.btnSpeichern);
			this.Controls.Add(this.pbStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "confirmForm";
			this.ShowIcon = false;
			this.Text = "confirmForm";
			this.panelDoubleBuffered1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
