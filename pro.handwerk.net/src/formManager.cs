/*
 * Tracks the application's open windows and their remembered positions, and saves and restores
 * window layouts as text files in the settings directory. openWindows holds the windows that are
 * open now: addWindow gives each one a running Id and removeWindow drops it. lastSessionWindows
 * maps a control type name to its last normal-state rectangle and maximized flag. updateWindowInfo
 * keeps that map current as forms change and then calls arrangeWindows, which moves forms out from
 * under the menu bar and the window list panel. loadLayout first closes the open forms through
 * closeWindows, and it loads nothing if one of them has unsaved changes.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Reflection;
using System.Runtime.Remoting;
using System.ComponentModel;
namespace pro.handwerk.net
{
    /// <summary>
    /// Verwaltung der geöffneten Fenster (pseudo singleton)
    /// </summary>
    public class formManager
    {
        // Class members 
        //  Initiate a syncRoot which is an object in memory. 
        private static object syncRoot = new object();
        /// <summary>
        /// Volatile so that a thread passing the unlocked null check in Instance sees a fully built
        /// object.
        /// </summary>
        private static volatile formManager instance;
        /// <summary>
        /// The counter lives on the object addWindow is called on, while the list it fills is
        /// always the shared instance's.
        /// </summary>
        private int windowCount;

        // Class Constructor 
        public formManager() { }
        // Static methods 
        //  Object accessor 
        public static formManager Instance{
	        get{
		        // Double-checked locking: the outer check skips the lock once the instance exists,
		        // and the inner check stops two threads that both saw null from each building one.
		        if (instance == null){
			        lock (syncRoot){
				        if (instance == null)
					        instance = new formManager();
			        }
		        }
		        return instance;
	        }
        }

        /// <summary>
        /// Each window is identified by its Id, and lookups by ControlTyp scan the whole list.
        /// </summary>
        public List<windowInfo> openWindows = new List<windowInfo>();
        /// <summary>
        /// Keyed by control type name, so only one rectangle is kept per type; it is filled from
        /// session.wnfo and updated by updateWindowInfo.
        /// </summary>
        public Dictionary<String, sessionWindowInfo> lastSessionWindows = new Dictionary<string, sessionWindowInfo>();
        
        
        /// <summary>
        /// fügt ein geöffnetes Fenster der Liste hinzu
        /// </summary>
        /// <param name="nfo"></param>
        public void addWindow(windowInfo nfo)
        {
            // A null entry is ignored and does not use up an Id.
            if (nfo != null)
            {
                windowCount++;
                // Ids run from 1 to 10000 and then start again at 1, so the 10001st window added
                // gets Id 1.
                if (windowCount > 10000)
                {
                    windowCount = 1;
                }
                nfo.Id = windowCount;
                Instance.openWindows.Add(nfo);
                // The window list panel is redrawn after every change to the list.
                refreshWindowListManager();
            }
        }
        /// <summary>
        /// entfernt ein geschlossenes Fenster aus der Liste
        /// </summary>
        /// <param name="id"></param>
        public void removeWindow(Int32 id){

            // Removes every entry carrying that Id, not just the first one.
            Instance.openWindows.RemoveAll(x => x.Id == id);
            refreshWindowListManager();
        }
        
        private void refreshWindowListManager(){

            // Refreshes only when the panel has a child, and it casts that first child to
            // windowList.
            if (((mainForm)programSettings.Instance.mainForm).pnlWindows.Controls.Count > 0)
            {
                ((Forms.windowList.windowList)((mainForm)programSettings.Instance.mainForm).pnlWindows.Controls[0]).refresh();
               
            }
        }


        public Int32 Count()
        {
            return Instance.openWindows.Count;
        }

        public List<String> getSavedLayouts()
        {
            List<String> theFiles = new List<string>(); ;
            // The two settings strings are joined directly, and combining with "" adds nothing, so
            // the directory is strAppPath followed by strSettingsPath.
            DirectoryInfo d = new DirectoryInfo(Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, @""));
            // Oldest layout first, and the names keep their ".last" extension.
            var files = d.GetFiles("*.last")
                            .OrderBy(p => p.CreationTime)
                            .ToArray()
                            .Select(f => f.Name)
                            .ToArray();
            theFiles.AddRange(files);          
            // windows.last holds the automatic save of the last session, so it is not offered as a
            // named layout.
            theFiles.Remove("windows.last");
            
            return theFiles;
        }

        public Boolean checkLayoutExists(String name)
        {
            Boolean retVal = false;
            // The name is cleaned the same way saveWindows cleans it, so "Büro:1" is checked as
            // "Büro1.last".
            name = cleanFileName(name);
            if (File.Exists(Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, name + ".last")))
            {
                retVal = true;
            }
              
            return retVal;
        }
        
        /// <summary>
        /// Without a name this writes the automatic windows.last. With a name it writes "name.last"
        /// after the name is cleaned.
        /// </summary>
        public void saveWindows(String name = null)
        {
            if (name != null)
                name = cleanFileName(name);
            StringBuilder builder = new StringBuilder();
           
            if (Instance.Count()> 0)
            {

                foreach (windowInfo window in Instance.openWindows)
                {
                    // Bounds are copied only while the form is Normal, so a maximized or minimized
                    // window keeps the normal bounds it last stored; its state is still recorded
                    // below.
                    if (((SchoForms)window.Container).WindowState == System.Windows.Forms.FormWindowState.Normal)
                    {

                        window.Left = ((SchoForms)window.Container).Left;
                        window.Top = ((SchoForms)window.Container).Top;
                        window.Width = ((SchoForms)window.Container).Width;
                        window.Height = ((SchoForms)window.Container).Height;
                    }
                    window.State = ((SchoForms)window.Container).WindowState;
                    // Only windows marked to reopen that also carry control data are written, one
                    // line each, in the form that loadLastForms parses.
                    if (window.openOnStartup && !String.IsNullOrEmpty(window.DatenZuControl))
                    {
                        try
                        {
                            string template = window.toString();
                            builder.AppendLine(template);
                            
                        }
                        catch (Exception ex)
                        {
                            // If a window fails to serialize, that window is left out and the
                            // others are still written.
                            string ff = ex.ToString();
                        }
                    }
                }
            }
            
          string path = null;

          // Trimming drops the final line break, so the file has no trailing empty line; with no
          // qualifying windows an empty file replaces the previous content.
          string wholeShabang = builder.ToString().Trim();

          // A named layout is written only if the settings directory exists; otherwise path stays
          // null and nothing is written.
          if (name == null)
            {
                path = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, @"windows.last");
            }
            else if (name != null && Directory.Exists(Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, @"")))
            {
                path = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, name + ".last");
            }
          if (path != null)
          {
              // StreamWriter with just a path overwrites any existing file.
              using (StreamWriter outfile = new StreamWriter(path))
              {
                  outfile.Write(wholeShabang);
              }
          }
        }

        /// <summary>
        /// Screen rectangles of the main menu bar and, if it has content, of the window list panel
        /// are compared with each form's remembered rectangle.
        /// </summary>
        public void arrangeWindows()
        {
            try
            {
                if (programSettings.Instance.mainForm != null)
                {
                    Control buttonbar = ((mainForm)programSettings.Instance.mainForm).panelMainMenu;
                    Point buttonbarPoint = buttonbar.PointToScreen(new Point(0, 0));
                    Rectangle bcbButtonrect = new Rectangle(buttonbarPoint.X, buttonbarPoint.Y, buttonbar.Width, buttonbar.Height);
                    Rectangle bcbTableRect = new Rectangle();

                    // Without a window list child the panel rectangle stays empty.
                    if (((mainForm)programSettings.Instance.mainForm).pnlWindows.Controls.Count > 0)
                    {
                        Control bcbTable = ((mainForm)programSettings.Instance.mainForm).pnlWindows;
                        Point bcbTablePoint = bcbTable.PointToScreen(new Point(0, 0));
                        bcbTableRect = new Rectangle(bcbTablePoint.X, bcbTablePoint.Y, bcbTable.Width, bcbTable.Height);
                    }

                    List<SchoForms> forms = new List<SchoForms>();

                    sessionWindowInfo[] nfos = lastSessionWindows.Values.ToArray();
                    // Each entry with data is matched to an open form of the same type; forms that
                    // open CenterScreen are left where they are.
                    foreach (KeyValuePair<String, sessionWindowInfo> nfo in lastSessionWindows)
                    {
                        if (nfo.Value != null)
                        {
                            SchoForms frm = getForm(nfo.Key);
                            if (frm != null && frm.StartPosition != FormStartPosition.CenterScreen)
                            {
                                Point p = new Point(nfo.Value.Rect.Value.Left, nfo.Value.Rect.Value.Top);
                                Boolean intersection = false;
                                var rect = new Rectangle(nfo.Value.Rect.Value.Left, nfo.Value.Rect.Value.Top, nfo.Value.Rect.Value.Width, nfo.Value.Rect.Value.Height);
                                // The overlap test uses the remembered rectangle, not the form's
                                // current bounds.
                                if (bcbButtonrect.IntersectsWith(rect))
                                    intersection = true;
                                // A form is adjusted at most once per pass.
                                if (!forms.Contains(frm))
                                {
                                    if (intersection)
                                    {
                                        // Moves the form just below the bar, e.g. a bar at screen
                                        // Y 0 with height 60 puts the form's Top at 60. The
                                        // rectangle is rebuilt with that Top for the panel test.
                                        frm.Top = bcbButtonrect.Top + bcbButtonrect.Height;
                                        rect = new Rectangle(nfo.Value.Rect.Value.Left, frm.Top, nfo.Value.Rect.Value.Width, nfo.Value.Rect.Value.Height);
                                    }

                                    Boolean intersection2 = false;
                                    if (bcbTableRect.IntersectsWith(rect))
                                        intersection2 = true;

                                    if (intersection2)
                                    {
                                        // Moves the form to the right of the panel, e.g. a panel
                                        // at X 0 with width 200 puts the form's Left at 200; forms
                                        // that overlap neither area are not moved.
                                        frm.Left = bcbTableRect.Left + bcbTableRect.Width;
                                    }
                                    forms.Add(frm);
                                }
                            }
                        }
                    }
                    forms.Clear();
                    forms = null;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Fehler in ArrangeWindows "+ex.ToString());

            }
        }

        /// <summary>
        /// Same result as rect.Contains(p): the left and top edges count as inside, the right and
        /// bottom edges do not.
        /// </summary>
        private Boolean CheckPointWithinRect(Point p, Rectangle rect)
        {
            // Check if point is in the rectangle
            if (rect.Contains(p))
                return true;
            else
                // If not...
                return false;
        }

        private String cleanFileName(String txt)
        {
            var invalid = System.IO.Path.GetInvalidFileNameChars();
            // Removes every character that is invalid in a file name, e.g. "a/b?c" becomes "abc".
            return invalid.Aggregate(txt, (current, c) => current.Replace(c.ToString(), String.Empty));
        }

        /// <summary>
        /// Prüft ob ein Fenster vom Typ offen ist, wenn ja gibt es -1 zurück , sonst 0
        /// </summary>
        /// <param name="controlTyp">controlTyp</param>
        /// <returns></returns>
        public Int32 isOpen(String controlTyp)
        {
            // Returns an integer flag, -1 if any open window has that type and 0 otherwise.
            Int32 retVal = 0;
            foreach (windowInfo nfo in Instance.openWindows)
            {
                if (nfo.ControlTyp == controlTyp)
                {
                    retVal = -1;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Prüft ob eine Instanz des ControlTypen mit dem zugehörigen Primary Key im Database öffnen ist, wenn ja gibt es den UserControl zurück
        /// </summary>
        /// <param name="controlTyp"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public Control checkPrimaryKeyOpen(String controlTyp, long id)
        {
            // The first matching window wins; null means no open window of that type shows that
            // key.
            Control retVal = null;
            foreach (windowInfo nfo in Instance.openWindows)
            {
                if (nfo.ControlTyp == controlTyp)
                {
                    
                    // Only controls that implement ISchoUserControlReturnId can match; other
                    // controls of the same type are never returned.
                    if (nfo.Control is ISchoUserControlReturnId && id == ((ISchoUserControlReturnId)nfo.Control).primaryKeyOpen())
                    {
                        retVal = (Control)nfo.Control;
                        break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gibt das Formular ohne den UserControl zurück 
        /// </summary>
        /// <param name="controlTyp"></param>
        /// <returns></returns>
        public SchoForms getForm(String controlTyp)
        {
            SchoForms retVal = null;
            foreach (windowInfo nfo in Instance.openWindows)
            {
                // No break, so when several windows share a type the last one in the list is
                // returned; containers that are not SchoForms are skipped.
                if (nfo.ControlTyp == controlTyp && nfo.Container is SchoForms)
                {
                      retVal = (SchoForms)nfo.Container;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gibt die Anzahl der gespeicherten Fenster des entsprechenden ControlTyps in der Session zurück
        /// </summary>
        /// <param name="controlTyp"></param>
        /// <returns></returns>
        public Int32 countSessionWindowsByTyp(String controlTyp)
        {
            // Dictionary keys are unique, so the result is only ever 0 or 1.
            Int32 retVal = 0;
            foreach (KeyValuePair<String, sessionWindowInfo> nfo in Instance.lastSessionWindows)
            {
                if (nfo.Key == controlTyp)
                {
                    retVal++;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Like getForm, the last matching window in the list is returned, or null if there is
        /// none.
        /// </summary>
        public windowInfo windowInfoFromOpenForm(String controlTyp)
        {
            windowInfo retVal = null;
             foreach (windowInfo nfo in Instance.openWindows)
            {
                if (nfo.ControlTyp == controlTyp)
                {
                    retVal = nfo;
                }
            }

            return retVal;
        }


        public void sessionFensterPositionenAdd(sessionWindowInfo nfo, String formName)
        {
            if (nfo != null)
            {
                // A known name has its entry replaced rather than added twice; a null nfo leaves
                // the map unchanged.
                if (Instance.lastSessionWindows.ContainsKey(formName))
                    Instance.lastSessionWindows.Remove(formName);

                Instance.lastSessionWindows.Add(formName, nfo);
            }
        }

        

        

        /// <summary>
        /// Aktualisiert die Fensterpostion
        /// </summary>
        /// <param name="form"></param>
        public void updateWindowInfo(SchoForms form)
        {
            var a = Instance.Count();
            
            // The form's nfo must be a windowInfo.
            String key = ((windowInfo)form.nfo).ControlTyp;

            // Only types that already have an entry are updated; this method never adds one.
            if (form.WindowState == System.Windows.Forms.FormWindowState.Normal && key != null && Instance.lastSessionWindows.ContainsKey(key))
            {
                sessionWindowInfo nfo = new sessionWindowInfo();
                Rectangle r = new Rectangle(form.Left, form.Top, form.Width, form.Height);
                
                nfo.Rect = r;
                nfo.FormState = form.WindowState;
                // Switching to Manual lets arrangeWindows, which skips CenterScreen forms,
                // reposition this form from now on.
                if (form.StartPosition==FormStartPosition.CenterScreen)
                {
                    form.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                }

                Instance.lastSessionWindows[key] =  nfo;
            }
            // When maximized, only the flag changes, so the entry keeps the last normal bounds to
            // return to.
            if (form.WindowState == System.Windows.Forms.FormWindowState.Maximized && key != null && Instance.lastSessionWindows.ContainsKey(key))
            {
                Instance.lastSessionWindows[key].FormState = form.WindowState;
            }

            
            // Runs after every update, including for minimized forms or unknown types, which
            // record nothing.
            arrangeWindows();
            
        }
        /// <summary>
        /// gibt die Rectangle (Position) für das Fenster aus Session Sicht zurück
        /// </summary>
        /// <param name="formName"></param>
        /// <returns></returns>
        public static Rectangle? getSessionFensterPosition(String formName)
        {

            // Returns null for an unknown name; a known entry's Rect may itself be null.
            if (Instance.lastSessionWindows.ContainsKey( formName))
            {
                return Instance.lastSessionWindows[formName].Rect;
            }

            return null;
        }
        
        /// <summary>
        /// FormState defaults to Normal, the enum's zero value, until it is set.
        /// </summary>
        public class sessionWindowInfo
        {
            public Rectangle? Rect
            {
                get;
                set;
            }
            public FormWindowState FormState
            {
                get;
                set;
            }
            public sessionWindowInfo()
            {
                
            }
        }

        /// <summary>
        /// Each line is split on ';' into left, top, width, height, window state name, control type
        /// name, control data and anchor flag, in that order.
        /// </summary>
        internal void loadLastForms(String name = null)
        {
            string path = null;
            if (name == null)
            {
                path = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, @"windows.last");
            }
            else
            {
                path = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, name + ".last");
            }
            string[] lines = null;
            try
            {
                if (File.Exists(path))
                {
                    lines = File.ReadAllLines(path);
                }
                if (lines != null && lines.Length > 0)
                {
                    List<Type> formTypes = new List<Type>();
                    foreach (string line in lines)
                    {
                        // A line that fails to parse ends the whole load at the catch below, and
                        // LastWindowsLoaded still runs afterwards.
                        String[] tokens = line.Split(';');
                        Type type = Type.GetType(tokens[5]);
                        // Looks for a constructor taking one string, since line is a string.
                        ConstructorInfo ctor = type.GetConstructor(new Type[] { line.GetType() });
                        Object userControl = null;
                        // Control data is passed only when restoring windows.last; a named layout
                        // always uses the parameterless constructor, so it restores window types
                        // and positions without their data.
                        if (ctor != null && name == null)
                            userControl = Activator.CreateInstance(type, tokens[6]);
                        else
                            userControl = Activator.CreateInstance(type);
                        
                            windowInfo nfo = new windowInfo();
                            nfo.FormName = (String)tokens[5];
                            // Convert.ToBoolean accepts "True" or "False" in any case.
                            nfo.IsAnchored = Convert.ToBoolean(tokens[7]);
                            nfo.Left = Convert.ToInt32(tokens[0]);
                            nfo.Top = Convert.ToInt32(tokens[1]);
                            nfo.Width = Convert.ToInt32(tokens[2]);
                            nfo.Height = Convert.ToInt32(tokens[3]);
                            try
                            {
                                

                                // An unknown state name leaves State at its default instead of
                                // stopping the load.
                                nfo.State = (FormWindowState)Enum.Parse(typeof(FormWindowState), (String)tokens[4]);
                                
                                
                            }
                            catch (Exception) { }

                            // Only controls implementing ISchoUserControl are opened; other lines
                            // are read but produce no window.
                            if (userControl is ISchoUserControl)
                            {
                                if (((ISchoUserControl)userControl).multiOpen() == formOpenMode.Tabbed)
                                {
                                    if(name!=null)
                                    {
                                        // In a named layout a tabbed control type opens only once
                                        // however many lines list it, while windows.last reopens
                                        // every tabbed window.
                                        if(!formTypes.Contains(type))
                                        {
                                            formHelper.openForm("", null, nfo, userControl, false, true, false);
                                            formTypes.Add(type);
                                        }
                                    }
                                    else 
                                        formHelper.openForm("", null, nfo, userControl, false, true, false);
                                        
                                }
                                else
                                    formHelper.openForm("", null, nfo, userControl, false, true, false);
                            }
                       
                    }
                }
            }
            catch (Exception ex) {
                // Any failure stops the remaining lines, but windows already opened stay open.
                ex.ToString();
            }

            ((mainForm)programSettings.Instance.mainForm).LastWindowsLoaded();

           
           
        }

        internal string replaceFilename(string p)
        {
            return cleanFileName(p);
        }

        internal void loadLayout(string p)
        {
            // If any window holds unsaved changes nothing is closed and the layout is not loaded.
            // The name goes to loadLastForms without cleaning.
            if (closeWindows(false))
            {
                loadLastForms(p);
            }
        }

        /// <summary>
        /// With fromOnline set, windows whose ControlTyp is "syncForm" are neither checked nor
        /// closed; containers that are not SchoForms are never touched.
        /// </summary>
        public Boolean closeWindows(Boolean fromOnline=false)
        {
            List<SchoForms> form = new List<SchoForms>();
            Boolean closing = true;
            foreach (windowInfo nfo in openWindows)
            {
                if (nfo.Container is SchoForms)
                {
                    if (!fromOnline || (fromOnline && nfo.ControlTyp != "syncForm"))
                    {
                            ((SchoForms)nfo.Container).Invalidate();
                            ((SchoForms)nfo.Container).ActiveControl = null;
                            ((SchoForms)nfo.Container).Validate();
                        // Clearing ActiveControl and calling Validate first pushes pending edits,
                        // so needSave reflects them. This assumes every SchoForms holds a
                        // SchoUserControl.
                        if (((SchoUserControl)nfo.Control).needSave)
                        {
                            ((mainForm)programSettings.Instance.mainForm).setStatus("LAYOUT_LADEN_NICHT_MOEGLICH", programSettings.Instance.fehlerBackFarbe, programSettings.Instance.fehlerForeFarbe, false);
                            MessageBox.Show(Language.getString("LAYOUT_LADEN_NICHT_MOEGLICH"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            // The first window with unsaved changes stops the check, so no form
                            // gets closed: either all eligible forms close or none do.
                            closing = false;
                            break;
                        }
                        form.Add((SchoForms)nfo.Container);
                    }
                    
                }
            }
            // Closing is left to this second loop so that the enumeration of openWindows has
            // finished before any form is closed.
            if (closing)
            {
                foreach (SchoForms f in form)
                {
                    f.Close();
                }
            }
            form = null;
            return closing;
        }
        
       

        internal void deleteLayout(String p)
        {


            // The name is used as given without cleaning; if the file is missing, or deleting it
            // fails, nothing happens.
            string path = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, p + ".last");

            if (File.Exists(path))
            {
                try
                {
                    File.Delete(path);
                }
                catch (Exception)
                {
                }
            }

        }

        public void saveSessionWindows()
        {
         
            // With no entries the existing session.wnfo is left untouched rather than emptied.
            if(lastSessionWindows.Count>0)
            {
                StringBuilder builder = new StringBuilder();

                foreach (KeyValuePair<String, sessionWindowInfo> window in lastSessionWindows)
                {

                    Rectangle? nfo = window.Value.Rect;
                    // One line per entry in the form left;top;width;height;type;flag, e.g.
                    // "10;20;800;600;Typ;1" for a maximized window; loadLastSession reads the same
                    // layout.
                    builder.Append(nfo.Value.Left.ToString() + ";" + nfo.Value.Top.ToString() + ";" + nfo.Value.Width.ToString() + ";" + nfo.Value.Height.ToString() + ";" + window.Key.ToString());
                    if (window.Value.FormState == FormWindowState.Maximized)
                    {
                        builder.Append(";1");
                    }
                    else
                    {
                        builder.Append(";0");
                    }
                    builder.Append(Environment.NewLine);
                }

                string wholeShabang = builder.ToString();

                using (StreamWriter outfile = new StreamWriter(Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, @"session.wnfo")))
                {
                    outfile.Write(wholeShabang);
                }
            }
        }

        /// <summary>
        /// Returns null when the control name has no remembered entry.
        /// </summary>
        internal sessionWindowInfo getLastSessionInfoFromControl(String controlName)
        {
            if (lastSessionWindows.ContainsKey(controlName))
            {
                return lastSessionWindows[controlName];
            }
            return null;
        }


        internal void loadLastSession()
        {
            try
            {
                string path = Path.Combine(programSettings.Instance.strAppPath + programSettings.Instance.strSettingsPath, @"session.wnfo");
                if (File.Exists(path))
                {
                    // The map is replaced before parsing, so a failure partway through leaves only
                    // the lines read before it.
                    lastSessionWindows = new Dictionary<string, sessionWindowInfo>();
                    string[] lines = null;
                    lines = File.ReadAllLines(path);
                    if (lines != null && lines.Length > 0)
                    {
                        foreach (string line in lines)
                        {
                            String[] tokens = line.Split(';');
                            Rectangle r = new Rectangle(Convert.ToInt32(tokens[0]), Convert.ToInt32(tokens[1]), Convert.ToInt32(tokens[2]), Convert.ToInt32(tokens[3]));
                            Rectangle? nFo = r;
                            sessionWindowInfo sNfo = new sessionWindowInfo();
                            sNfo.Rect = nFo;
                            // Only "1" in the sixth field marks the entry maximized; a missing
                            // field or any other value leaves it Normal.
                            if (tokens.Length > 5)
                            {
                                try
                                {
                                    if (tokens[5].ToString() == "1")
                                    {
                                        sNfo.FormState = FormWindowState.Maximized;
                                    }
                                }
                                catch (Exception) { }
                            }
                            
                            string typ = tokens[4].ToString();
                            // A duplicate type name makes Add throw, which ends the loading at the
                            // catch below.
                            lastSessionWindows.Add(typ, sNfo);
                        }

                    }
                    
                }
            }
            catch (Exception)
            { }
        }
    }
}
