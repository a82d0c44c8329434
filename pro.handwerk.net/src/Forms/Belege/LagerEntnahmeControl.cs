/*
 * Shows one row of a stock withdrawal list: article number, description, stock figures, and two
 * numeric inputs for the quantity taken from stock and the quantity to order. The LagerInfo
 * constructor fills the labels from a LagerInfo and binds it to the designer's BindingSource. The
 * parameterless and single-bool constructors build a header row with localized captions, laying
 * labels over the hidden inputs. Editing either input runs updateFields, which clamps the
 * quantities and recomputes shortfall and extra order on the shared nfo object. checkFields then
 * recolours the labels.
 */
using pro.handwerk.net.Klassen.Belege;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
	public partial class LagerEntnahmeControl : UserControl
	{
		/// <summary>
		/// The row's data object, read and written by updateFields, checkFields and the click
		/// handler; only the LagerInfo constructor assigns it, so header rows keep it null.
		/// </summary>
		public LagerInfo nfo;

		public LagerEntnahmeControl(LagerInfo info)
		{
			InitializeComponent();

			nfo = info;
			transparentLabel1.Text = info.ArtikelNr;
			transparentLabel2.Text = info.Bezeichnung;

			lblLagerBestand.Text = info.Lagerbestand.ToString();
			lblBenoetigt.Text = info.Benoetigt.ToString();
			lblRest.Text = info.Rest.ToString();
			lblMeldeBestand.Text = info.Meldebestand.ToString();
			lblMindestBestand.Text = info.Mindestbestand.ToString();
			lblZusatzbestellt.Text = info.ZusatzBestellt.ToString();

			nfo.Init();

			if (nfo != null)
			{
				nfoSource.DataSource = nfo;
			}

			checkFields();
			// Passing this as sender matches neither input, so only the shared clamping and
			// shortfall steps run and the passed value is not read.
			updateFields(this, -9999);
		}

		/// <summary>
		/// Builds the same header row as the parameterless constructor.
		/// </summary>
		public LagerEntnahmeControl(bool keinLager)
		{
			InitializeComponent();

			transparentLabel1.Text = Language.getString("ENTNAHME_ARTIKELID");
			transparentLabel2.Text = Language.getString("ENTNAHME_BEZEICHNUNG");

			lblLagerBestand.Text = Language.getString("ENTNAHME_LAGERBESTAND");
			lblBenoetigt.Text = Language.getString("ENTNAHME_BENOETIGT");
			lblRest.Text = Language.getString("ENTNAHME_REST");
			lblMeldeBestand.Text = Language.getString("ENTNAHME_MELDEBESTAND");
			lblMindestBestand.Text = Language.getString("ENTNAHME_MINDESTBESTAND");
			lblZusatzbestellt.Text = Language.getString("ENTNAHME_LAGERBESTELLUNG");

			// The caption takes the input's exact size and location, so it fills that column while
			// the input itself is hidden further down.
			transparentLabel tl = new transparentLabel();
			tl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			tl.Size = nmLagerAus.Size;
			tl.Location = nmLagerAus.Location;
			tl.NoTranslate = true;
			tl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			tl.Text = Language.getString("ENTNAHME_LAGER");
			Controls.Add(tl);

			tl = new transparentLabel();
			tl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			tl.Size = nmBestellen.Size;
			tl.Location = nmBestellen.Location;
			tl.NoTranslate = true;
			tl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			tl.Text = Language.getString("ENTNAHME_BESTELLEN");
			Controls.Add(tl);
			nmLagerAus.Visible = false;
			nmBestellen.Visible = false;
		}

		public LagerEntnahmeControl()
		{
			InitializeComponent();

			transparentLabel1.Text = Language.getString("ENTNAHME_ARTIKELID");
			transparentLabel2.Text = Language.getString("ENTNAHME_BEZEICHNUNG");

			lblLagerBestand.Text = Language.getString("ENTNAHME_LAGERBESTAND");
			lblBenoetigt.Text = Language.getString("ENTNAHME_BENOETIGT");
			lblRest.Text = Language.getString("ENTNAHME_REST");
			lblMeldeBestand.Text = Language.getString("ENTNAHME_MELDEBESTAND");
			lblMindestBestand.Text = Language.getString("ENTNAHME_MINDESTBESTAND");
			lblZusatzbestellt.Text = Language.getString("ENTNAHME_LAGERBESTELLUNG");

			transparentLabel tl = new transparentLabel();
			tl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			tl.Size = nmLagerAus.Size;
			tl.Location = nmLagerAus.Location;
			tl.NoTranslate = true;
			tl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			tl.Text = Language.getString("ENTNAHME_LAGER");
			Controls.Add(tl);

			tl = new transparentLabel();
			tl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			tl.Size = nmBestellen.Size;
			tl.Location = nmBestellen.Location;
			tl.NoTranslate = true;
			tl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			tl.Text = Language.getString("ENTNAHME_BESTELLEN");
			Controls.Add(tl);
			nmLagerAus.Visible = false;
			nmBestellen.Visible = false;
		}

		/// <summary>
		/// Leaves only the article number and description captions visible.
		/// </summary>
		public LagerEntnahmeControl(bool keinLager, bool keinBestellen)
		{
			InitializeComponent();

			transparentLabel1.Text = Language.getString("ENTNAHME_ARTIKELID");
			transparentLabel2.Text = Language.getString("ENTNAHME_BEZEICHNUNG");

			lblLagerBestand.Text = Language.getString("ENTNAHME_LAGERBESTAND");
			lblBenoetigt.Text = Language.getString("ENTNAHME_BENOETIGT");
			lblRest.Text = Language.getString("ENTNAHME_REST");
			lblMeldeBestand.Text = Language.getString("ENTNAHME_MELDEBESTAND");
			lblMindestBestand.Text = Language.getString("ENTNAHME_MINDESTBESTAND");
			lblZusatzbestellt.Text = Language.getString("ENTNAHME_LAGERBESTELLUNG");
			lblMeldeBestand.Visible = false;
			lblMindestBestand.Visible = false;
			lblRest.Visible = false;
			lblFehlstand.Visible = false;
			lblZusatzbestellt.Visible = false;

			lblLagerBestand.Visible = false;
			lblBenoetigt.Visible = false;
			nmLagerAus.Visible = false;
			nmBestellen.Visible = false;
		}

		/// <summary>
		/// Benoetigt turns red when the need exceeds a positive stock. Meldebestand and
		/// Mindestbestand turn red when Rest is at or below them and status equals "LAGERARTIKEL",
		/// and black otherwise; for example, Rest 5 with Meldebestand 5 is red.
		/// </summary>
		private void checkFields()
		{
			if (nfo.Benoetigt > nfo.Lagerbestand && nfo.Lagerbestand > 0)
			{
				lblBenoetigt.ForeColor = Color.Red;
				lblBenoetigt.Invalidate();
			}

			if (nfo.Rest <= nfo.Meldebestand && nfo.status == "LAGERARTIKEL")
			{
				lblMeldeBestand.ForeColor = Color.Red;
				lblMeldeBestand.Invalidate();
			}
			else
			{
				lblMeldeBestand.ForeColor = Color.Black;
				lblMeldeBestand.Invalidate();
			}

			if (nfo.Rest <= nfo.Mindestbestand && nfo.status == "LAGERARTIKEL")
			{
				lblMindestBestand.ForeColor = Color.Red;
				lblMeldeBestand.Invalidate();
			}
			else
			{
				lblMindestBestand.ForeColor = Color.Black;
				lblMeldeBestand.Invalidate();
			}
		}

		/// <summary>
		/// Hides the figure columns and inputs and adds a new label at lblRest's position, six
		/// label widths wide (330 px at the designer width of 55), holding the given text; every
		/// call adds one more label.
		/// </summary>
		public void showInfo(string text)
		{
			lblMeldeBestand.Visible = false;
			lblMindestBestand.Visible = false;
			lblRest.Visible = false;
			lblRest.Visible = false;
			lblFehlstand.Visible = false;
			lblZusatzbestellt.Visible = false;
			lblBenoetigt.Visible = false;
			lblLagerBestand.Visible = false;

			transparentLabel tl = new transparentLabel();
			tl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			tl.Size = new System.Drawing.Size(lblRest.Size.Width * 6, lblRest.Size.Height);
			tl.Location = lblRest.Location;
			tl.NoTranslate = true;
			tl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			tl.Text = text;

			nmLagerAus.Visible = false;
			nmBestellen.Visible = false;
			Controls.Add(tl);
		}

		/// <summary>
		/// Both inputs share this handler, and the sender decides which quantity updateFields
		/// applies.
		/// </summary>
		private void numericUpDown1_ValueChanged(object sender, EventArgs e)
		{
			updateFields(sender, ((NumericUpDown)sender).Value);
			checkFields();
		}

		/// <summary>
		/// Setting Value raises ValueChanged, so this runs the same update as a user edit;
		/// NumericUpDown throws if the value lies outside Minimum and Maximum.
		/// </summary>
		public void setEntnahme(decimal anzahl)
		{
			nmLagerAus.Value = anzahl;
		}

		public void setBestellen(decimal anzahl)
		{
			nmBestellen.Value = anzahl;
		}

		private void updateFields(object sender, decimal newValue)
		{
			// Detaching both handlers lets the values be written back at the end without starting
			// the handler again.
			nmLagerAus.ValueChanged -= numericUpDown1_ValueChanged;
			nmBestellen.ValueChanged -= numericUpDown1_ValueChanged;

			// An order quantity is taken when it is zero or more; for example, with Bestellen 3 a
			// new value of -2 leaves it at 3.
			if ((sender as NumericUpDown) == nmBestellen)
			{
				if (newValue > nfo.Bestellen)
				{
					nfo.Bestellen = newValue;
				}
				else if (newValue > -1)
				{
					nfo.Bestellen = newValue;
				}
			}

			if ((sender as NumericUpDown) == nmLagerAus)
			{
				// Raising the withdrawal is capped at Lagerbestand, while lowering it is taken as
				// given; for example, Entnehmen 2, Lagerbestand 5 and a new value of 8 give 5.
				if (newValue > nfo.Entnehmen)
				{
					if (newValue <= nfo.Lagerbestand)
					{
						nfo.Entnehmen = newValue;
					}
					else
					{
						nfo.Entnehmen = nfo.Lagerbestand;
					}
				}
				else
				{
					nfo.Entnehmen = newValue;
				}
			}

			// The withdrawal is also capped at the need, whichever input changed.
			if (nfo.Entnehmen > nfo.Benoetigt)
			{
				nfo.Entnehmen = nfo.Benoetigt;
			}

			// Example: Bestellen 1, Entnehmen 4 and Benoetigt 4 give 1, which moves to
			// ZusatzBestellt and leaves FehlStand at 0. Bestellen 0 and Entnehmen 2 give -2, which
			// stays, with ZusatzBestellt 0. So FehlStand never stays positive.
			nfo.FehlStand = nfo.Bestellen + nfo.Entnehmen - nfo.Benoetigt;

			if (nfo.FehlStand > 0)
			{
				nfo.ZusatzBestellt = nfo.FehlStand;
				nfo.FehlStand = 0;
			}
			else
			{
				nfo.ZusatzBestellt = 0;
			}

			lblRest.Text = nfo.Rest.ToString();
			lblFehlstand.Text = nfo.FehlStand.ToString();
			lblZusatzbestellt.Text = nfo.ZusatzBestellt.ToString();

			// Writes the clamped quantities back so the inputs show what nfo holds.
			nmLagerAus.Value = nfo.Entnehmen;
			nmBestellen.Value = nfo.Bestellen;

			nmLagerAus.ValueChanged += numericUpDown1_ValueChanged;
			nmBestellen.ValueChanged += numericUpDown1_ValueChanged;
		}

		internal void setDataBestellen()
		{
		}

		private void transparentLabel1_Click(object sender, EventArgs e)
		{
			// Header rows have no nfo, so clicking their caption opens nothing; a data row needs
			// an article number and a positive KatalogId.
			if (nfo != null && nfo.ArtikelNr.Length > 0 && nfo.KatalogId > 0)
			{
				artikelEdit editform = new artikelEdit(nfo.Artikel_Id, nfo.Id, nfo.LieferantId, nfo.KatalogId);
				formHelper.openForm("", null, null, editform, false, false, false);
			}
		}

		private void LagerEntnahmeControl_Load(object sender, EventArgs e)
		{
		}

	}
}
