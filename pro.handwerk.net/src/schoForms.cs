using System;

using System.Windows.Forms;
using System.Drawing;
using pro.handwerk.net.Forms;
using pro.handwerk.net.Forms.Personen;
using pro.handwerk.net.Properties;
using System.Diagnostics;
using database;

namespace pro.handwerk.net {
	public class SchoForms : Form {
		
		public bool needSave = false;
		public string fensterArt;
		public object nfo = null;
		public bool openInSameWindow = false;
		public bool addToWindowManager = true;

		public FormWindowState oldState;
		public int oldHeigt=0;
		public int oldWidth=0;
		


		private const int WM_SYSCOMMAND = 0x0112;
		private const int SC_DECKE = 16;
		private const int SC_MAXIMIZE = 0xF030;


		private const int SC_MINIMIZE = 0xF020;
		private const int SC_RESTORE = 0xF120;

		// Mono (64 bit) reads the window manager's _NET_WM_STATE in 4-byte steps and reports a maximized window as
		// Normal: a window that covers its screen's working area counts as maximized, so formManager keeps its last
		// normal bounds for restoring and does not move it below the menu (the window manager put it back, for ever)
		public new FormWindowState WindowState {
			get {
				Rectangle wa = Screen.FromControl(this).WorkingArea;
				return base.WindowState == FormWindowState.Normal && Width >= wa.Width && Height >= wa.Height ? FormWindowState.Maximized : base.WindowState;
			}
			set { base.WindowState = value; }
		}

		protected override void OnResize(EventArgs e) {
			base.OnResize(e);
			//vor allem für Child-Forms die schon mal als max gespeichert haben...

			//PROBLEM in HAndwerk, wenn ein MaxForm wiederhergestellt wird, sind alle Child-Fenster minimiert.
			Debug.WriteLine("XXXXXXXXXXXXXXXResize OldState "+oldState);
			
			if (this == programSettings.Instance.mainForm) {
				if(oldState!=FormWindowState.Minimized && this.WindowState==FormWindowState.Minimized){
					foreach (Form fom in this.OwnedForms) {
						if (fom is SchoForms) {
							((SchoForms)fom).oldState = fom.WindowState;
							  Console.WriteLine("war maximiert ist jetzt minimiert - WindowState Geschrieben:" + fom.WindowState);



						}
					}
				} else if (oldState == FormWindowState.Minimized) {
					Debug.WriteLine("Von Minimiert wiederhergestellt:" + WindowState);
				}
			}
			oldState = WindowState;
		}

		private void setMax() {
			this.WindowState = FormWindowState.Maximized;
			Console.WriteLine("SETZE max in: " + this.Text);
		}

		private void FixChildren() {
			foreach (Form fom in this.OwnedForms) {
				if (fom is SchoForms) {
					((SchoForms)fom).setMax();
					fom.WindowState = ((SchoForms)fom).oldState;
					Console.WriteLine(((SchoForms)fom).Text +" STATE = "+ fom.WindowState);
				}
			}
		}

		protected override void OnHandleCreated(EventArgs e) {
			MinimizeBox = true;
			this.Icon = Resources.pelnelix_Logo1;
			base.OnHandleCreated(e);
		}

		//wir müssen den Eventhandler für FormclosingEvent manuell schaffen (nicht wie .Net api vorsieht)
		//dieses ist nötig um in denKindformularen abfragen zu können, obws eine Mainform-Child, oder ein eigenständiges
		//Formular ist.
		//Das wiederrum wird gebraucht um festzustelln, ob beim verlassen der Anwendung, noch Formulare vorhanden sind, die Gespeichert
		//werden müssen, von wo aus der Speicherbefehl kommt
		public void raiseEventClosed(FormClosingEventArgs e) {
			OnFormClosing(e);
		}
		
