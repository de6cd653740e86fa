using System;
using System.IO;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Editor
{
    public partial class frm_edit_pruefkonstanten : Form
    {
        private frm_pruefsystem hauptfenster;
        private TextBox[] werte;
        // Zeilen "name;wert" von pruef_config_parameter.shsw; Pruefablauf liest die Zeile über ihre Nummer
        // (get_paramter_str(3): Unterspannung für die rote Spannungs-LED). Die Zeilen 0 bis 2 halten
        // die Werte, die der Ablauf sonst fest einstellt (24 V, 0,5 A).
        private string[] namen = { "Spannung UA normal", "Spannung UB normal", "Strombegrenzung", "Spannung UA und UB unter" };

        public frm_edit_pruefkonstanten(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
            werte = new TextBox[] { txt_ua_normal, txt_ub_normal, txt_strom, txt_ua_ub_unter };
        }

        private void frm_edit_pruefkonstanten_Load(object sender, EventArgs e)
        {
            // Ohne Datei bleiben die Voreinstellungen stehen
            try
            {
                string[] zeilen = File.ReadAllLines(hauptfenster.config_dir + "pruef_config_parameter.shsw");
                for (int i = 0; i < werte.Length; i++) werte[i].Text = zeilen[i].Split(';')[1];
            }
            catch { }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string[] zeilen = new string[werte.Length];
            for (int i = 0; i < werte.Length; i++) zeilen[i] = namen[i] + ";" + werte[i].Text;
            File.WriteAllLines(hauptfenster.config_dir + "pruef_config_parameter.shsw", zeilen);
            Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
