/*
 * Opens the program's user controls in windows. A name is turned into a new control, access is
 * checked, and the control's open mode decides the outcome: an existing window is brought forward,
 * the control becomes a tab page in the form of its type, or it gets a new SchoForms window.
 * Window bounds are merged from a passed-in windowInfo, the last session info and the session
 * positions kept by formManager.Instance. Each new window's info is registered there and updated
 * on resize. openForm drives this path, with getControlByName, windowInfoFromForm,
 * addControlToForm and addToTab as its steps.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using pro.handwerk.net.Forms.Projekt;
using pro.handwerk.net.Forms.Termine;

namespace pro.handwerk.net
{
    /// <summary>
    /// Only static members and no fields; all window bookkeeping goes through formManager.Instance
    /// and the windowInfo objects attached to forms and controls.
    /// </summary>
    public class formHelper
    {

        /// <summary>
        /// Native SendMessage, called from TabControl_HandleCreated to send a message to a tab
        /// control's window handle.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// Builds an EventHandler that reaches action's target only through a WeakReference, so the
        /// subscription alone does not keep that object alive. Once the target has been collected,
        /// the next raised event passes the handler itself to remove, so the caller can unsubscribe
        /// it. For a static method, action.Target is null and the handler always takes the remove
        /// branch.
        /// </summary>
        public static EventHandler MakeWeakHandler(Action action, Action<EventHandler> remove)
        {
            var weakReference = new WeakReference(action.Target);
            var method = action.Method;

            // The variable is declared before the lambda is assigned so that the lambda can hand
            // its own reference to remove.
            EventHandler handler = null;
            handler = (sender, e) =>
            {
                var action2 = weakReference.Target;


                if (action2 != null)
                {
                    // Invoked by reflection with no arguments; sender and event args are not
                    // passed on.
                    method.Invoke(action2, null);
                }
                else
                {
                    remove(handler);
                }
            };
            return handler;
        }


        /// <summary>
        /// Methode zum öffnen der SCHO-Controls
        /// </summary>
        /// <param name="formToOpen">Name des User-Controls</param>
        /// <param name="owner">Besitzer-Form; ohne Angabe wird das Hauptfenster genutzt</param>
        /// <param name="opennfo">wenn ja wird immer diese Größe beim starten genutzt, ansonten wird oderdie zuletzt geöffnete Größe weiter benutzt!</param>
        /// <param name="control">Kann auch als Parameter das Form angegeben werden. </param>
        /// <param name="centerToOwner">Parameter Form soll genau in der Mitte des Big-Form geöffnet werden</param>
        /// <param name="loadLastWindows">Form soll genauso geöffnet werden wie es das letzte mal geschlossen wurde</param>
        /// <param name="modal">Fenster wird modal angezeigt</param>
        public static void openForm(String formToOpen, Form owner = null, windowInfo opennfo = null, object control = null,
                                    bool centerToOwner = false, bool loadLastWindows = false,bool modal=false)
        {

            // multiopenError marks a Tabbed control that found no matching open tab; it routes the
            // control into addToTab instead of a new window. ctrl and control end up holding the
            // same object.
            bool multiopenError = false;
            object ctrl = null;

            bool isUserControlType = false;
            // Without a control object, formToOpen is resolved by getControlByName; an empty or
            // unknown name leaves control null.
            if (control == null)
            {
                if (formToOpen.Length > 0)
                {
                    var ctrfinded = getControlByName(formToOpen);
                    if (ctrfinded != null) {
                        ctrl = ctrfinded;
                        control = ctrfinded;
                    }
                }
            }
            else {
                ctrl = control;
            }
            // Nothing is opened when no control was given or found for the name.
            if (control == null)
            { return; }

            #region Fensteröffnung_Erlaubt 

            // Access is checked only for ISchoUserControl instances, and the SchoAccessControl is
            // disposed right after the check.
            if (control != null && control is ISchoUserControl)
            {
                using (SchoAccessControl checkAccess = new SchoAccessControl())
                {
                    isUserControlType = checkAccess.CheckAccess(((ISchoUserControl)control));
                }
            }
            
            // A denied control gets a message naming its program part and is never shown. Controls
            // that do not implement ISchoUserControl skip the check and are not refused.
            if (!isUserControlType && control is ISchoUserControl)
            {
                MessageBox.Show(Language.getString("ACC_DENIED") + ": " + Language.getString(((ISchoUserControl)control).ProgrammTeil().ToString()));
                return;
            }
            if (control is SchoUserControl) {

                ((SchoUserControl)control).Shown += (sender, e) =>
                {
                    var thisControl = (SchoUserControl)control;
  

                };
            }
            
            #endregion;

            #region Multiopen,vorhanden,Tabbed

            // controlTyp stays empty for controls that are not ISchoUserControl. It is the key for
            // the formManager lookups and the session positions below.
            String controlTyp = "";
            if (ctrl is ISchoUserControl)
            {
                ((SchoUserControl)ctrl).Dock = DockStyle.Fill;
                controlTyp = ((ISchoUserControl)ctrl).controlType();
                // The open-mode checks run only when isOpen returns -1 for this type; any other
                // result goes straight on to a new window.
                if (formManager.Instance.isOpen(controlTyp)==-1)
                {

                    // SelfOpened: the form already holding this type is brought to the front and
                    // the new control is not shown. If that form's first control is a
                    // TerminPlaner, it receives the new control's active project.
                    if (((ISchoUserControl)ctrl).multiOpen() == formOpenMode.SelfOpened)
                    {
               
                        var mgForm = formManager.Instance.getForm(controlTyp);
                        if (mgForm.Controls.Count > 0)
                        {
                            if (mgForm.Controls[0] is TerminPlaner thisplaner)
                            {
                                AbsProjekt thisactiveProjekt = ((TerminPlaner)ctrl).activeProject;

                                thisplaner.setNewProjekt(thisactiveProjekt);
                            }
                        }

                        mgForm.BringToFront();
                        return;
                    }

                    // Tabbed: if a tab with the same primary key is open, its form is raised and
                    // its tab selected. Otherwise multiopenError sends the control into a tab of
                    // the type's form.
                    if (((ISchoUserControl)ctrl).multiOpen() == formOpenMode.Tabbed)
                    {
                        
                        if (ctrl is ISchoUserControlReturnId)
                        {
                            long primaryid = ((ISchoUserControlReturnId)ctrl).primaryKeyOpen();
                            Control openCtrl = null;
                            bool mayOpenMultiple = true;
                            // belegEditSizable with primary key 0 and every artikelEdit skip the
                            // lookup, so they always get a new tab.
                            if (ctrl is belegEditSizable) {
                                if (primaryid == 0)
                                    mayOpenMultiple = false;
                            }
                            if (ctrl is artikelEdit) {
                                mayOpenMultiple = false;
                            }
                            if (mayOpenMultiple == true)
                            {
                                openCtrl = formManager.Instance.checkPrimaryKeyOpen(controlTyp, primaryid);
                            }
                            if (openCtrl != null)
                            {
                                openCtrl.FindForm().BringToFront();
                                // The tab is selected only when the control sits directly on a
                                // TabPage inside a SchoTabControl.
                                if (openCtrl.Parent is TabPage && openCtrl.Parent.Parent is SchoTabControl)
                                {
                                    ((SchoTabControl)openCtrl.Parent.Parent).SelectedTab = (TabPage)openCtrl.Parent;
                                }
                                return;
                            }
                        }
                      

                        // Also reached by Tabbed controls that do not implement
                        // ISchoUserControlReturnId, since they have no key to look up.
                        multiopenError = true;
                    }

                    // Multiple: an open control with the same primary key is raised; otherwise
                    // execution falls through to a new window.
                    if (((ISchoUserControl)ctrl).multiOpen() == formOpenMode.Multiple)
                    {
                        if (ctrl is ISchoUserControlReturnId)
                        {
                            long primaryid = ((ISchoUserControlReturnId)ctrl).primaryKeyOpen();

                            Control openCtrl = formManager.Instance.checkPrimaryKeyOpen(controlTyp, primaryid);
                            if (openCtrl != null)
                            {
                                openCtrl.FindForm().BringToFront();
                                return;
                            }
                        }
                    }

                }
            }

            #endregion;

            // The type's existing form is reused, and a fresh SchoForms is made when getForm
            // returns null. The owner is set only when the form has none: the owner parameter,
            // else the main form.
            if (multiopenError)
            {
                SchoForms mgForm = formManager.Instance.getForm(controlTyp);
                if (mgForm == null)
                { mgForm = new SchoForms(); }
                if (mgForm.Owner == null)
                {
                    if (owner == null)
                    {
                        mgForm.Owner = (Form)programSettings.Instance.mainForm;
                    }
                    else
                    {
                        mgForm.Owner = owner;
                    }
                }
                addToTab((ISchoUserControl)ctrl, mgForm, centerToOwner, opennfo, loadLastWindows);


            }



            // New-window path, taken for every mode except a Tabbed control without a matching
            // open tab.
            if (!multiopenError)
            {


                SchoForms mgForm = new SchoForms();
                mgForm.ShowInTaskbar = false;

                if (ctrl is ISchoUserControl)
                { mgForm.Text = ((ISchoUserControl)ctrl).getHeaderText(); }
                // The form starts as a sizable tool window and is switched to Sizable once its
                // bounds are applied below.
                mgForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
                mgForm.fensterArt = controlTyp;
                if (owner == null)
                {
                    mgForm.Owner = (Form)programSettings.Instance.mainForm;
                }
                else
                {
                    mgForm.Owner = owner;
                }



                // addControlToForm sets the form's size and minimum from the control.
                // windowInfoFromForm then reads those bounds when no saved info exists.
                if (ctrl is SchoUserControl)
                { addControlToForm(((SchoUserControl)control), mgForm); }


                windowInfo nfo = null;
                if (ctrl is ISchoUserControl)
                {
                    // One windowInfo is shared by the control and the form, so later updates
                    // through either are seen by both.
                    nfo = windowInfoFromForm(mgForm, ctrl,centerToOwner,opennfo);

                    ((SchoUserControl)ctrl).nfo = nfo;
                    mgForm.nfo = nfo;

                    // Every info is registered with formManager. restoreWindowOnStartup only
                    // decides whether openOnStartup is cleared first.
                    if (((ISchoUserControl)ctrl).restoreWindowOnStartup())
                    {
                        formManager.Instance.addWindow(nfo);
                    }
                    else
                    {
                        nfo.openOnStartup = false;
                        formManager.Instance.addWindow(nfo);
                    }
                }
                else
                {
                    // Controls without ISchoUserControl get a fresh info at left 10, top 150,
                    // sized to the control's minimum size. A dimension of 0 falls back to 500 wide
                    // or 350 high; a 0×0 minimum gives 500×350.
                    nfo = new windowInfo();
                    mgForm.nfo = nfo;
                    mgForm.StartPosition = FormStartPosition.CenterScreen;

                    nfo.Left = 10;
                    nfo.Top = 150;

                    if (ctrl != null)
                    {
                        var s = ((Control)ctrl).MinimumSize;
                        nfo.Width = ((Control)ctrl).MinimumSize.Width;
                        nfo.Height = ((Control)ctrl).MinimumSize.Height;

                    }
                    nfo.Width = nfo.Width == 0 ? 500 : nfo.Width;
                    nfo.Height = nfo.Height == 0 ? 350 : nfo.Height;

                }

                // The bounds and state chosen here are stored as the session position for
                // controlTyp through sessionFensterPositionenAdd.
                Rectangle rect = new Rectangle(((windowInfo)mgForm.nfo).Left,
                                                             ((windowInfo)mgForm.nfo).Top,
                                                             ((windowInfo)mgForm.nfo).Width,
                                                             ((windowInfo)mgForm.nfo).Height);

                formManager.sessionWindowInfo sessFensterPos = new formManager.sessionWindowInfo();
                sessFensterPos.Rect = rect;
                sessFensterPos.FormState = nfo.State;

               
                formManager.Instance.sessionFensterPositionenAdd(sessFensterPos, controlTyp);



                // Manual start position makes the Left and Top set below take effect.
                mgForm.StartPosition = FormStartPosition.Manual;


                mgForm.Left = nfo.Left;
                mgForm.Top = nfo.Top;
                // Mono does not hold a form to its minimum size when Width and Height are set, so
                // the window would keep the control's minimum size as its outer size, its client
                // area cut by the borders; the form's minimum (addControlToForm) is applied here.
                mgForm.Width = Math.Max(nfo.Width, mgForm.MinimumSize.Width);
                mgForm.Height = Math.Max(nfo.Height, mgForm.MinimumSize.Height);

                mgForm.FormBorderStyle = FormBorderStyle.Sizable;
                mgForm.WindowState = nfo.State;
                // A position of exactly 0,0 switches to CenterScreen; for example, a saved 0,0
                // opens centred rather than in the corner.
                if (mgForm.Left == 0 && mgForm.Top == 0)
                {
                    mgForm.StartPosition = FormStartPosition.CenterScreen;
                }

                // When no maximum width is set on the form, setMaxBounds is called to supply
                // bounds.
                if (mgForm.MaximumSize.Width == 0)
                { mgForm.setMaxBounds(); }

                // IsLoaded is set only here, which ends the wait loop below. The handler is attached
                // before the form is shown, because Mono raises Shown inside Show and ShowDialog.
                mgForm.Shown += (sender, e) =>
                {
                        ((windowInfo)((SchoForms)sender).nfo).IsLoaded = true;

                        if (sender is SchoForms && control is ISchoUserControl)
                        {
                            ((SchoForms)sender).Text = ((ISchoUserControl)control).getHeaderText();
                        }
                };

                // ShowDialog returns only once the form is closed, after which the control's closing
                // hook below would come too late: a modal form gets it here.
                if (modal)
                {
                    mgForm.FormClosing += (sender, e) => ((SchoUserControl)ctrl).onFormIsClosing(ctrl, e);
                    // ShowDialog blocks, so the handlers attached below and the wait loop run only
                    // after the modal form has closed.
                    mgForm.ShowDialog();
                }
                else
                {

                    mgForm.Show();
                    formManager.Instance.getLastSessionInfoFromControl(((SchoUserControl)control).Name);

                    
                    // arrangeWindows is called after each non-modal Show, once the new window
                    // exists.
                    formManager.Instance.arrangeWindows();
                }

                // Clearing ActiveControl moves focus off the current editor, and Validate then
                // runs validation before the form closes.
                mgForm.FormClosing += (sender, e) =>
                 {
                     ((Form)sender).Invalidate();
                     ((Form)sender).ActiveControl = null;
                     ((Form)sender).Validate();

                 };

                // Both the end of a drag resize and any size change, including maximise or
                // minimise, write the current bounds back through updateWindowInfo.
                mgForm.ResizeEnd += (sender, e) =>
                {
                        formManager.Instance.updateWindowInfo((SchoForms)sender);
                };


                mgForm.SizeChanged += (sender, e) =>
                {
                        formManager.Instance.updateWindowInfo((SchoForms)sender);

                };

                // Pumps messages until the Shown handler sets IsLoaded, so openForm returns only
                // after the window has appeared. nfo is the same object as mgForm.nfo, which that
                // handler sets.
                while (!nfo.IsLoaded)
                {

                    Application.DoEvents();
                }
                

            }

            //tell control the parent form
            if (ctrl is SchoUserControl)
            {
                ((SchoUserControl)ctrl).formClosing = (sender, e) =>
                   {
                       ((SchoUserControl)ctrl).onFormIsClosing(ctrl, e);
                   };

                // onFormIsClosing is wired to whichever form now holds the control, a new window
                // or a tabbed form. When FindForm returns null, nothing is attached.
                if (((SchoUserControl)ctrl).FindForm() != null)
                {
                    ((SchoUserControl)ctrl).FindForm().FormClosing += ((SchoUserControl)ctrl).formClosing;

                }

            }

        }


        /// <summary>
        /// Maps a fixed, case-sensitive name to a new control instance, creating a new object on
        /// every call; an unknown name returns null, so openForm opens nothing. "lagerliste" and
        /// "lager" both build artikelListeScrollen(true), while "artikelliste" uses the
        /// parameterless constructor.
        /// </summary>
        public static SchoUserControl getControlByName(String name)
        {
            SchoUserControl control = null;
            switch (name)
            {
                case "kundenliste":
                    control = new kundenListe();
                    break;
                case "projektliste":
                    // The project list variant depends on programSettings.firmenVersion.
                    if (programSettings.firmenVersion == "PRITALIX")
                    {
                        control = new projektListePritalix();
                    }
                    else
                    {
                        control = new projektListe();
                    }
                    break;
                case "mitarbeiterListe":
                    control = new mitarbeiterListe();
                    break;
                case "kundengruppeListe":
                    control = new kundengruppeListe();
                    break;
                case "lieferantenListe":
                    control = new lieferantListe();
                    break;
                case "artikelliste":
                    
                        control = new artikelListeScrollen();
               
                    break;
                case "lagerliste":
                   
                        control = new artikelListeScrollen(true);
                    
                    break;
                case "TerminPlaner":
                    control = new TerminPlaner();
                    break;
                case "kategorieListe":
                    control = new kategorieListe();
                    break;
                case "kategorieview":
                    control = new kategorieView();
                    break;
                case "lager":
                    control = new artikelListeScrollen(true);
                    break;
                case "belege":
                    control = new belegEditSizable();
                    break;
                case "syncForm":
                    control = new Forms.Sync.syncForm();
                    break;
                case "belegliste":
                    control = new belegListe();
                    break;
                case "buchungsListe":
                    control = new Forms.Buchhaltung.buchungsListe();
                    break;
                case "buchhaltungverwalten":
                    control = new buchungsEdit();
                    break;
                case "schiedel":
                    control = new Forms.SchiedelSupport.SchiedelSupport();
                    break;
                case "orders":
                    control = new Forms.BestellungenListe();
                    break;
                case "lzListe":
                    control = new lzListe() ;
                    break;
                case "lzEdit":
                    control = new Forms.Settings.lzEdit();
                    break;
                   

             }
            return control;


        }

        /// <summary>
        /// Builds the windowInfo for a control hosted in frm. Later steps overwrite earlier ones:
        /// first oldInfo, else the last session info for the type, else the form's current bounds
        /// or the session position. Next comes any session position for the type, then centring on
        /// an owner that is not the main form. Finally the type, container, control and data are
        /// filled in.
        /// </summary>
        private static windowInfo windowInfoFromForm(SchoForms frm, object control,bool centerToOwner,windowInfo oldInfo=null)
        {
            windowInfo nfo = new windowInfo();

            Type type = control.GetType();
            
            // With no info passed in, the last session info for the control type supplies bounds
            // and window state.
            if (oldInfo == null)
            {
                var s = formManager.Instance.getLastSessionInfoFromControl(((ISchoUserControl)control).controlType());
                if (s != null)
                {
                    oldInfo = new windowInfo();
                    oldInfo.Left = s.Rect.Value.Left;
                    oldInfo.Top = s.Rect.Value.Top;
                    oldInfo.Width = s.Rect.Value.Width;
                    oldInfo.Height = s.Rect.Value.Height;
                    oldInfo.State = s.FormState;
                    
                }
                
            }

            // Without any earlier info, the window is not anchored and keeps the form's own bounds
            // unless a session position exists.
            if (oldInfo == null)
            {
                nfo.IsAnchored = false;
                nfo.Left = frm.Left;
                nfo.Top = frm.Top;
                nfo.Width = frm.Width;
                nfo.Height = frm.Height;
                Rectangle? tmpRect = formManager.getSessionFensterPosition(((ISchoUserControl)control).controlType());
                if (tmpRect != null)
                {
                    nfo.Left = tmpRect.Value.Left;
                    nfo.Top = tmpRect.Value.Top;
                    nfo.Width = tmpRect.Value.Width;
                    nfo.Height = tmpRect.Value.Height;
                }
            }
            else
            {
                nfo.IsAnchored = oldInfo.IsAnchored;
                nfo.State = oldInfo.State;
                nfo.Left = oldInfo.Left;
                nfo.Top = oldInfo.Top;
                nfo.Width = oldInfo.Width;
                nfo.Height = oldInfo.Height;
            }




            // IsLoaded starts false and is set to true only by the Shown handler in openForm,
            // which ends its wait loop.
            string typeStr = ((ISchoUserControl)control).controlType();
            nfo.ControlTyp = typeStr;
            nfo.Container = frm;
            nfo.Control = control;
            nfo.ControlAssemblyName = type.AssemblyQualifiedName.ToString();
            nfo.IsLoaded = false;

            // A session position for the type overrides oldInfo's bounds whenever one exists,
            // though not its state or anchoring.
            Rectangle? r = formManager.getSessionFensterPosition(nfo.ControlTyp);
            windowInfo sessionWindowPos = null;
            if (r != null)
            {
                sessionWindowPos = new windowInfo();
                sessionWindowPos.Left = r.Value.Left;
                sessionWindowPos.Top = r.Value.Top;
                sessionWindowPos.Width = r.Value.Width;
                sessionWindowPos.Height = r.Value.Height;
            
            }
            

            if (sessionWindowPos != null)
            {

                int tmpLeft = 0;
                int tmpTop = 0;

                int cnt = formManager.Instance.countSessionWindowsByTyp(typeStr);

                // Multiple-mode windows are offset by 10 pixels per open session window of the
                // type. For example, with 2 such windows and a session position of 100,80, the new
                // window goes to 120,100.
                if (((ISchoUserControl)control).multiOpen() == formOpenMode.Multiple && cnt > 0)
                {
                    tmpTop = 10 * cnt;
                    tmpLeft = 10 * cnt;
                }

                nfo.Left = sessionWindowPos.Left + tmpLeft;
                nfo.Top = sessionWindowPos.Top + tmpTop;
                nfo.Width = sessionWindowPos.Width;
                nfo.Height = sessionWindowPos.Height;
            }

            // Centring applies only when centerToOwner is set and the owner is not the main form.
            // For example, an 800×600 owner at 50,40 and a 400×300 form give deltas of 200 and 150
            // and a position of 250,190. Negative deltas are clamped to 0, so the window never
            // starts left of or above the owner. The size is then set to the control's minimum
            // size.
            if (frm.Owner != null)
            {
                if (frm.Owner != programSettings.Instance.mainForm)
                {
                    if (centerToOwner == true)
                    {
                        int deltaWidth = (frm.Owner.Width - frm.Width) / 2;
                        int deltaHeight = (frm.Owner.Height - frm.Height) / 2;

                        if (deltaWidth < 0)
                        {
                            deltaWidth = 0;
                        }
                        if (deltaHeight < 0)
                        {
                            deltaHeight = 0;
                        }

                        nfo.Left = frm.Owner.Left + deltaWidth;
                        nfo.Top = frm.Owner.Top + deltaHeight;
                        nfo.Width = ((SchoUserControl)control).MinimumSize.Width;
                        nfo.Height = ((SchoUserControl)control).MinimumSize.Height;
                    }
                }

            }
            nfo.DatenZuControl = ((ISchoUserControl)control).datenZuControl();
            return nfo;


        }



        /// <summary>
        /// Fits the form to the control and docks the control to fill it. The form's size, minimum
        /// and maximum are changed only when both minimum dimensions are positive; otherwise the
        /// form keeps its size and the control is just added.
        /// </summary>
        private static void addControlToForm(SchoUserControl control, SchoForms form)
        {
            if (control.MinimumSize.Width > 0)
            {
                if (control.MinimumSize.Height > 0)
                {

                    form.ClientSize = new Size(control.MinimumSize.Width, control.MinimumSize.Height);

                    // form.Size includes borders and title bar, so the form minimum is the outer
                    // size that gives exactly the control's minimum client area.
                    form.MinimumSize = form.Size;

                    if (control.MaximumSize.Width > 0 || control.MaximumSize.Height > 0)
                    {
                        // The control's allowed growth is added onto the outer size. For example,
                        // a minimum of 400×300, a maximum of 600×300 and an outer size of 416×339
                        // give a form maximum of 616×339. A maximum of 0 leaves that direction
                        // unlimited, as it does on the control.
                        int deltaW = control.MaximumSize.Width - control.MinimumSize.Width;
                        int deltaH = control.MaximumSize.Height - control.MinimumSize.Height;

                        form.MaximumSize = new Size(control.MaximumSize.Width > 0 ? form.Size.Width + deltaW : 0, control.MaximumSize.Height > 0 ? form.Size.Height + deltaH : 0);

                    }
                }
            }
            form.Controls.Add((SchoUserControl)control);

            control.Dock = DockStyle.Fill;


        }



       

        /// <summary>
        /// Sends a fixed message to the tab control's native window once its handle exists.
        /// HandleCreated fires again if the handle is recreated, so the message is resent then.
        /// </summary>
        public static  void TabControl_HandleCreated(object sender, EventArgs e)
        {
            SendMessage((sender as TabControl).Handle, 0x1300 + 49, IntPtr.Zero, (IntPtr)4);
        }

        /// <summary>
        /// Puts ctl into frm as a new, selected tab. On the first call for a form, the form's first
        /// existing control is moved onto the first page of a new SchoTabControl, and the form's
        /// minimum height grows by 20 pixels for the tab strip. Later calls find that tab control
        /// and only add a page.
        /// </summary>
        public static void addToTab(ISchoUserControl ctl, SchoForms frm, bool centerToOwner, windowInfo opennfo, bool loadLastWindows)
        {
            windowInfo nfo = windowInfoFromForm(frm, ctl, centerToOwner, opennfo);
            ((SchoUserControl)ctl).nfo = nfo;
            frm.nfo = nfo;

            // Like openForm, the info is registered only when restoreWindowOnStartup is true; here
            // nothing is added otherwise.
            if (ctl != null && ctl.restoreWindowOnStartup())
            {
                formManager.Instance.addWindow(((SchoUserControl)ctl).nfo);
            }

            // A new tab control is created up front and replaced by the form's existing one if
            // found; the exact type comparison does not match subclasses.
            SchoTabControl tabCtl = new SchoTabControl(true);

            bool isTabControlPresent = false;
            foreach (Control c in frm.Controls)
            {
                if (c.GetType() == tabCtl.GetType())
                {
                    tabCtl = (SchoTabControl)c;
                    isTabControlPresent = true;
                }

            }


            if (isTabControlPresent == false)
            {
                var formctrl = (ISchoUserControl)frm.Controls[0];
                TabPage page = new TabPage(formctrl.getHeaderText());
                ((SchoUserControl)formctrl).isTabbed = true;
                page.Controls.Add((SchoUserControl)formctrl);
                tabCtl.TabPages.Add(page);
                tabCtl.Dock = DockStyle.Fill;

                frm.Controls.Add(tabCtl);
                // With loadLastWindows the form's height is not increased, though its minimum
                // height still grows by 20.
                if (!loadLastWindows)
                {
                    frm.Height = frm.Height + 20;
                }
                frm.Text = formctrl.getHeaderWindowText();
                var s = frm.MinimumSize;

                frm.MinimumSize = new Size(frm.MinimumSize.Width, frm.MinimumSize.Height + 20);
            }


         

            tabCtl.HandleCreated += new EventHandler(TabControl_HandleCreated);


            ((SchoUserControl)ctl).isTabbed = true;

            // pagetoaddnew is captured by the Shown handler below, which updates the page after
            // the control is shown.
            TabPage pagetoaddnew = new TabPage(ctl.getHeaderText());
            

       


          

            ((SchoUserControl)ctl).delegateShown = (sender, e) =>
            {
                ((SchoUserControl)sender).Shown -= ((SchoUserControl)sender).delegateShown;
                ((SchoUserControl)sender).delegateShown = null;
                // The handler removes itself and clears delegateShown first, so it runs once. It
                // then sets the tab text to the header text as it reads after showing, and
                // reassigns ItemSize on the parent tab control.
                pagetoaddnew.Text = ctl.getHeaderText();
                ((TabControl)pagetoaddnew.Parent).ItemSize = ((TabControl)pagetoaddnew.Parent).ItemSize;
            };

            ((SchoUserControl)ctl).Shown += ((SchoUserControl)ctl).delegateShown;
            
            // The page is added and selected only after the Shown handler has been attached.
            pagetoaddnew.Controls.Add((SchoUserControl)ctl);
            tabCtl.TabPages.Add(pagetoaddnew);
            tabCtl.SelectedTab = pagetoaddnew;
        }



    }
}
