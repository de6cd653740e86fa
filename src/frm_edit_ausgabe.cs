using System;
using System.IO;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Editor
{
    public partial class frm_edit_ausgabe : Form
    {
        private frm_pruefsystem hauptfenster;
        // Zeilen von ausgabe.aim, Felder durch '#' getrennt, Feld 0 ist nur die Bezeichnung.
        // Die Zeilen 1 und 4 wertet get_ausgabe_art nicht aus, sie müssen nur vorhanden sein
        // und werden aus einer vorhandenen Datei unverändert übernommen.
        private string[] zeilen = { "", "Konfig 1#", "", "", "Konfig 4#", "" };

        public frm_edit_ausgabe(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
        }

        private void frm_edit_ausgabe_Load(object sender, EventArgs e)
        {
            // Ohne Datei bleiben die Voreinstellungen stehen
            try
            {
                // Any exception here, such as a missing file or a line with too few fields, stops
                // the reading at that point. Controls filled before it keep the file's values, and
                // the rest keep their designer defaults.
                string[] datei = File.ReadAllLines(hauptfenster.config_dir + "ausgabe.aim");
                zeilen[1] = datei[1];
                zeilen[4] = datei[4];
                // Zeile 0: Unterschrift, lokale Datenbank, Datei, Valdalio Datenbank
                string[] text = datei[0].Split('#');
                // Only the exact text "1" checks a box, so "Ausgabe#1#0#1#0" checks the signature
                // and file boxes and clears the other two.
                chk_unterschrift.Checked = text[1] == "1";
                chk_database.Checked = text[2] == "1";
                chk_datei.Checked = text[3] == "1";
                chk_valdalio.Checked = text[4] == "1";
                // Zeile 2: lokale Datenbank
                text = datei[2].Split('#');
                txt_data_adresse.Text = text[1];
                txt_data_user.Text = text[2];
                txt_data_pass.Text = text[3];
                txt_data_name.Text = text[4];
                txt_data_port.Text = text[5];
                // Zeile 3: Datei
                text = datei[3].Split('#');
                txt_datei_ordner.Text = text[1];
                txt_datei_FT.Text = text[2];
                txt_datei_HFT.Text = text[3];
                chk_datei_vorhanden.Checked = text[4] == "1";
                // Zeile 5: Valdalio Datenbank
                text = datei[5].Split('#');
                txt_vdb_server.Text = text[1];
                txt_vdb_user.Text = text[2];
                txt_vdb_pass.Text = text[3];
                txt_vdb_name.Text = text[4];
                txt_vdb_nr.Text = text[5];
                txt_vdb_ordner.Text = text[6];
                chk_vdb_laser.Checked = text[7] == "1";
                chk_vdb_einzel.Checked = text[8] == "1";
                chk_vdb_only_good.Checked = text[9] == "1";
                txt_vdb_provider.Text = text[10];
            }
            catch { }
        }

        /// <summary>
        /// Encodes a check box as "1" or "0", the value that frm_edit_ausgabe_Load compares against
        /// when reading.
        /// </summary>
        private string flag(CheckBox box)
        {
            return box.Checked ? "1" : "0";
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Fields are found by position only, so the order in each joined line must match the
            // indices read in frm_edit_ausgabe_Load.
            zeilen[0] = string.Join("#", "Ausgabe", flag(chk_unterschrift), flag(chk_database), flag(chk_datei), flag(chk_valdalio));
            zeilen[2] = string.Join("#", "Datenbank", txt_data_adresse.Text, txt_data_user.Text, txt_data_pass.Text, txt_data_name.Text, txt_data_port.Text);
            zeilen[3] = string.Join("#", "Datei", txt_datei_ordner.Text, txt_datei_FT.Text, txt_datei_HFT.Text, flag(chk_datei_vorhanden));
            zeilen[5] = string.Join("#", "Valdalio", txt_vdb_server.Text, txt_vdb_user.Text, txt_vdb_pass.Text, txt_vdb_name.Text, txt_vdb_nr.Text,
                txt_vdb_ordner.Text, flag(chk_vdb_laser), flag(chk_vdb_einzel), flag(chk_vdb_only_good), txt_vdb_provider.Text);
            // Overwrites the whole file. If this throws, Close is not reached and the dialog stays
            // open.
            File.WriteAllLines(hauptfenster.config_dir + "ausgabe.aim", zeilen);
            Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
