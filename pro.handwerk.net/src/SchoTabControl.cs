/*
 * Tab control that, when built as closeable, draws its own fixed-width tabs with a close icon at
 * each tab's right end, closes a page when that icon is clicked and the hosted control allows it,
 * and lets pages be reordered by dragging with the right button. All drawing happens in
 * OnPaintBackground. Each header's colour there comes from errorList, the selected index and the
 * hosted control's needSave flag. OnMouseDown asks the page's first control through formIsClosing.
 * A refusal adds the page index to errorList and repaints the header red, and a consent removes
 * the page. When one page is left, its control is moved onto the parent form and tab controls are
 * removed from that form; when none are left, the form closes. A control that is not closeable
 * instead has its captions translated in CreateHandle.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;

namespace pro.handwerk.net
{
    public class SchoTabControl : TabControl
    {
        const int TCM_FIRST = 0x1300;     //Tab control messages
        /// <summary>
        /// Works out to 0x1328, the message the native control handles to convert between the
        /// window rectangle and the page display rectangle.
        /// </summary>
        const int TCM_ADJUSTRECT = TCM_FIRST + 40;

        /// <summary>
        /// Shared between loop iterations and the fill after the loop: once the loop ends it still
        /// holds the rectangle of the last page, which places the bottom line that runs to the
        /// right edge.
        /// </summary>
        private Rectangle TabBoundary;

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int msg,
                      IntPtr wp, IntPtr lp);
        /// <summary>
        /// Read only in CreateHandle, and only for controls that are not closeable; defaults to
        /// true.
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool translate
        {
            get { return this._translate; }
            set { this._translate = value; }
        }
        private bool _translate = true;
        /// <summary>
        /// Holds page positions, not pages, whose control refused to close; OnPaintBackground draws
        /// those headers red with white text. After a page is removed or moved, an entry refers to
        /// whichever page now sits at that position.
        /// </summary>
        public List<Int32> errorList = new List<Int32>();

        private StringFormat format = new StringFormat();
        /// <summary>
        /// Brushes reused by every paint: grey for unselected headers, light grey for the selected
        /// one, a border grey, the same grey at alpha 60 for the soft line under unselected tabs,
        /// and red for refused pages.
        /// </summary>
        private Brush backBrush = new SolidBrush(Color.FromArgb(255, 190, 190, 190));
        private Brush bSelected = new SolidBrush(Color.FromArgb(255, 240, 240, 240));
        private Brush bBorder = new SolidBrush(Color.FromArgb(255, 180, 180, 180));
        private Brush bBorderS = new SolidBrush(Color.FromArgb(60, 180, 180, 180));
        private Brush bBorderError = new SolidBrush(Color.FromArgb(255, 182, 61, 61));

        private Brush testBorder = new SolidBrush(Color.FromArgb(255, 255, 0, 0));


        public SchoTabControl()
            :base()
        {
        }
        
        // You can pass in a Rectangle structure instead of using the RECT structure
        // If using Rectangle structure, don't use [StructLayout] attribute
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        /// <summary>
        /// The RECT that GetLParam returns is a copy, so it is written back into lParam with
        /// StructureToPtr before base.WndProc runs; otherwise the native control would never see
        /// the edited edges.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == TCM_ADJUSTRECT)
            {
                RECT rc = (RECT)m.GetLParam(typeof(RECT));
                //Adjust these values to suit, dependant upon SizeMode and Alignment
                rc.Left -= 0;
                rc.Right += 0;
                rc.Top -= 0;
                rc.Bottom += 0;
                System.Runtime.InteropServices.Marshal.StructureToPtr(rc, m.LParam, true);
            }
            base.WndProc(ref m);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Sent here, after base.OnHandleCreated, because the message needs the native window
            // handle, which exists only from this point.
            SendMessage(this.Handle, 0x14C2, IntPtr.Zero, (IntPtr)4);

        }


        /// <summary>
        /// With true, switches to owner-drawn fixed tabs of 180 by 20 pixels. Painting and
        /// hit-testing assume that 180 width: the right border is drawn at X + 179, the close icon
        /// at X + 160, and the close box is tested at Right - 20. With false, only the property is
        /// set and the standard tab drawing stays.
        /// </summary>
        public SchoTabControl(Boolean closeAble)
            : this()
        {
            this.closeAble = closeAble;
            if (closeAble)
            {
                this.DrawMode = TabDrawMode.OwnerDrawFixed;
                this.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
                this.ItemSize = new System.Drawing.Size(180, 20);
                this.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
                this.Appearance = System.Windows.Forms.TabAppearance.Normal;
                this.SelectedIndexChanged += new EventHandler(SchoTabControl_SelectedIndexChanged);
                // UserPaint together with AllPaintingInWmPaint makes WM_PAINT call
                // OnPaintBackground and then OnPaint, so the headers drawn in the background pass
                // are all that shows; DoubleBuffer keeps the full clear-and-redraw from
                // flickering.
                this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //To prevent Paint message from getting passed to Base.
            //base.OnPaint(e) is never called.
            //Base.OnPaint paints the tabs and relies on measurement of the Strings
            //to do so.
            
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            //Painting control boundaries

            Graphics g = pevent.Graphics;
            // Clears the whole client area first, because every header, line and icon below is
            // painted on top of it in each pass.
            g.FillRectangle(new SolidBrush(SystemColors.Control),0,0, this.ClientRectangle.Width, this.ClientRectangle.Height); 

            // i counts pages in enumeration order and so equals x. Once an error page has been
            // drawn, k becomes 4 and stays 4 for the rest of the pass. For example, with page 0
            // refused and page 2 selected, the selected header is drawn 4 pixels taller.
            int i = 0;
            int k = 0;
            
                foreach (TabPage tp in this.TabPages)
                {
                    int x = this.TabPages.IndexOf(tp);
                    // The page just left of the selected one, whose right border is drawn one
                    // pixel higher so that it meets the raised selected header; with no selection
                    // (SelectedIndex -1), y is -2 and matches no page.
                    int y = this.SelectedIndex - 1;


                    this.TabBoundary = this.GetTabRect(x);
                    RectangleF r;
                    Rectangle r2;

                    Brush bHeader = null;
                    Color tColor = Color.Black;

                    
                    // A refused page takes precedence over selection and over the unsaved tint.
                    if (errorList.Contains(x))
                    {
                        bHeader = bBorderError;
                        k = 4;
                        tColor = Color.White;
                    }
                    else
                    {
                        tColor = Color.Black;
                        if (i == this.SelectedIndex)
                        {
                            bHeader = bSelected;
                        }
                        else
                        {
                            bHeader = backBrush;
                        }
                        if (tp.Controls.Count > 0)
                        {
                            // An unsaved SchoUserControl gets a faint green tint (alpha 25), even
                            // when its tab is selected; a new brush is created on each paint.
                            if (tp.Controls[0] is SchoUserControl && ((SchoUserControl)tp.Controls[0]).needSave)
                            {
                                bHeader = new SolidBrush(Color.FromArgb(25, 20, 160, 20));
                            }
                        }
                    }

                    if (i == this.SelectedIndex)
                    {
                        //Markierung eines Tabs ist aktiv
                        r = new RectangleF(this.TabBoundary.X + 2, this.TabBoundary.Y + 5, this.TabBoundary.Width, this.TabBoundary.Height);
                        // The selected header starts at the tab's top and is 2 + k pixels taller,
                        // covering the bottom line that the other tabs draw.
                        r2 = new Rectangle(this.TabBoundary.X, this.TabBoundary.Y, this.TabBoundary.Width - 1, this.TabBoundary.Height + k + 2);
                        g.FillRectangle(bHeader, r2);

                        //rechts neben den Tab
                        g.FillRectangle(bBorder, this.TabBoundary.X + 179, this.TabBoundary.Y, 1, this.TabBoundary.Height + 2);
                        // Draws the top line at y = 1 in client coordinates, not relative to the
                        // tab.
                        g.FillRectangle(bBorder, this.TabBoundary.X, 1, this.TabBoundary.Width, 1);

                        // Draws the icon at r2.X + 160, 20 pixels before the right end of a
                        // 180-pixel tab; for a tab at X = 180 that gives x = 340. The close box in
                        // OnMouseDown starts at the same offset.
                        g.DrawImageUnscaled(Grafik.closetab, new Point(System.Convert.ToInt16(r2.X - 20) + 180, System.Convert.ToInt16(r2.Y + 3)));
                    }
                    else
                    {
                        //Tab ist nicht markiert
                        r = new RectangleF(this.TabBoundary.X + 2, this.TabBoundary.Y + 5, this.TabBoundary.Width, this.TabBoundary.Height);
                        // An unselected header starts 2 pixels lower than a selected one, so the
                        // selected tab looks raised.
                        r2 = new Rectangle(this.TabBoundary.X, this.TabBoundary.Y + 2, this.TabBoundary.Width - 1, this.TabBoundary.Height);
                        g.FillRectangle(bHeader, r2);


                        // Draws the bottom line at Height + 3 with the softer line just above it,
                        // and the top line at a fixed y = 3.
                        g.FillRectangle(bBorder, this.TabBoundary.X, this.TabBoundary.Height + 3, this.TabBoundary.Width, 1);
                        g.FillRectangle(bBorderS, this.TabBoundary.X, this.TabBoundary.Height + 2, this.TabBoundary.Width, 1);
                        g.FillRectangle(bBorder, this.TabBoundary.X, 3, this.TabBoundary.Width, 1);
                        if (x == y)
                        {
                            //rechts neben den Tab
                            g.FillRectangle(bBorder, this.TabBoundary.X + 179, this.TabBoundary.Y - 1, 1, this.TabBoundary.Height + 2);
                        }
                        else
                        {
                            g.FillRectangle(bBorder, this.TabBoundary.X + 179, this.TabBoundary.Y + 2, 1, this.TabBoundary.Height + 2);
                        }
                        // Draws the icon at TabBoundary.Y + 4 here, one pixel lower than on the
                        // selected tab.
                        g.DrawImageUnscaled(Grafik.closetab, new Point(System.Convert.ToInt16(r2.X - 20) + 180, System.Convert.ToInt16(r2.Y + 2)));
                    }

                    // Makes the text box 23 pixels narrower, so that for a 180-wide tab the text
                    // gets 157 pixels and stays clear of the close icon; the transparent
                    // background lets the header fill show through.
                    Rectangle r3 = new Rectangle((int)r.X, (int)r.Y, ((int)r.Width) - 23, (int)r.Height);
                    TextRenderer.DrawText(g, this.TabPages[x].Text,  this.Font , r3, tColor,Color.Transparent, TextFormatFlags.Default);

                    i++;
                }


                

                //untere Linie nach rechts auffüllen, falls die Tabs zusmmen nicht die gesammte Breite benötigen
                if (this.TabBoundary.X + this.ItemSize.Width < this.Width)
                {
                    // The line starts where the last tab ends. For example, with three tabs at X =
                    // 0, 180 and 360 and a control 800 wide, the bottom line is filled from 540
                    // onwards. With no pages, the rectangle left by the previous paint (an empty
                    // one at first) is used.
                    g.FillRectangle(bBorder, TabBoundary.X + this.ItemSize.Width, TabBoundary.Height + 3, this.Width, 1);
                }
                    
           

           
        }

        private void SchoTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The close-box test runs for any mouse button, not only the left one.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (this.closeAble)
            {
                // One set of arguments serves the whole loop and the single-page check after it,
                // so a refusal by any control also stops the form from being unwrapped.
                FormClosingEventArgs fce = new FormClosingEventArgs(CloseReason.UserClosing, false);
                //Hier muss überprüft werden, ob Daten nicht gescpeichert wurden
                for (int i = 0; i < TabPages.Count; i++)
                {
                    Rectangle r = GetTabRect(i);

                    // An 18-by-18 box in client coordinates, from y = 3 to 21, matching where the
                    // close icon is drawn.
                    Rectangle closeButton = new Rectangle(r.Right - 20, 3, 18, 18);
                    if (closeButton.Contains(e.Location))
                    {
                        // Requires each clicked page's first control to implement
                        // ISchoUserControl; otherwise the cast throws.
                        ISchoUserControl ctrl = (ISchoUserControl)TabPages[i].Controls[0];
                        ctrl.formIsClosing(this, fce);
                        // Only a SchoUserControl can be removed or marked as refused; any other
                        // implementer is asked and nothing more happens.
                        if(ctrl is SchoUserControl)
                        {
                            SchoUserControl ctrlUC = (SchoUserControl)ctrl;
                            if (fce.Cancel == false)
                            {
                                // Unhooks the handlers the control attached to its hosting form,
                                // so the form no longer holds or calls into the control after it
                                // is disposed.
                                if (ctrlUC.delegateShown != null)
                                {
                                    ctrlUC.FindForm().Shown -= ctrlUC.delegateShown;
                                    ctrlUC.delegateShown = null;
                               }
                                if (ctrlUC.formClosing != null)
                                {
                                    // Any exception while unhooking FormClosing is swallowed, so
                                    // closing the tab still goes ahead.
                                    try
                                    {
                                        ctrlUC.FindForm().FormClosing -= ctrlUC.formClosing;
                                        ctrlUC.formClosing = null;
                                    }catch(Exception ex)
                                    {
                                        //Muss hier keinen Absturtz auslösen...
                                    }
                                }

                                // Disposing destroys the control's handle, and
                                // SchoUserControl.OnHandleDestroyed then unregisters its window
                                // from formManager when nfo is set.
                                TabPages[i].Controls.Remove((Control)ctrl);
                                ((Control)ctrl).Dispose();
                                ctrl = null;
                                TabPages.RemoveAt(i);
                                // Forces a collection, so that the finalizer of the closed
                                // control, which writes a log line, can run soon.
                                GC.Collect();
                            }
                            else
                            {

                            // A page that is already marked is left alone. Otherwise it is
                            // recorded, selected and repainted red. Either way the loop stops at
                            // the first refusal.
                            if (errorList.Contains(i))
                            {
                                break;
                            }
                            else
                            {
                                errorList.Add(i);
                                this.SelectedIndex = i;
                                this.Invalidate();
                                    break;
                            }

                            }

                        }
                        
                       
                    }
                }
                // This check runs on every mouse-down of a closeable control, not only after a
                // close click, so a control holding a single page always hands that page's control
                // over to the form.
                if (TabPages.Count == 1 && fce.Cancel == false)
                {
                    Form parentForm = this.FindForm();
                    // Requires the remaining page's first control to be a SchoUserControl.
                    SchoUserControl ctrl = (SchoUserControl)TabPages[0].Controls[0];
                    // Adding the control to the form takes it off its tab page, because a control
                    // has only one parent.
                    parentForm.Controls.Add(ctrl);

                    // Lowers the minimum height first, so that shrinking the form by the 20-pixel
                    // tab strip below is not blocked by the old minimum.
                    parentForm.MinimumSize = new System.Drawing.Size(parentForm.MinimumSize.Width, parentForm.MinimumSize.Height - 20);

                    if (ctrl.MaximumSize.Width > 0)
                    {
                        if (ctrl.MaximumSize.Height > 0)
                        {
                            // The form's maximum is set to its current size plus the control's
                            // growth room. For example, a control with minimum 400x300 and maximum
                            // 600x500 in a 420x360 form gives 200 and 200, so the maximum becomes
                            // 620x540. If either maximum dimension is 0, the form's maximum is
                            // left unchanged.
                            int maxH = ctrl.MaximumSize.Width - ctrl.MinimumSize.Width;
                            int maxV = ctrl.MaximumSize.Height - ctrl.MinimumSize.Height;

                            parentForm.MaximumSize = new System.Drawing.Size(parentForm.Size.Width + maxH, parentForm.Size.Height - 20 + maxV);
                        }
                    }

                    // Removes the 20-pixel tab strip height from the form.
                    parentForm.Size = new System.Drawing.Size(parentForm.Size.Width, parentForm.Size.Height - 20);




                    ctrl.isTabbed = false;

                    // The form takes over the control's own header text as its title.
                    parentForm.Text = ((ISchoUserControl)ctrl).getHeaderText();
                    foreach (Control c in parentForm.Controls)
                    {
                        if (c is TabControl)
                        {
                            // Removes tab controls from the form, this control included.
                            parentForm.Controls.Remove(c);
                        }
                    }
                }
                if (TabPages.Count == 0)
                {
                   // Closes the host form once its last page is gone.
                   this.FindForm().Close();
                }

                

            }
            // The base call comes after the close handling, so MouseDown subscribers run even when
            // the page they were on has just been removed.
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Right)
            {
                Point p = new Point(e.X, e.Y);
                TabPage tabP = GetTabPageByTab(p);
                if (tabP != null)
                {
                    // A right-button press on a tab starts a drag that carries the page itself;
                    // OnDragOver handles it.
                    DoDragDrop(tabP, DragDropEffects.All);
                }
            }
        }

        /// <summary>
        /// Set by the closeable constructor; changing it later does not redo the drawing setup, but
        /// OnMouseDown and CreateHandle read it each time.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public Boolean closeAble { get; set; }
        
        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);

            Point p = new Point(e.X, e.Y);
            // The drag coordinates come in screen coordinates and must be converted before being
            // compared with tab rectangles.
            p = this.PointToClient(p);
            TabPage hoverTab = GetTabPageByTab(p);
            if (hoverTab != null)
            {
                if (e.Data.GetDataPresent(typeof(TabPage)))
                {
                    e.Effect = DragDropEffects.Move;
                    
                    //Get dragged tab
                    TabPage draggedTab =  (TabPage)e.Data.GetData(typeof(TabPage));
                    // A page from another tab control gives -1, so no page is left out and the
                    // dragged page is inserted as an extra page.
                    int indexDragged = FindIndex(draggedTab);
                    int indexHover = FindIndex(hoverTab);
                    if (indexDragged != indexHover)
                    {
                        ArrayList tabSequence = new ArrayList();
                        for (int i = 0; i < TabPages.Count; i++)
                        {
                            if (i != indexDragged)
                            {
                                tabSequence.Add(TabPages[i]);
                            }
                        }

                        // The dragged page takes the hovered page's position and the pages in
                        // between shift by one. For example, with A B C D and A dragged over C,
                        // removing A leaves B C D, and inserting at 2 gives B C A D. The dragged
                        // tab then lies under the cursor, so nothing changes until the cursor
                        // reaches another tab.
                        tabSequence.Insert(indexHover, draggedTab);
                        TabPages.Clear();
                        TabPages.AddRange((TabPage[])tabSequence.ToArray(typeof(TabPage)));
                        this.SelectedTab = draggedTab;
                        return;
                    }
                }
            }
            else
                e.Effect = DragDropEffects.None;

        }
        /// <summary>
        /// Returns the first page whose tab rectangle contains the client point, or null when the
        /// point is on no tab.
        /// </summary>
        private TabPage GetTabPageByTab(Point pt)
        {
            TabPage tabP = null;
            for(int i =0;i <TabPages.Count; i++)
            {
                if (GetTabRect(i).Contains(pt))
                {
                    tabP = TabPages[i];
                    break;
                }
            }

            return tabP;
        }
        /// <summary>
        /// Compares by reference and returns -1 for a page that is not in this control.
        /// </summary>
        private int FindIndex(TabPage page)
        {
            for (int i = 0; i < TabPages.Count; i++)
            {
                if (TabPages[i] == page)
                    return i;
            }
            

            return -1;
        }

        /// <summary>
        /// Translation runs on every handle creation, so a recreated handle looks up the already
        /// translated caption. A caption such as "Orders" is looked up as "TAB_ORDERS". Closeable
        /// controls and design mode keep their captions.
        /// </summary>
        protected override void CreateHandle()
        {
            base.CreateHandle();
            if (this.closeAble == true)
            {
            }
            else if (programSettings.Instance.designMode == false)
            {
                if (translate)
                {
                    foreach (TabPage t in this.TabPages)
                    {
                        t.Text = Language.getString("TAB_" + t.Text.ToUpper());
                    }
                }
            }
            
        }

        
    }
}
