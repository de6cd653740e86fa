/*
 * Edits seven on/off settings kept one per line in config.aim under the main window's config_dir.
 * Index i pairs a checkbox with its name in namen; Load reads line i and Ok rewrites every line in
 * that order.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Editor
{
    public partial class frm_edit_all_config : Form
    {
        private frm_pruefsystem hauptfenster;
        private CheckBox[] einstellungen;
        // Namen der Zeilen von config.aim, in der Reihenfolge, in der lade_config_algemein sie liest
        private string[] namen = { "einheiten", "artikelnummer", "artikelnummer_auto", "auftragsnummer", "auftragsnummer_auto", "mengen_eingabe", "artikelnummer_only_FT" };

        public frm_edit_all_config(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
            // This order must match namen, or settings are saved under the wrong names.
            einstellungen = new CheckBox[] { chk_einheiten, chk_artikelnummer, chk_artikelnummer_auto, chk_auftragsnummer, chk_auftragsnummer_auto, chk_mengen_eingabe, chk_artikelnummer_only_FT };
        }

        private void frm_edit_all_config_Load(object sender, EventArgs e)
        {
            // Ohne Datei bleiben alle Einstellungen aus
            try
            {
                string[] zeilen = File.ReadAllLines(hauptfenster.config_dir + "config.aim");
                // Only an exact "true" after the first ';' checks a box; a short file or a line
                // without ';' ends the loop, leaving later boxes unchecked.
                for (int i = 0; i < einstellungen.Length; i++) einstellungen[i].Checked = zeilen[i].Split(';')[1] == "true";
            }
            catch { }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Zeilen "name;true|false"
            string[] zeilen = new string[einstellungen.Length];
            for (int i = 0; i < einstellungen.Length; i++) zeilen[i] = namen[i] + ";" + (einstellungen[i].Checked ? "true" : "false");
            // The whole file is replaced, so any lines beyond these seven are dropped.
            File.WriteAllLines(hauptfenster.config_dir + "config.aim", zeilen);
            Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