		protected override void OnFormClosing(FormClosingEventArgs e) {
			
			//es sei denn es wird nur Max./Minim.
			//wenn es automatisch geschlossen wird, weil die muterform geschlossen wird
			if (e.CloseReason == CloseReason.FormOwnerClosing) {
				//wenn das Mutterformular geschlossen wird schliessen wir erst mal alle kindformulare so
				//dass wir fragen wenns gespeichert werden muss, wenns von allein gespeichert wird,
				//schreibt dann auch das folgende Save-Event in der DB...
				var fce = new FormClosingEventArgs(CloseReason.FormOwnerClosing, false);

				foreach (Form frm in this.OwnedForms) {
					if(frm is SchoForms) {
						((SchoForms)frm).raiseEventClosed(fce);
						if (fce.Cancel) {
							e.Cancel = true;
							break;
						}
					}
				}
			}



			base.OnFormClosing(e);
		}
		protected override void OnFormClosed(FormClosedEventArgs e) {
			
			base.OnFormClosed(e);
		}
		protected override void 
			OnActivated(EventArgs e) {
			base.OnActivated(e);
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			//wenn das aktive Fenster ein window-Fenster mit copy-Methode ist, wird es in die Zwischenablage kopiert
			if (keyData == (Keys.C | Keys.Alt)) {
				Form form;
				//Ohne Fenstermanager kennt Mono kein aktives Fenster: dann das Fenster, das die Taste bekommt
				if ((form = Form.ActiveForm ?? this) != null) {
					System.Windows.Forms.Control c;
					if ((c = form.ActiveControl) != null) {
						ISchoUserControlCopyable copyMe;
						if ((copyMe = c as ISchoUserControlCopyable) != null) {
							copyMe.CopyToClipboard();
							((mainForm)programSettings.Instance.mainForm).setStatus("HINWEIS_KOPIERT", programSettings.Instance.backColor, programSettings.Instance.foreColor, false);
						}
					}
				}
			}
			//wenn das aktive Fenster ein window-Fenster mit copy-Methode ist, wird es aus der Zwischenablage eingefuegt
			if (keyData == (Keys.V | Keys.Alt)) {
				Form form;
				if ((form = Form.ActiveForm ?? this) != null) {
					System.Windows.Forms.Control c;
					if ((c = form.ActiveControl) != null) {
						ISchoUserControlCopyable copyMe;
						if ((copyMe = c as ISchoUserControlCopyable) != null) {
							copyMe.PasteFromClipboard();
							((mainForm)programSettings.Instance.mainForm).setStatus("HINWEIS_EINGEFUEGT", programSettings.Instance.backColor, programSettings.Instance.foreColor, false);

						}
					}
				}
			}
			if (keyData == (Keys.Control | Keys.Space | Keys.MButton | Keys.RButton)) {
				//bereits maxed - restore
				Form f = Form.ActiveForm;
				if (f != null) {
					Message m = new Message();
					m.Msg = SchoForms.WM_SYSCOMMAND;
					if (f.WindowState == FormWindowState.Minimized) {
						m.WParam = (IntPtr)SchoForms.SC_RESTORE;
					}
					if (f.WindowState == FormWindowState.Normal) {
						m.WParam = (IntPtr)SchoForms.SC_MAXIMIZE;
					}
					m.HWnd = this.Handle;
					((SchoForms)f).WndProc(ref m);
				}
				return true;
			}
			if (keyData == (Keys.Control | Keys.Space | Keys.Back)) {
				//bereits maxed - restore
				Form f = Form.ActiveForm;
				if (f != null) {
					Message m = new Message();
					m.Msg = SchoForms.WM_SYSCOMMAND;
					if (f.WindowState == FormWindowState.Maximized) {
						m.WParam = (IntPtr)SchoForms.SC_RESTORE;
					}
					if (f.WindowState == FormWindowState.Normal) {
						m.WParam = (IntPtr)SchoForms.SC_MINIMIZE;
					}
					m.HWnd = this.Handle;
					((SchoForms)f).WndProc(ref m);
				}
				return true;
			}
			if (keyData == (Keys.B | Keys.Control | Keys.Shift)) {
				belegEditSizable beFrm = new belegEditSizable();
				formHelper.openForm("", null, null, beFrm, false, false);
				return true;
			}
			if (keyData == (Keys.K | Keys.Control | Keys.Shift)) {
				personEdit beFrm = new personEdit();
				formHelper.openForm("", null, null, beFrm, false, false);
				return true;
			}
			if (keyData == (Keys.P | Keys.Control | Keys.Shift)) {
				if (programSettings.firmenVersion != "PRITALIX") {
					projektEdit beFrm = new projektEdit();
					formHelper.openForm("", null, null, beFrm, false, false);
				} else {
					projektEditPritalix beFrm = new projektEditPritalix();
					formHelper.openForm("", null, null, beFrm, false, false);

				}
				return true;
			} else if (keyData == (Keys.B | Keys.Control)) {
				SchoForms bLF = formManager.Instance.getForm("belegliste");
				if (bLF == null) {
					formHelper.openForm("belegliste", null, null, null, false, false);
				} else {
					if (Form.ActiveForm == bLF) {
						bLF.Close();
					} else {
						bLF.Focus();
					}
				}
				return true;
			} else if (keyData == (Keys.K | Keys.Control)) {
				SchoForms kdLF = formManager.Instance.getForm("kundenliste");
				if (kdLF == null) {
					formHelper.openForm("kundenliste", null, null, null, false, false);
				} else {
					if (Form.ActiveForm == kdLF) {
						kdLF.Close();
					} else {
						kdLF.Focus();
					}
				}
				return true;

			} else if (keyData == (Keys.L | Keys.Control)) {
				SchoForms lagerLF = formManager.Instance.getForm("lagerliste");
				if (lagerLF == null) {
					formHelper.openForm("lagerliste", null, null, null, false, false);
				} else {
					if (Form.ActiveForm == lagerLF) {
						lagerLF.Close();
					} else {
						lagerLF.Focus();
					}
				}
				return true;
			} else if (keyData == (Keys.P | Keys.Control)) {
				SchoForms prLF = formManager.Instance.getForm("projektliste");
				if (prLF == null) {
					formHelper.openForm("projektliste", null, null, null, false, false);
				} else {
					if (Form.ActiveForm == prLF) {
						prLF.Close();
					} else {
						prLF.Focus();
					}
				}
				return true;
			} else if (keyData == (Keys.T | Keys.Control)) {
				SchoForms prLF = formManager.Instance.getForm("TerminPlaner");
				if (prLF == null) {
					formHelper.openForm("TerminPlaner", null, null, null, false, false);
				} else {
					if (Form.ActiveForm == prLF) {
						prLF.Close();
					} else {
						prLF.Focus();
					}
				}
				return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
		}

		protected override void OnVisibleChanged(EventArgs e) {
			base.OnVisibleChanged(e);
		}

		protected override void WndProc(ref Message m) {
			
			if(this==programSettings.Instance.mainForm) {
				base.WndProc(ref m);
				return;
			}

			var wParam = m.WParam.ToInt32() & 0xFFF0;
			if (m.Msg == SchoForms.WM_SYSCOMMAND) {
				if (wParam == SC_MAXIMIZE || wParam == SC_DECKE) {
					//festlegen dass das Child nicht ins MainFenster reingeht
					setMaxBounds();
				}

			}
			base.WndProc(ref m);

		}

		public void setMaxBounds() {
			//ist die NT-Leiste auf einem anderen Monitor
			Screen curScreen = Screen.FromControl(this);
			Screen mainScreen = Screen.FromControl((Control)programSettings.Instance.mainForm);
			if (curScreen.DeviceName == mainScreen.DeviceName) {
				//festlegen dass das Child nicht ins MainFenster reingeht
				Control ntBar = ((mainForm)programSettings.Instance.mainForm).panelMainMenu;
				Control leiste = ((mainForm)programSettings.Instance.mainForm).pnlWindows;
				Point p = ntBar.PointToScreen(new Point(0, 0));
				Rectangle ntBarBounds = new Rectangle(p.X, p.Y, ntBar.Width, ntBar.Height);
				Rectangle leisteBounds = new Rectangle(0,0,0,0);
				if (leiste.Controls.Count > 0) {
					p = leiste.PointToScreen(new Point(0, 0));
					leisteBounds = new Rectangle(p.X, p.Y, leiste.Width, leiste.Height);
				}
#if (__MonoCS__)
		this.MaximizedBounds = new Rectangle(0, 0, curScreen.WorkingArea.Width, curScreen.WorkingArea.Height); 
#else
				this.MaximizedBounds = new Rectangle(leisteBounds.X + leisteBounds.Width, ntBarBounds.Y+ntBarBounds.Height, curScreen.WorkingArea.Width - (leisteBounds.X + leisteBounds.Width), curScreen.WorkingArea.Height - (ntBarBounds.Y + ntBarBounds.Height));
#endif
			} else {
				this.MaximizedBounds = new Rectangle(0, 0, curScreen.WorkingArea.Width, curScreen.WorkingArea.Height);
			}
		}

		private void InitializeComponent() {
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(284, 261);
			this.Name = "SchoForms";
			this.ResumeLayout(false);
		}


	}
	
	
}
