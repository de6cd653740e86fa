/*
 * Shows an about dialog whose version line is filled once, when the form is built, from the main
 * window's version().
 */
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public partial class frm_info : Form
    {
        private frm_pruefsystem hauptfenster;

        public frm_info(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
            lbl_version.Text = "Version: " + hauptfenster.version();
        }
    }
}
