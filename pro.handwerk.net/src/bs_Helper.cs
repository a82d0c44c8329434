/*
 * Holds the geometry, state and hosted control of a window and turns them into
 * semicolon-terminated strings, and maps a customer row into plain fields. toString reads the
 * stored geometry fields, while toStringAlt and toControlString read the geometry live from
 * Container. Those methods need Container to be a SchoForms and, for the long forms, control to
 * implement ISchoUserControl, or the casts throw. kundenViewVerknuepft copies columns from a
 * DataRow and falls back to defaults when a column is absent or DBNull.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Every field except openOnStartup and formName starts at its type default. openOnStartup
    /// starts true and formName starts empty.
    /// </summary>
    public class windowInfo
    {
        int id, top, left, width, height;
        FormWindowState state;
        String datenZuControl, formName = "";
        Object container, opener, control;
        bool isAnchored, isLoaded;
        public bool openOnStartup = true;
        String controlTyp, controlAssemblyName;

        public Object Opener
        {
            get { return opener; }
            set { opener = value; }
        }

        public Object Control
        {
            get { return control; }
            set { control = value; }
        }

        public String ControlAssemblyName
        {
            get { return controlAssemblyName; }
            set { controlAssemblyName = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Top
        {
            get { return top; }
            set { top = value; }
        }

        public int Left
        {
            get { return left; }
            set { left = value; }
        }

        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        public FormWindowState State
        {
            get { return state; }
            set { state = value; }
        }

        public String DatenZuControl
        {
            get { return datenZuControl; }
            set { datenZuControl = value; }
        }

        public String FormName
        {
            get { return formName; }
            set { formName = value; }
        }

        public Object Container
        {
            get { return container; }
            set { container = value; }
        }

        public Boolean IsAnchored
        {
            get { return isAnchored; }
            set { isAnchored = value; }
        }

        public Boolean IsLoaded
        {
            get { return isLoaded; }
            set { isLoaded = value; }
        }

        public String ControlTyp { get => controlTyp; set => controlTyp = value; }

        /// <summary>
        /// Writes five semicolon-terminated fields: the container's Left, Top, Width, Height, then
        /// controlTyp. For example, it gives "10;20;300;200;Typ;". A null Container passes the cast
        /// but throws a NullReferenceException on the first property read.
        /// </summary>
        public String toControlString()
        {
            System.Text.StringBuilder returnedString = new System.Text.StringBuilder();
            returnedString.Append(((SchoForms)Container).Left  + ";");
            returnedString.Append(((SchoForms)Container).Top + ";");
            returnedString.Append(((SchoForms)Container).Width + ";");
            returnedString.Append(((SchoForms)Container).Height + ";");
            returnedString.Append(controlTyp + ";");
            return returnedString.ToString();
        }

        /// <summary>
        /// Geometry and State come from the stored fields, not from the live window, so the text
        /// reflects the values last assigned. The final flag is derived from the container's
        /// FormBorderStyle, where None gives "True", and not from the isAnchored field. An example
        /// result is "0;0;800;600;Normal;Asm;data;True;".
        /// </summary>
        public String toString()
        {
            //Left, Top, Width, Height, WindowState, Control, DatenZuControl, IsAnchored
            System.Text.StringBuilder returnedString = new System.Text.StringBuilder();
            returnedString.Append(Left + ";");
            returnedString.Append(Top + ";");
            returnedString.Append(Width + ";");
            returnedString.Append(Height + ";");
            returnedString.Append(State + ";");
            returnedString.Append(ControlAssemblyName + ";");
            returnedString.Append(((ISchoUserControl)control).datenZuControl() + ";");
            if (((SchoForms)Container).FormBorderStyle == FormBorderStyle.None)
            {
                returnedString.Append("True;");
            }
            else
            {
                returnedString.Append("False;");
            }
            return returnedString.ToString();
        }

        /// <summary>
        /// Same field order as toString, but Left, Top, Width, Height and WindowState are read from
        /// the container at call time. The result therefore matches the window's present position
        /// even when the stored fields are stale.
        /// </summary>
        public string toStringAlt()
        {
            //Left, Top, Width, Height, WindowState, Control, DatenZuControl, IsAnchored
            System.Text.StringBuilder returnedString = new System.Text.StringBuilder();
            returnedString.Append(((SchoForms)Container).Left + ";");
            returnedString.Append(((SchoForms)Container).Top + ";");
            returnedString.Append(((SchoForms)Container).Width + ";");
            returnedString.Append(((SchoForms)Container).Height + ";");
            returnedString.Append(((SchoForms)Container).WindowState + ";");
            returnedString.Append(ControlAssemblyName + ";");
            returnedString.Append(((ISchoUserControl)control).datenZuControl() + ";");
            if (((SchoForms)Container).FormBorderStyle == FormBorderStyle.None)
            {
                returnedString.Append("True;");
            }
            else
            {
                returnedString.Append("False;");
            }
            return returnedString.ToString();
        }
    }

    /// <summary>
    /// Field container for one customer row. Every field is public and set once by the constructor.
    /// </summary>
    public class kundenViewVerknuepft
    {
        public long kundenid;
        public string datenbank;
        public string kundennummer;
        public string name;
        public string adressBezeichnung;
        public string strasse;
        public string plz;
        public string ort;

        /// <summary>
        /// Each field is taken only when the column exists and is not DBNull. Otherwise kundenid
        /// becomes 0 and the strings become empty, except ort, which falls back to the text "Ort".
        /// Id goes through Convert.ToInt64, so any numeric column type works. The string columns
        /// are cast directly and throw InvalidCastException when they hold another type.
        /// </summary>
        public kundenViewVerknuepft(DataRow row)
        {
            if (row.Table.Columns.Contains("Id") && !(row["Id"] is DBNull))
                kundenid = Convert.ToInt64(row["Id"]);
            else
                kundenid = 0;

            if (row.Table.Columns.Contains("Datenbank") && !(row["Datenbank"] is DBNull))
                datenbank = (string)row["Datenbank"];
            else
                datenbank = "";

            if (row.Table.Columns.Contains("Kundennummer") && !(row["Kundennummer"] is DBNull))
                kundennummer = (string)row["Kundennummer"];
            else
                kundennummer = "";

            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull))
                name = (string)row["Name"];
            else
                name = "";

            if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is DBNull))
                adressBezeichnung = (string)row["Bezeichnung"];
            else
                adressBezeichnung = "";

            if (row.Table.Columns.Contains("Strasse") && !(row["Strasse"] is DBNull))
                strasse = (string)row["Strasse"];
            else
                strasse = "";

            if (row.Table.Columns.Contains("Plz") && !(row["Plz"] is DBNull))
                plz = (string)row["Plz"];
            else
                plz = "";

            if (row.Table.Columns.Contains("Ort") && !(row["Ort"] is DBNull))
                ort = (string)row["Ort"];
            else
                ort = "Ort";
        }
    }
}
