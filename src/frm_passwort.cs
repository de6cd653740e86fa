using System;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public partial class frm_passwort : Form
    {
        private frm_pruefsystem hauptfenster;

        public frm_passwort(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Nur das Admin-Passwort gibt OK zurück, jede andere Eingabe gilt als Abbruch;
            // die Meldung "Zugang verweigert!" zeigt der Aufrufer.
            if (txt_passwort.Text == hauptfenster.passwd) DialogResult = DialogResult.OK;
            else DialogResult = DialogResult.Cancel;
        }
    }
}
