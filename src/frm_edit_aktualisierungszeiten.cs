/*
 * Edits and stores the wait times for each test step of two module variants, MVK and MVK-PushPull,
 * each on its own tab of 28 numeric fields. On Load, each variant's file in the main window's
 * config_dir is read line by line, and its values go into the fields in a fixed order. Fields keep
 * their designer defaults from the point where loading stops. Ok writes both files back, one line
 * per field, as label text, a semicolon and the value, in that same order. So a line's position,
 * not its label, ties it to a field; Abbrechen closes without writing.
 */
#define X64

using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Deployment.Application;

namespace Switch_Pruefsoftware
{
    public partial class frm_edit_aktualisierungszeiten : Form
    {
        /// <summary>
        /// Only config_dir is read from the owner window, to build both file paths, so it must be
        /// set before Load or Ok runs.
        /// </summary>
        private frm_pruefsystem hauptfenster;
        /// <summary>
        /// Collects the part after the semicolon of each MVK file line, as strings in file order,
        /// so item n feeds the nth field the loader assigns. It is never added to a Controls
        /// collection and serves only as a list.
        /// </summary>
        private ListBox daten_mvk;
        private ListBox daten_mvkpush;

        public frm_edit_aktualisierungszeiten(frm_pruefsystem hauptfenster)
        {
            // Sets the designer defaults before any file is read, for example 550 for P1.5.1 and 0
            // where no Value is set. These values stay visible wherever loading fails.
            InitializeComponent();

            this.hauptfenster = hauptfenster;
            // Created per form instance, so each opening of the dialog starts with empty lists.
            daten_mvk = new ListBox();
            daten_mvkpush = new ListBox();
        }

