/*
 * Dialog that asks for a Firebird path and keeps it in firebirdpath.txt beside the executable.
 * Loading reads the file's first line into Path. Save overwrites the file with the text box
 * content, and Cancel or an empty box sets Path to empty, so callers read Path after the form
 * closes.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.FirstStart
{
    public partial class FirebirdPath : Form
    {
        /// <summary>
        /// Holds the loaded value until a button replaces it, so closing through the window frame
        /// keeps whatever the file held.
        /// </summary>
        public string Path { get; set; }

        public FirebirdPath()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Path = String.Empty;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Only a non-empty entry is stored, and the file is overwritten rather than appended
            // to.
            if (tbPath.Text.Length > 0)
            {
                Path = tbPath.Text;
                using (StreamWriter sw = new StreamWriter(System.IO.Path.Combine(Application.StartupPath, "firebirdpath.txt")))
                {
                    sw.WriteLine(Path);
                }
            }
            else { Path = string.Empty; }
            this.Close();
        }

        private void FirebirdPath_Load(object sender, EventArgs e)
        {
            if (File.Exists(System.IO.Path.Combine(Application.StartupPath, "firebirdpath.txt")))
            {
                using (StreamReader sr = new StreamReader(System.IO.Path.Combine(Application.StartupPath, "firebirdpath.txt")))
                {
                    // Only the first line is used, which matches the single line btnSave_Click
                    // writes; the text box is not filled from it.
                    Path = sr.ReadLine();
                }
            }
        }
    }
}
