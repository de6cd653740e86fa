/*
 * Edits the four device IP addresses kept in geräte_adresse.aim, one address per line, in the same
 * order as the labels and boxes. The labels take their texts from the main window's device list.
 * OK writes the file only after every address passes check_ip_adres.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Editor
{
    public partial class frm_edit_geraete_ip : Form
    {
        private frm_pruefsystem hauptfenster;
        /// <summary>
        /// namen and adressen are parallel arrays, so index i pairs a device label with its address
        /// box.
        /// </summary>
        private Label[] namen;
        private TextBox[] adressen;

        public frm_edit_geraete_ip(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
            // Reihenfolge wie device: Netzteil, Cube, Netzwerkanalysator, Kamera
            namen = new Label[] { label1, label2, label3, label4 };
            adressen = new TextBox[] { txt_ip1, txt_ip2, txt_ip3, txt_ip4 };
        }

        private void frm_edit_geraete_ip_Load(object sender, EventArgs e)
        {
            // Assumes that device has no more entries than there are labels.
            for (int i = 0; i < hauptfenster.device.Items.Count; i++) namen[i].Text = hauptfenster.device.Items[i].ToString();
            // Ohne Datei bleiben die Voreinstellungen stehen
            try
            {
                string[] zeilen = File.ReadAllLines(hauptfenster.config_dir + "geräte_adresse.aim");
                // A file with fewer than four lines fills the first boxes and leaves the rest at
                // 127.0.0.1.
                for (int i = 0; i < adressen.Length; i++) adressen[i].Text = zeilen[i];
            }
            catch { }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            string[] zeilen = new string[adressen.Length];
            for (int i = 0; i < adressen.Length; i++)
            {
                // The first invalid address stops the loop with its text selected, so nothing is
                // written until all four are valid.
                if (!hauptfenster.check_ip_adres(adressen[i].Text))
                {
                    MessageBox.Show("Ungültige IP-Adresse für " + namen[i].Text + ": " + adressen[i].Text, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    adressen[i].SelectAll();
                    adressen[i].Focus();
                    return;
                }
                zeilen[i] = adressen[i].Text;
            }
            // Eine Adresse je Zeile, wie fuelle_geraete_addressen sie liest
            File.WriteAllLines(hauptfenster.config_dir + "geräte_adresse.aim", zeilen);
            Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