        private void frm_edit_aktualisierungszeiten_Load(object sender, EventArgs e)
        {
            // A missing file keeps the defaults; a stored file that does not load is reported.
            if (!this.lade_mvk_zeiten() && File.Exists(hauptfenster.config_dir + "wait_Laufzeit_aktual_mvk.aim"))
                MessageBox.Show("Gespeicherte Wartezeiten MVK konnten nicht vollständig geladen werden. Nicht geladene Werte zeigen ihre Voreinstellung.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            if (!this.lade_mvkpush_zeiten() && File.Exists(hauptfenster.config_dir + "wait_Laufzeit_aktual_mvkpush.aim"))
                MessageBox.Show("Gespeicherte Wartezeiten MVK-PushPull konnten nicht vollständig geladen werden. Nicht geladene Werte zeigen ihre Voreinstellung.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private bool lade_mvk_zeiten()
        {
            try
            {
                // A missing or unreadable file throws here, so the method returns false without
                // changing any field.
                var datei = File.ReadAllLines(hauptfenster.config_dir + "wait_Laufzeit_aktual_mvk.aim");

                // An empty file adds no items, so Items[0] below throws and every field keeps its
                // default.
                for(int a = 0; a < datei.Count(); a++)
                {
                    // Only the text after the first semicolon is kept. A line without a semicolon
                    // has no index 1 and throws, which ends loading before any field is set.
                    var eintrag = datei[a].Split(';');
                    daten_mvk.Items.Add(eintrag[1]);
                }

                // Assignments run strictly in index order. If item 9 fails to parse, items 0 to 8
                // already hold file values and the rest keep their defaults. A value outside
                // 0..5000 makes the NumericUpDown Value setter throw ArgumentOutOfRangeException,
                // with the same effect. A file with fewer than 28 lines throws at the first
                // missing index, and lines beyond 28 are ignored.
                num_p_1_1_1.Value = Convert.ToDecimal(daten_mvk.Items[0].ToString());
                num_p_1_1_2.Value = Convert.ToDecimal(daten_mvk.Items[1].ToString());
                num_p_1_3_1.Value = Convert.ToDecimal(daten_mvk.Items[2].ToString());
                num_p_1_3_2.Value = Convert.ToDecimal(daten_mvk.Items[3].ToString());
                num_p_1_4_1.Value = Convert.ToDecimal(daten_mvk.Items[4].ToString());
                num_p_1_4_2.Value = Convert.ToDecimal(daten_mvk.Items[5].ToString());
                num_p_1_4_3.Value = Convert.ToDecimal(daten_mvk.Items[6].ToString());
                num_p_1_5_1.Value = Convert.ToDecimal(daten_mvk.Items[7].ToString());
                num_p_1_5_2.Value = Convert.ToDecimal(daten_mvk.Items[8].ToString());
                num_p_1_5_3.Value = Convert.ToDecimal(daten_mvk.Items[9].ToString());
                num_p_1_6_1.Value = Convert.ToDecimal(daten_mvk.Items[10].ToString());
                num_p_1_10_1.Value = Convert.ToDecimal(daten_mvk.Items[11].ToString());
                num_p_1_11_1.Value = Convert.ToDecimal(daten_mvk.Items[12].ToString());
                num_p_1_13_1.Value = Convert.ToDecimal(daten_mvk.Items[13].ToString());
                num_p_1_13_2.Value = Convert.ToDecimal(daten_mvk.Items[14].ToString());
                num_p_1_14_0.Value = Convert.ToDecimal(daten_mvk.Items[15].ToString());
                num_p_2_0_3.Value = Convert.ToDecimal(daten_mvk.Items[16].ToString());
                num_p_2_0_4.Value = Convert.ToDecimal(daten_mvk.Items[17].ToString());
                num_p_2_1_1.Value = Convert.ToDecimal(daten_mvk.Items[18].ToString());
                num_p_2_2_1.Value = Convert.ToDecimal(daten_mvk.Items[19].ToString());
                num_p_2_2_2.Value = Convert.ToDecimal(daten_mvk.Items[20].ToString());
                num_p_2_2_3.Value = Convert.ToDecimal(daten_mvk.Items[21].ToString());
                num_p_3_2_0.Value = Convert.ToDecimal(daten_mvk.Items[22].ToString());
                num_p_3_4_0.Value = Convert.ToDecimal(daten_mvk.Items[23].ToString());
                num_p_4_0_1.Value = Convert.ToDecimal(daten_mvk.Items[24].ToString());
                num_p_4_1_1.Value = Convert.ToDecimal(daten_mvk.Items[25].ToString());
                num_p_4_2_1.Value = Convert.ToDecimal(daten_mvk.Items[26].ToString());
                // Index 27 is the module-wide update time at the top of the MVK tab.
                num_mvk_aktuzeit.Value = Convert.ToDecimal(daten_mvk.Items[27].ToString());

                // Reached only after all 28 fields have been set from the file.
                return true;
            }
            catch
            {

            }

            // Reached on any exception above. The Load handler then shows a message only if the
            // file exists.
            return false;
        }

        private bool lade_mvkpush_zeiten()
        {
            try
            {
                // Same line layout and failure behaviour as the MVK file, read into its own list.
                var datei = File.ReadAllLines(hauptfenster.config_dir + "wait_Laufzeit_aktual_mvkpush.aim");

                for (int a = 0; a < datei.Count(); a++)
                {
                    var eintrag = datei[a].Split(';');
                    daten_mvkpush.Items.Add(eintrag[1]);
                }

                // Same index-to-field mapping as the MVK tab, ending with num_push_aktuzeit at
                // index 27.
                num_mvkpush_p_1_1_1.Value = Convert.ToDecimal(daten_mvkpush.Items[0].ToString());
                num_mvkpush_p_1_1_2.Value = Convert.ToDecimal(daten_mvkpush.Items[1].ToString());
                num_mvkpush_p_1_3_1.Value = Convert.ToDecimal(daten_mvkpush.Items[2].ToString());
                num_mvkpush_p_1_3_2.Value = Convert.ToDecimal(daten_mvkpush.Items[3].ToString());
                num_mvkpush_p_1_4_1.Value = Convert.ToDecimal(daten_mvkpush.Items[4].ToString());
                num_mvkpush_p_1_4_2.Value = Convert.ToDecimal(daten_mvkpush.Items[5].ToString());
                num_mvkpush_p_1_4_3.Value = Convert.ToDecimal(daten_mvkpush.Items[6].ToString());
                num_mvkpush_p_1_5_1.Value = Convert.ToDecimal(daten_mvkpush.Items[7].ToString());
                num_mvkpush_p_1_5_2.Value = Convert.ToDecimal(daten_mvkpush.Items[8].ToString());
                num_mvkpush_p_1_5_3.Value = Convert.ToDecimal(daten_mvkpush.Items[9].ToString());
                num_mvkpush_p_1_6_1.Value = Convert.ToDecimal(daten_mvkpush.Items[10].ToString());
                num_mvkpush_p_1_10_1.Value = Convert.ToDecimal(daten_mvkpush.Items[11].ToString());
                num_mvkpush_p_1_11_1.Value = Convert.ToDecimal(daten_mvkpush.Items[12].ToString());
                num_mvkpush_p_1_13_1.Value = Convert.ToDecimal(daten_mvkpush.Items[13].ToString());
                num_mvkpush_p_1_13_2.Value = Convert.ToDecimal(daten_mvkpush.Items[14].ToString());
                num_mvkpush_p_1_14_0.Value = Convert.ToDecimal(daten_mvkpush.Items[15].ToString());
                num_mvkpush_p_2_0_3.Value = Convert.ToDecimal(daten_mvkpush.Items[16].ToString());
                num_mvkpush_p_2_0_4.Value = Convert.ToDecimal(daten_mvkpush.Items[17].ToString());
                num_mvkpush_p_2_1_1.Value = Convert.ToDecimal(daten_mvkpush.Items[18].ToString());
                num_mvkpush_p_2_2_1.Value = Convert.ToDecimal(daten_mvkpush.Items[19].ToString());
                num_mvkpush_p_2_2_2.Value = Convert.ToDecimal(daten_mvkpush.Items[20].ToString());
                num_mvkpush_p_2_2_3.Value = Convert.ToDecimal(daten_mvkpush.Items[21].ToString());
                num_mvkpush_p_3_2_0.Value = Convert.ToDecimal(daten_mvkpush.Items[22].ToString());
                num_mvkpush_p_3_4_0.Value = Convert.ToDecimal(daten_mvkpush.Items[23].ToString());
                num_mvkpush_p_4_0_1.Value = Convert.ToDecimal(daten_mvkpush.Items[24].ToString());
                num_mvkpush_p_4_1_1.Value = Convert.ToDecimal(daten_mvkpush.Items[25].ToString());
                num_mvkpush_p_4_2_1.Value = Convert.ToDecimal(daten_mvkpush.Items[26].ToString());
                num_push_aktuzeit.Value = Convert.ToDecimal(daten_mvkpush.Items[27].ToString());

                return true;
            }
            catch
            {

            }

            return false;
        }

        private void save_mvk()
        {
            // Builds 28 lines whose index n matches the index lade_mvk_zeiten reads. Reordering or
            // adding a field needs the same change there. An example line is "P1.5.2 - Interne
            // Überwachung von UA (24V) - Slave-seitig;550". The label must contain no semicolon,
            // or the loader would take part of the label as the value.
            var s = new string[28];
            s[0] = lbl_mvk_p_1_1_1.Text + ";" + num_p_1_1_1.Value.ToString();
            s[1] = lbl_mvk_p_1_1_2.Text + ";" + num_p_1_1_2.Value.ToString();
            s[2] = lbl_mvk_p_1_3_1.Text + ";" + num_p_1_3_1.Value.ToString();
            s[3] = lbl_mvk_p_1_3_2.Text + ";" + num_p_1_3_2.Value.ToString();
            s[4] = lbl_mvk_p_1_4_1.Text + ";" + num_p_1_4_1.Value.ToString();
            s[5] = lbl_mvk_p_1_4_2.Text + ";" + num_p_1_4_2.Value.ToString();
            s[6] = lbl_mvk_p_1_4_3.Text + ";" + num_p_1_4_3.Value.ToString();
            s[7] = lbl_mvk_p_1_5_1.Text + ";" + num_p_1_5_1.Value.ToString();
            s[8] = lbl_mvk_p_1_5_2.Text + ";" + num_p_1_5_2.Value.ToString();
            s[9] = lbl_mvk_p_1_5_3.Text + ";" + num_p_1_5_3.Value.ToString();
            s[10] = lbl_mvk_p_1_6_1.Text + ";" + num_p_1_6_1.Value.ToString();
            s[11] = lbl_mvk_p_1_10_1.Text + ";" + num_p_1_10_1.Value.ToString();
            s[12] = lbl_mvk_p_1_11_1.Text + ";" + num_p_1_11_1.Value.ToString();
            s[13] = lbl_mvk_p_1_13_1.Text + ";" + num_p_1_13_1.Value.ToString();
            s[14] = lbl_mvk_p_1_13_2.Text + ";" + num_p_1_13_2.Value.ToString();
            s[15] = lbl_mvk_p_1_14_0.Text + ";" + num_p_1_14_0.Value.ToString();
            s[16] = lbl_mvk_p_2_0_3.Text + ";" + num_p_2_0_3.Value.ToString();
            s[17] = lbl_mvk_p_2_0_4.Text + ";" + num_p_2_0_4.Value.ToString();
            s[18] = lbl_mvk_p_2_1_1.Text + ";" + num_p_2_1_1.Value.ToString();
            s[19] = lbl_mvk_p_2_2_1.Text + ";" + num_p_2_2_1.Value.ToString();
            s[20] = lbl_mvk_p_2_2_2.Text + ";" + num_p_2_2_2.Value.ToString();
            s[21] = lbl_mvk_p_2_2_3.Text + ";" + num_p_2_2_3.Value.ToString();
            s[22] = lbl_mvk_p_3_2_0.Text + ";" + num_p_3_2_0.Value.ToString();
            s[23] = lbl_mvk_p_3_4_0.Text + ";" + num_p_3_4_0.Value.ToString();
            s[24] = lbl_mvk_p_4_0_1.Text + ";" + num_p_4_0_1.Value.ToString();
            s[25] = lbl_mvk_p_4_1_1.Text + ";" + num_p_4_1_1.Value.ToString();
            s[26] = lbl_mvk_p_4_2_1.Text + ";" + num_p_4_2_1.Value.ToString();
            // The last line carries the module-wide update time, matching index 27 in the loader.
            s[27] = lbl_mvk_allgemein.Text + ";" + num_mvk_aktuzeit.Value.ToString();

            try
            {
                // File.Delete does not throw when the file is absent. Other delete failures are
                // swallowed here, while WriteAllLines below runs outside the try, so its
                // exceptions reach btn_ok_Click.
                File.Delete(hauptfenster.config_dir + "wait_Laufzeit_aktual_mvk.aim");
            }
            catch
            {

            }
            
            File.WriteAllLines(hauptfenster.config_dir + "wait_Laufzeit_aktual_mvk.aim", s);
            this.Close();
        }

        private void save_mvkpush()
        {
            // Same 28-line layout for MVK-PushPull, which must stay in step with
            // lade_mvkpush_zeiten.
            var s = new string[28];
            s[0] = lbl_mvkpush_p_1_1_1.Text + ";" + num_mvkpush_p_1_1_1.Value.ToString();
            s[1] = lbl_mvkpush_p_1_1_2.Text + ";" + num_mvkpush_p_1_1_2.Value.ToString();
            s[2] = lbl_mvkpush_p_1_3_1.Text + ";" + num_mvkpush_p_1_3_1.Value.ToString();
            s[3] = lbl_mvkpush_p_1_3_2.Text + ";" + num_mvkpush_p_1_3_2.Value.ToString();
            s[4] = lbl_mvkpush_p_1_4_1.Text + ";" + num_mvkpush_p_1_4_1.Value.ToString();
            s[5] = lbl_mvkpush_p_1_4_2.Text + ";" + num_mvkpush_p_1_4_2.Value.ToString();
            s[6] = lbl_mvkpush_p_1_4_3.Text + ";" + num_mvkpush_p_1_4_3.Value.ToString();
            s[7] = lbl_mvkpush_p_1_5_1.Text + ";" + num_mvkpush_p_1_5_1.Value.ToString();
            s[8] = lbl_mvkpush_p_1_5_2.Text + ";" + num_mvkpush_p_1_5_2.Value.ToString();
            s[9] = lbl_mvkpush_p_1_5_3.Text + ";" + num_mvkpush_p_1_5_3.Value.ToString();
            s[10] = lbl_mvkpush_p_1_6_1.Text + ";" + num_mvkpush_p_1_6_1.Value.ToString();
            s[11] = lbl_mvkpush_p_1_10_1.Text + ";" + num_mvkpush_p_1_10_1.Value.ToString();
            s[12] = lbl_mvkpush_p_1_11_1.Text + ";" + num_mvkpush_p_1_11_1.Value.ToString();
            s[13] = lbl_mvkpush_p_1_13_1.Text + ";" + num_mvkpush_p_1_13_1.Value.ToString();
            s[14] = lbl_mvkpush_p_1_13_2.Text + ";" + num_mvkpush_p_1_13_2.Value.ToString();
            s[15] = lbl_mvkpush_p_1_14_0.Text + ";" + num_mvkpush_p_1_14_0.Value.ToString();
            s[16] = lbl_mvkpush_p_2_0_3.Text + ";" + num_mvkpush_p_2_0_3.Value.ToString();
            s[17] = lbl_mvkpush_p_2_0_4.Text + ";" + num_mvkpush_p_2_0_4.Value.ToString();
            s[18] = lbl_mvkpush_p_2_1_1.Text + ";" + num_mvkpush_p_2_1_1.Value.ToString();
            s[19] = lbl_mvkpush_p_2_2_1.Text + ";" + num_mvkpush_p_2_2_1.Value.ToString();
            s[20] = lbl_mvkpush_p_2_2_2.Text + ";" + num_mvkpush_p_2_2_2.Value.ToString();
            s[21] = lbl_mvkpush_p_2_2_3.Text + ";" + num_mvkpush_p_2_2_3.Value.ToString();
            s[22] = lbl_mvkpush_p_3_2_0.Text + ";" + num_mvkpush_p_3_2_0.Value.ToString();
            s[23] = lbl_mvkpush_p_3_4_0.Text + ";" + num_mvkpush_p_3_4_0.Value.ToString();
            s[24] = lbl_mvkpush_p_4_0_1.Text + ";" + num_mvkpush_p_4_0_1.Value.ToString();
            s[25] = lbl_mvkpush_p_4_1_1.Text + ";" + num_mvkpush_p_4_1_1.Value.ToString();
            s[26] = lbl_mvkpush_p_4_2_1.Text + ";" + num_mvkpush_p_4_2_1.Value.ToString();
            // The last line pairs the PushPull tab's general label with num_push_aktuzeit.
            s[27] = lbl_mvkpush_allgemein.Text + ";" + num_push_aktuzeit.Value.ToString();

            try
            {
                File.Delete(hauptfenster.config_dir + "wait_Laufzeit_aktual_mvkpush.aim");
            }
            catch
            {

            }            

            File.WriteAllLines(hauptfenster.config_dir + "wait_Laufzeit_aktual_mvkpush.aim", s);
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // The MVK file is written first. An exception while writing it leaves the MVK-PushPull
            // file as it was.
            save_mvk();
            save_mvkpush();
            this.Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            // Nothing is written, so any values changed in the fields are dropped.
            this.Close();
        }
    }
}
