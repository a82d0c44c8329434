/*
 * Empty fixed tool-window form whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
    public partial class VorlagenExport : Form
    {
        public VorlagenExport()
        {
            InitializeComponent();
        }
    }
}
