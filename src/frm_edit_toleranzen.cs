/*
 * Loads, edits and writes the test tolerances for two switch variants, each kept in its own
 * semicolon-separated file under the main window's config_dir. On load, lade_toleranzen copies the
 * second and third field of every file line into two ListBoxes per file, then into the controls by
 * line position. save_switch8 and save_switch4 rebuild the seven lines from the controls in the
 * same order. Link, duplex and speed are chosen in combo boxes, whose handlers mirror the choice
 * as text into hidden TextBoxes, and only those TextBoxes are read and written. When opened with
 * the update flag, Load loads and at once rewrites both files, then closes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public partial class frm_edit_toleranzen : Form
    {

        /// <summary>
        /// These ListBoxes serve only as in-memory string lists and are never added to the form;
        /// the _1 lists hold the second field (min or single value) of each line and the _2 lists
        /// the third field (max), both indexed by line number.
        /// </summary>
        private ListBox einzeldaten_8_1;
        private ListBox einzeldaten_8_2;
        private ListBox einzeldaten_4_1;
        private ListBox einzeldaten_4_2;
        /// <summary>
        /// Supplies config_dir, which is prefixed to both file names on every read, existence
        /// check, delete and write.
        /// </summary>
        private frm_pruefsystem hauptfenster;

        /// <summary>
        /// Leaves aktualliseren false, so Load shows the form for editing instead of rewriting the
        /// files and closing.
        /// </summary>
        public frm_edit_toleranzen(frm_pruefsystem hauptfenster)
        {

            InitializeComponent();
            this.hauptfenster = hauptfenster;
            einzeldaten_8_1 = new ListBox();
            einzeldaten_8_2 = new ListBox();
            einzeldaten_4_1 = new ListBox();
            einzeldaten_4_2 = new ListBox();

        }

      



        private void frm_edit_toleranzen_Load(object sender, EventArgs e)
        {
            // True means at least one existing file could not be applied fully; the form still
            // opens with the values set up to the failing line.
            if (lade_toleranzen())
                MessageBox.Show("Gespeicherte Toleranzen konnten nicht vollständig geladen werden. Nicht geladene Werte zeigen ihre Voreinstellung.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            num_8_pruef1_min.Focus();
            // Update mode rewrites both files in the current format, with designer defaults in
            // place of values that were missing or unreadable, so a missing file is created from
            // the defaults.
            if (aktualliseren == true)
            {
                save_switch8();
                save_switch4();
                this.Close();
            }
        }

        private bool lade_toleranzen()
        {
            bool err = false;


            #region laden der Daten
            try
            {
                // A missing file throws here and leaves both lists empty; the assignment block
                // then throws on Items[0] and, as the file does not exist, reports no error.
                string[] file = System.IO.File.ReadAllLines(hauptfenster.config_dir + "Prueftoleranz_8.aim");
                for (int i = 0; i < file.Count(); i++)
                {
                    // A line with fewer than three fields throws and ends the loop, so only the
                    // lines before it are in the lists and the later indexes are missing.
                    var a = file[i].Split(';');
                    einzeldaten_8_1.Items.Add(a[1]);
                    einzeldaten_8_2.Items.Add(a[2]);

                }

            }
            catch { }

            try
            {
                string[] file = System.IO.File.ReadAllLines(hauptfenster.config_dir + "Prueftoleranz_4.aim");

                for (int i = 0; i < file.Count(); i++)
                {
                    var a = file[i].Split(';');

                    einzeldaten_4_1.Items.Add(a[1]);
                    einzeldaten_4_2.Items.Add(a[2]);
                }

            }
            catch { }
            // A missing line, a non-number or a value outside a control's Minimum..Maximum throws
            // here and skips every later assignment in this block. Those controls keep their
            // designer defaults, and the method returns true for the error. Example: pruef1 min
            // accepts -0.100 to 1, so a stored -0.2 stops the block at its first line.
            try
            {
                // Convert.ToDecimal parses with the current culture, as Value.ToString formats
                // with it in the save methods, so a file reads back only under a culture with the
                // same decimal separator.
                num_8_pruef1_min.Value = Convert.ToDecimal(einzeldaten_8_1.Items[0].ToString());
                num_8_pruef1_max.Value = Convert.ToDecimal(einzeldaten_8_2.Items[0].ToString());

                num_8_pruef2_min.Value = Convert.ToDecimal(einzeldaten_8_1.Items[1].ToString());
                num_8_pruef2_max.Value = Convert.ToDecimal(einzeldaten_8_2.Items[1].ToString());

                num_8_pruef3_min.Text = einzeldaten_8_1.Items[2].ToString();
                // Setting SelectedIndex raises the combo handler, which writes the same text back.
                // Any text other than the two known values leaves the combo unselected and keeps
                // that text in the hidden box, so it is saved unchanged.
                if (num_8_pruef3_min.Text == "false") cmb_link_status_8.SelectedIndex = 1;
                if (num_8_pruef3_min.Text == "true") cmb_link_status_8.SelectedIndex = 0;
                num_8_pruef4_min.Text = einzeldaten_8_1.Items[3].ToString();
                if (num_8_pruef4_min.Text == "Half-Duplex") cmb_duplex_status_8.SelectedIndex = 1;
                if (num_8_pruef4_min.Text == "Full-Duplex") cmb_duplex_status_8.SelectedIndex = 0;
                num_8_pruef5_min.Text = einzeldaten_8_1.Items[4].ToString();
                if (num_8_pruef5_min.Text == "10") cmb_speed_status_8.SelectedIndex = 1;
                if (num_8_pruef5_min.Text == "100") cmb_speed_status_8.SelectedIndex = 0;
                num_8_pruef6_min.Value = Convert.ToDecimal(einzeldaten_8_1.Items[5].ToString());
                num_8_pruef6_max.Value = Convert.ToDecimal(einzeldaten_8_2.Items[5].ToString());
                num_8_pruef7_min.Value = Convert.ToDecimal(einzeldaten_8_1.Items[6].ToString());
                num_8_pruef7_max.Value = Convert.ToDecimal(einzeldaten_8_2.Items[6].ToString());
            }
            catch
            {
                // A missing file is the first start and keeps the defaults without an error.
                if (File.Exists(hauptfenster.config_dir + "Prueftoleranz_8.aim")) err = true;
            }
            try
            {
                num_4_pruef1_min.Value = Convert.ToDecimal(einzeldaten_4_1.Items[0].ToString());
                num_4_pruef1_max.Value = Convert.ToDecimal(einzeldaten_4_2.Items[0].ToString());

                num_4_pruef2_min.Value = Convert.ToDecimal(einzeldaten_4_1.Items[1].ToString());
                num_4_pruef2_max.Value = Convert.ToDecimal(einzeldaten_4_2.Items[1].ToString());

                num_4_pruef3_min.Text = einzeldaten_4_1.Items[2].ToString();
                if (num_4_pruef3_min.Text == "false") cmb_link_status_4.SelectedIndex = 1;
                if (num_4_pruef3_min.Text == "true") cmb_link_status_4.SelectedIndex = 0;
                num_4_pruef4_min.Text = einzeldaten_4_1.Items[3].ToString();
                if (num_4_pruef4_min.Text == "Half-Duplex") cmb_duplex_status_4.SelectedIndex = 1;
                if (num_4_pruef4_min.Text == "Full-Duplex") cmb_duplex_status_4.SelectedIndex = 0;
                num_4_pruef5_min.Text = einzeldaten_4_1.Items[4].ToString();
                if (num_4_pruef5_min.Text == "10") cmb_speed_status_4.SelectedIndex = 1;
                if (num_4_pruef5_min.Text == "100") cmb_speed_status_4.SelectedIndex = 0;
                num_4_pruef6_min.Value = Convert.ToDecimal(einzeldaten_4_1.Items[5].ToString());
                num_4_pruef6_max.Value = Convert.ToDecimal(einzeldaten_4_2.Items[5].ToString());
                num_4_pruef7_min.Value = Convert.ToDecimal(einzeldaten_4_1.Items[6].ToString());
                num_4_pruef7_max.Value = Convert.ToDecimal(einzeldaten_4_2.Items[6].ToString());
            }
            catch
            {
                // As for the 8-port file, only a file that exists sets the error flag.
                if (File.Exists(hauptfenster.config_dir + "Prueftoleranz_4.aim")) err = true;
            }
            #endregion
            return err;
        }


        private void save_switch8()
        {
            #region speichere Daten in Zeilen-Array
            // Seven lines in the order lade_toleranzen reads them by index; a change in order or
            // count here needs the same change there.
            string[] file = new string[7];

            // Range lines have the form number;min;max;name, with both limits formatted by the
            // current culture.
            file[0] = lbl_8_pruefnr_1.Text + ";" + num_8_pruef1_min.Value.ToString() + ";" + num_8_pruef1_max.Value.ToString() + ";" + lbl_8_pruefname_1.Text;
            file[1] = lbl_8_pruefnr_2.Text + ";" + num_8_pruef2_min.Value.ToString() + ";" + num_8_pruef2_max.Value.ToString() + ";" + lbl_8_pruefname_2.Text;
            // Status lines carry a single value, so the max field stays empty: with the defaults
            // this gives "Prüfung_2_0_1;true;;Port 1-8 Link Status".
            file[2] = lbl_8_pruefnr_3.Text + ";" + num_8_pruef3_min.Text + ";" + ";" + lbl_8_pruefname_3.Text;
            file[3] = lbl_8_pruefnr_4.Text + ";" + num_8_pruef4_min.Text + ";" + ";" + lbl_8_pruefname_4.Text;
            file[4] = lbl_8_pruefnr_5.Text + ";" + num_8_pruef5_min.Text + ";" + ";" + lbl_8_pruefname_5.Text;
            file[5] = lbl_8_pruefnr_6.Text + ";" + num_8_pruef6_min.Value.ToString() + ";" + num_8_pruef6_max.Value.ToString() + ";" + lbl_8_pruefname_6.Text;
            file[6] = lbl_8_pruefnr_7.Text + ";" + num_8_pruef7_min.Value.ToString() + ";" + num_8_pruef7_max.Value.ToString() + ";" + lbl_8_pruefname_7.Text;
            #endregion

            #region alte Datei löschen und neue Werte in Datei speichern
            try
            {
                // A failed delete is ignored, since WriteAllLines creates or overwrites the file
                // anyway; an error while writing is not caught and reaches the caller.
                System.IO.File.Delete(hauptfenster.config_dir + "Prueftoleranz_8.aim"); // DELETES THE PATH FILE
            }
            catch { }

            System.IO.File.WriteAllLines(hauptfenster.config_dir + "Prueftoleranz_8.aim", file); // SAVE
            #endregion

            this.Close();
        }

        /// <summary>
        /// Same line format and order as save_switch8, for the 4-port file and its controls.
        /// </summary>
        private void save_switch4()
        {
            #region speichere Daten in Zeilen-Array
            string[] file = new string[7];

            file[0] = lbl_4_pruefnr_1.Text + ";" + num_4_pruef1_min.Value.ToString() + ";" + num_4_pruef1_max.Value.ToString() + ";" + lbl_4_pruefname_1.Text;
            file[1] = lbl_4_pruefnr_2.Text + ";" + num_4_pruef2_min.Value.ToString() + ";" + num_4_pruef2_max.Value.ToString() + ";" + lbl_4_pruefname_2.Text;
            file[2] = lbl_4_pruefnr_3.Text + ";" + num_4_pruef3_min.Text + ";" + ";" + lbl_4_pruefname_3.Text;
            file[3] = lbl_4_pruefnr_4.Text + ";" + num_4_pruef4_min.Text + ";" + ";" + lbl_4_pruefname_4.Text;
            file[4] = lbl_4_pruefnr_5.Text + ";" + num_4_pruef5_min.Text + ";" + ";" + lbl_4_pruefname_5.Text;
            file[5] = lbl_4_pruefnr_6.Text + ";" + num_4_pruef6_min.Value.ToString() + ";" + num_4_pruef6_max.Value.ToString() + ";" + lbl_4_pruefname_6.Text;
            file[6] = lbl_4_pruefnr_7.Text + ";" + num_4_pruef7_min.Value.ToString() + ";" + num_4_pruef7_max.Value.ToString() + ";" + lbl_4_pruefname_7.Text;
            #endregion

            #region alte Datei löschen und neue Werte in Datei speichern
            try
            {
                System.IO.File.Delete(hauptfenster.config_dir + "Prueftoleranz_4.aim"); // DELETES THE PATH FILE
            }
            catch { }

            System.IO.File.WriteAllLines(hauptfenster.config_dir + "Prueftoleranz_4.aim", file); // SAVE
            #endregion

            this.Close();
        }

        /// <summary>
        /// Writes both files from the current controls, so the tab the user never opened is saved
        /// with the values it was loaded with.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            save_switch8();
            save_switch4();
            this.Close();
        }

        /// <summary>
        /// Closes without writing; edits are dropped and both files stay as they were.
        /// </summary>
        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Indexes 0 and 1 follow the item order "up", "down" set in the designer. With no item
        /// selected the hidden box gets "Toleranzen Fehler", which is saved and on the next load
        /// matches neither value, leaving the combo empty.
        /// </summary>
        private void cmb_link_status_8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_link_status_8.SelectedIndex == 1) num_8_pruef3_min.Text = "false";
            if (cmb_link_status_8.SelectedIndex == 0) num_8_pruef3_min.Text = "true";
            if (cmb_link_status_8.SelectedIndex == -1) num_8_pruef3_min.Text = "Toleranzen Fehler";
        }

        private void cmb_link_status_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_link_status_4.SelectedIndex == 1) num_4_pruef3_min.Text = "false";
            if (cmb_link_status_4.SelectedIndex == 0) num_4_pruef3_min.Text = "true";
            if (cmb_link_status_4.SelectedIndex == -1) num_4_pruef3_min.Text = "Toleranzen Fehler";
        }

        /// <summary>
        /// Index 0 is "Full" and 1 is "Half", stored as "Full-Duplex" and "Half-Duplex", the exact
        /// texts lade_toleranzen compares against.
        /// </summary>
        private void cmb_duplex_status_8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_duplex_status_8.SelectedIndex == 1) num_8_pruef4_min.Text = "Half-Duplex";
            if (cmb_duplex_status_8.SelectedIndex == 0) num_8_pruef4_min.Text = "Full-Duplex";
            if (cmb_duplex_status_8.SelectedIndex == -1) num_8_pruef4_min.Text = "Toleranzen Fehler";
        }

        private void cmb_duplex_status_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_duplex_status_4.SelectedIndex == 1) num_4_pruef4_min.Text = "Half-Duplex";
            if (cmb_duplex_status_4.SelectedIndex == 0) num_4_pruef4_min.Text = "Full-Duplex";
            if (cmb_duplex_status_4.SelectedIndex == -1) num_4_pruef4_min.Text = "Toleranzen Fehler";
        }

        /// <summary>
        /// Index 0 is "100" and 1 is "10"; here the stored text is the same as the item text.
        /// </summary>
        private void cmb_speed_status_8_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_speed_status_8.SelectedIndex == 1) num_8_pruef5_min.Text = "10";
            if (cmb_speed_status_8.SelectedIndex == 0) num_8_pruef5_min.Text = "100";
            if (cmb_speed_status_8.SelectedIndex == -1) num_8_pruef5_min.Text = "Toleranzen Fehler";
        }

        private void cmb_speed_status_4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_speed_status_4.SelectedIndex == 1) num_4_pruef5_min.Text = "10";
            if (cmb_speed_status_4.SelectedIndex == 0) num_4_pruef5_min.Text = "100";
            if (cmb_speed_status_4.SelectedIndex == -1) num_4_pruef5_min.Text = "Toleranzen Fehler";
        }
    }
}
