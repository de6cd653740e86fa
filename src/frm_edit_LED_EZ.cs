using System;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Editor
{
    public partial class frm_edit_LED_EZ : Form
    {
        private string filename;
        private int index;
        private string[] punkte;

        /// <summary>
        /// Lädt die Bildpunktdatei des LED-Editors (Zeilen x;y;farbe;name) und zeigt Punkt index.
        /// Die Datei wird hier schon gemerkt, da der Editor filename mit seinem Timer neu setzt.
        /// </summary>
        public frm_edit_LED_EZ(frm_edit_LEDs led_fenster, int index)
        {
            InitializeComponent();
            this.filename = led_fenster.filename;
            this.index = index;
            punkte = System.IO.File.ReadAllLines(filename);
            string[] punkt = punkte[index].Split(';');
            lbl_punkt.Text = "Punkt Nr. " + (index + 1).ToString() + "   X: " + punkt[0] + "  Y: " + punkt[1];
            // Die Farbtexte sind die, die mvcam.farbe liefert.
            cmb_farbe.SelectedItem = punkt[2];
            txt_name.Text = punkt[3];
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string[] punkt = punkte[index].Split(';');
            punkte[index] = punkt[0] + ";" + punkt[1] + ";" + cmb_farbe.Text + ";" + txt_name.Text;
            System.IO.File.WriteAllLines(filename, punkte);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
