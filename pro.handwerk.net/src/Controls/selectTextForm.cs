/*
 * Asks the user for one line of text below a caption passed to the constructor, with two picture
 * boxes acting as OK and cancel. The OK box closes only when the input is not empty, and only then
 * is res set to OK. Any other way of closing leaves res at Cancel. Callers then read res and fetch
 * the input through getTextfromTXT.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace pro.handwerk.net.Controls
{
	public class selectTextForm : Form
	{
		/// <summary>
		/// Held until Load, when setLabeltext copies it into the label.
		/// </summary>
		private readonly string txt;
		/// <summary>
		/// The outcome is reported through res, not DialogResult. It stays Cancel unless OK was
		/// clicked with non-empty input.
		/// </summary>
		public DialogResult res = DialogResult.Cancel;

		private IContainer components;
		private SchoPanel jalrolorPanel1;
		private SchoPictureBox pbOk;
		private transparentLabel lblText;
		private SchoTextBox txtEingabe;
		private SchoPictureBox bpCancel;

		public selectTextForm(string _txt)
		{
			InitializeComponent();
			txt = _txt;
		}

		public void setLabeltext()
		{
			lblText.Text = txt;
		}

		public string getTextfromTXT()
		{
			return txtEingabe.Text;
		}

		private void pbOk_Click(object sender, EventArgs e)
		{
			// Empty input keeps the dialog open and shows a message instead of closing.
			if (!string.IsNullOrEmpty(txtEingabe.Text))
			{
				// Whitespace-only input also counts as non-empty, since only null or "" fails this
				// check.
				res = DialogResult.OK;
				Close();
			}
			else
			{
				MessageBox.Show(Language.getString("KEIN_VORLAGENNAME"));
			}
		}

		/// <summary>
		/// res keeps its initial Cancel here, the same as when the window's close box is used.
		/// </summary>
		private void bpCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The label is filled on Load from the text passed to the constructor.
		/// </summary>
		private void selectTextForm_Load(object sender, EventArgs e)
		{
			setLabeltext();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			jalrolorPanel1 = new SchoPanel();
			bpCancel = new SchoPictureBox();
			pbOk = new SchoPictureBox();
			lblText = new transparentLabel();
			txtEingabe = new SchoTextBox();
			jalrolorPanel1.SuspendLayout();
			((ISupportInitialize)bpCancel).BeginInit();
			((ISupportInitialize)pbOk).BeginInit();
			SuspendLayout();

			jalrolorPanel1.Controls.Add(bpCancel);
			jalrolorPanel1.Controls.Add(pbOk);
			jalrolorPanel1.Controls.Add(lblText);
			jalrolorPanel1.Controls.Add(txtEingabe);
			jalrolorPanel1.Dock = DockStyle.Fill;
			jalrolorPanel1.Location = new System.Drawing.Point(0, 0);
			jalrolorPanel1.Name = "jalrolorPanel1";
			jalrolorPanel1.Size = new System.Drawing.Size(350, 60);
			jalrolorPanel1.TabIndex = 1;
			jalrolorPanel1.UACAffected = true;

			bpCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			bpCancel.BackgroundImage = Grafik.delete;
			bpCancel.Cursor = Cursors.Hand;
			bpCancel.Location = new System.Drawing.Point(307, 10);
			bpCancel.Name = "bpCancel";
			bpCancel.Size = new System.Drawing.Size(40, 40);
			bpCancel.TabIndex = 77;
			bpCancel.TabStop = false;
			bpCancel.UACAffected = true;
			bpCancel.Click += bpCancel_Click;

			pbOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbOk.BackgroundImage = Grafik.search;
			pbOk.Cursor = Cursors.Hand;
			pbOk.Image = Grafik.check;
			pbOk.Location = new System.Drawing.Point(264, 10);
			pbOk.Name = "pbOk";
			pbOk.Size = new System.Drawing.Size(40, 40);
			pbOk.TabIndex = 50;
			pbOk.TabStop = false;
			pbOk.UACAffected = true;
			pbOk.Click += pbOk_Click;

			lblText.AutoSize = true;
			lblText.ClickThrough = false;
			lblText.Location = new System.Drawing.Point(7, 10);
			lblText.Name = "lblText";
			lblText.NoTranslate = false;
			lblText.OverWriteEnabled = false;
			lblText.Size = new System.Drawing.Size(76, 13);
			lblText.TabIndex = 48;
			lblText.Text = "LEERSTRING";
			lblText.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

			txtEingabe.Location = new System.Drawing.Point(10, 26);
			txtEingabe.Name = "txtEingabe";
			txtEingabe.Size = new System.Drawing.Size(232, 20);
			txtEingabe.TabIndex = 47;
			txtEingabe.UACAffected = true;

			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(350, 60);
			Controls.Add(jalrolorPanel1);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			MinimumSize = new System.Drawing.Size(350, 60);
			Name = "selectTextForm";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Load += selectTextForm_Load;
			jalrolorPanel1.ResumeLayout(false);
			jalrolorPanel1.PerformLayout();
			((ISupportInitialize)bpCancel).EndInit();
			((ISupportInitialize)pbOk).EndInit();
			ResumeLayout(false);
		}
	}
}
