/*
 * A form for setting up LED tests on switch modules. A timer keeps a config path current for the
 * selected test and adapter type. The capture button powers the module through the power supply,
 * puts the network analyzer into the LED state the test needs, grabs a series of camera images and
 * switches the module off again. After a capture, clicks on the preview add measuring points to
 * the camera object, which holds the point list and exposure values between calls, and Save writes
 * them to the config file. Load reads the file back and enables the manual check, which fills the
 * list view with colour results. Button states act as the workflow state: Load only becomes usable
 * after a completed capture, and reset disables Load, Save and the manual check again.
 */
using mv.impact.acquire;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Switch_Pruefsoftware.Editor;

namespace Switch_Pruefsoftware
{
    public partial class frm_edit_LEDs : Form
    {
        /// <summary>
        /// The camera passed in here is replaced by a new instance on every capture in
        /// bild_abholen.
        /// </summary>
        public frm_edit_LEDs(frm_pruefsystem hauptfenster, hameg_netzteil dual_netzteil, mvcam MatrixVisionCam, shsw_ethernet netzwerkanalysator )
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
            this.MatrixVisionCam = MatrixVisionCam;
            this.dual_netzteil = dual_netzteil;
            this.netzwerkanalysator = netzwerkanalysator;
        }

        private frm_pruefsystem hauptfenster;
        private mvcam MatrixVisionCam;
        private hameg_netzteil dual_netzteil;
        public string filename = "";
        private shsw_ethernet netzwerkanalysator;
        /// <summary>
        /// Last mouse position over the picture box, in its client coordinates, kept because the
        /// click handler receives no coordinates of its own.
        /// </summary>
        int x, y;



        /// <summary>
        /// Adapter types 1 and 2 allow only the 4-port choice and 3 and 4 only the 8-port choice,
        /// while odd values are labelled HFT and even ones FT. For example, type 4 gives "Modultyp
        /// - Switch (FT)" with only the 8-port button enabled. Any other value leaves the designer
        /// defaults untouched.
        /// </summary>
        private void frm_edit_LEDs_Load(object sender, EventArgs e)
        {
            if (hauptfenster.adapter_typ_OT == 1)
            {
                groupBox1.Text = "Modultyp - Switch (HFT)";
                rdb_switch_8.Enabled = false;
                rdb_switch_4.Enabled = true;
            }
            if (hauptfenster.adapter_typ_OT == 2)
            {
                groupBox1.Text = "Modultyp - Switch (FT)";
                rdb_switch_8.Enabled = false;
                rdb_switch_4.Enabled = true;
            }
            if (hauptfenster.adapter_typ_OT == 3)
            {
                groupBox1.Text = "Modultyp - Switch (HFT)";
                rdb_switch_8.Enabled = true;
                rdb_switch_4.Enabled = false;
            }
            if (hauptfenster.adapter_typ_OT == 4)
            {
                groupBox1.Text = "Modultyp - Switch (FT)";
                rdb_switch_8.Enabled = true;
                rdb_switch_4.Enabled = false;
            }
        }

        private void load_led_test_auswahl()
        {
            cmb_led_test_auswahl.Items.Clear();
        }

        /// <summary>
        /// Runs only if the message dialog returns OK. It then powers the module, sets the LED
        /// state, captures images and powers down. Everything runs on the UI thread, so
        /// Application.DoEvents calls are what let the status label repaint between the blocking
        /// steps. Load and the test group are only enabled once the whole sequence has finished.
        /// </summary>
        private void assis()
        {
            frm_Meldungen frm_aas = new frm_Meldungen(hauptfenster, "", 2, false);
            DialogResult result = frm_aas.ShowDialog();

            if (result == DialogResult.OK)
            {
                lbl_status.Text = "Init Modul";
                Application.DoEvents();
                init_modul();
                Application.DoEvents();
                System.Threading.Thread.Sleep(1500);
                lbl_status.Text = "Schalte Modul LEDs";
                if (!sende_farbe()) return;
                lbl_status.Text = "Hole Bild";
                Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                // Without a camera the run ends here, with the module switched off again.
                if (bild_abholen()) { deinit_modul(); lbl_status.Text = ""; return; }

                lbl_status.Text = "Deinit Modul";
                Application.DoEvents();
                deinit_modul();
                Application.DoEvents();
                lbl_status.Text = "Fertig";

                cmd_load.Enabled = true;
                groupBox3.Enabled = true;
                lbl_status.Text = "";
            }


        }

        /// <summary>
        /// Both outputs go off before the set-points change, so the module only gets power again
        /// once both channels carry 24.00 V with a 0.500 A limit. The closing five-second sleep
        /// blocks the UI.
        /// </summary>
        private void init_modul()
        {
            dual_netzteil.set_output(1, false);
            dual_netzteil.set_output(2, false);
            dual_netzteil.set_volt(1, "24.00");
            dual_netzteil.set_curr(1, "0.500");
            dual_netzteil.set_volt(2, "24.00");
            dual_netzteil.set_curr(2, "0.500");
            dual_netzteil.set_output(1, true);
            dual_netzteil.set_output(2, true);
            System.Threading.Thread.Sleep(5000);

        }

        /// <summary>
        /// Matches the selected test by its exact text. Names that match none of the six branches,
        /// such as tests added at runtime, switch nothing, so the module keeps its init state. A
        /// selection must exist; the timer only enables the capture button when one does.
        /// </summary>
        private bool sende_farbe()
        {
            if (cmb_led_test_auswahl.SelectedItem.ToString() == "100 MBit") netzwerkanalysator.set_led_gruen();
            if (cmb_led_test_auswahl.SelectedItem.ToString() == "10 MBit") netzwerkanalysator.set_led_gelb();
            if(cmb_led_test_auswahl.SelectedItem.ToString() == "kein Link") netzwerkanalysator.set_led_none();
            if (cmb_led_test_auswahl.SelectedItem.ToString() == "UA normal") { netzwerkanalysator.set_led_none(); dual_netzteil.set_volt(1, "24.00");dual_netzteil.set_output(2,false); }
            if (cmb_led_test_auswahl.SelectedItem.ToString() == "UB normal") { netzwerkanalysator.set_led_none();dual_netzteil.set_output(1, false);  dual_netzteil.set_volt(2, "24.00"); }
            if (cmb_led_test_auswahl.SelectedItem.ToString() == "UA und UB unter") { netzwerkanalysator.set_led_none(); dual_netzteil.set_volt(1, "14.00"); dual_netzteil.set_volt(2, "14.00"); }
        
            return true;
        }

        /// <summary>
        /// Besides cutting both supply outputs, this puts the network analyzer back to automatic
        /// speed so no forced LED state remains.
        /// </summary>
        private void deinit_modul()
        {
            dual_netzteil.set_output(1, false);
            dual_netzteil.set_output(2, false);
            netzwerkanalysator.set_auto_speed();
        }

        /// <summary>
        /// Each call builds a new camera object, so points held by a previous instance are gone
        /// until a config is loaded again.
        /// </summary>
        private bool bild_abholen()
        {
            this.Cursor = Cursors.WaitCursor;
            bool monitor_falsch = false;
            pictureBox1.Enabled = false;
            Application.DoEvents();

            lbl_status.Text = "Init Expose";
            MatrixVisionCam = new mvcam(hauptfenster, hauptfenster.config_dir);
            // If the config file loads, its exposure values overwrite the fields; otherwise the
            // field values are pushed into the camera instead.
            if(!config_laden_expose()) MatrixVisionCam.set_expose(Convert.ToInt32(num_exp_min.Value), Convert.ToInt32(num_exp_max.Value), Convert.ToDouble(num_exp_inc.Value));

            lbl_status.Text = "Init Cam";
            Application.DoEvents();
            // On failure this returns true, which makes assis power the module down and stop.
            if (!MatrixVisionCam.connect_device(0,filename,true))
            {
                MessageBox.Show("Kamera konnte nicht verbunden werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pictureBox1.Enabled = true;
                this.Cursor = Cursors.Default;
                return true;
            }

            lbl_status.Text = "Erstelle Bilderarry";
            Application.DoEvents();
            MatrixVisionCam.get_singel_image(false, true, true);
            Application.DoEvents();

            pictureBox1.Height = MatrixVisionCam.height;
            pictureBox1.Width = MatrixVisionCam.width ;
            pictureBox1.Visible = true;

            lbl_status.Text = "Bau Vorschaubilder";
            Application.DoEvents();
            // The preview shows the middle image of the series; with 7 images, 7/2 gives index 3.
            pictureBox1.Image = MatrixVisionCam.baue_bild(MatrixVisionCam.get_bild_count()/2);

            lbl_status.Text = "Speichere Bilder";
            Application.DoEvents();
            // Builds each image in turn and discards the returned bitmap. The status text reports
            // this step as saving.
            for(int i = 0;i< MatrixVisionCam.get_bild_count(); i++)
            {
                lbl_status.Text = "Speichere Bild Nr " + i.ToString();
                Application.DoEvents();
                MatrixVisionCam.baue_bild(i);
            }
                

            Application.DoEvents();

           

            pictureBox1.Enabled = true;
            this.Cursor = Cursors.Default;

            // Reaching this point returns false, so a true result from this method only means the
            // camera did not connect.
            return monitor_falsch;
        }

        /// <summary>
        /// Hides the image and clears the results. Load, Save and the manual check must then be
        /// reached again through a new capture.
        /// </summary>
        private void reset()
        {
            Application.DoEvents();
            lbl_status.Text = "Reset LED Test";
            Application.DoEvents();
            pictureBox1.Visible = false;
            listView1.Items.Clear();
            cmd_load.Enabled = false;
            cmd_save.Enabled = false;
            cmd_man_check.Enabled = false;
            groupBox3.Enabled = true;
        }

        /// <summary>
        /// Every entry in the test combo box goes into the saved list, including ones added or
        /// removed at runtime.
        /// </summary>
        private void config_save()
        {
            List<string> test_namen = new List<string>();
            for(int i = 0;i<cmb_led_test_auswahl.Items.Count;i++)
            {
                test_namen.Add(cmb_led_test_auswahl.Items[i].ToString());
            }
            // Before a capture of this test the camera object still holds other points, so the test's own are loaded.
            if (!cmd_load.Enabled) MatrixVisionCam.lade_config_list(filename);
            MatrixVisionCam.save_config_list(filename, Convert.ToInt32(num_exp_min.Value), Convert.ToInt32(num_exp_max.Value), Convert.ToDouble(num_exp_inc.Value), test_namen);
        }

        /// <summary>
        /// Returns false when the file cannot be loaded, leaving the fields as they are. Loaded
        /// values outside the controls' ranges (1 to 5,000,000 for min and max, 0.01 to 10 for the
        /// increment) make NumericUpDown throw.
        /// </summary>
        private bool config_laden_expose()
        {

            if( MatrixVisionCam.lade_config_list(filename))
            {
                Tuple<int, int, double> exposure = MatrixVisionCam.get_expose();
                num_exp_min.Value = exposure.Item1;
                num_exp_max.Value = exposure.Item2;
                num_exp_inc.Value = Convert.ToDecimal(exposure.Item3);

                return true;
            }
            return false;

        }

        /// <summary>
        /// Setting the three exposure fields fires their ValueChanged handlers, so a successful
        /// load also enables Save.
        /// </summary>
        private void config_laden()
        {
            if (!MatrixVisionCam.lade_config_list(filename))
            {
                MessageBox.Show("LED-Test konnte nicht geladen werden.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmd_man_check.Enabled = false;
                return;
            }
            pictureBox1.Image = MatrixVisionCam.aktu_bild_kreise(false);
            Tuple<int, int, double> exposure = MatrixVisionCam.get_expose();
            num_exp_min.Value = exposure.Item1;
            num_exp_max.Value = exposure.Item2;
            num_exp_inc.Value = Convert.ToDecimal(exposure.Item3);
            cmd_man_check.Enabled = true;
        }

        /// <summary>
        /// The check writes its results into listView1 before the image is redrawn with the true
        /// flag.
        /// </summary>
        private void man_check()
        {
            MatrixVisionCam.check_farbe(listView1);
            pictureBox1.Image = MatrixVisionCam.aktu_bild_kreise(true);
        }

        /// <summary>
        /// Uses the position stored by the last MouseMove. The picture box is disabled while a
        /// capture runs, so no points can be added then.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            MatrixVisionCam.new_point(x, y);
            pictureBox1.Image = MatrixVisionCam.aktu_bild_kreise(false);
            cmd_save.Enabled = true;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            x = e.Location.X;
            y = e.Location.Y;
        }

        private void cmd_get_bild_Click(object sender, EventArgs e)
        {
            label1.Visible = true;

            reset();

            assis();

            label1.Visible = false;
        }

        private void cmd_load_Click(object sender, EventArgs e)
        {
            config_laden();
        }

        private void cmd_save_Click(object sender, EventArgs e)
        {
            config_save();
        }

        private void cmd_man_check_Click(object sender, EventArgs e)
        {
            man_check();
        }

        /// <summary>
        /// Rebuilds the path on every tick, for example config_dir + "3_10 MBit.shsw" for adapter
        /// type 3 and the test "10 MBit". With no selection the capture button stays disabled.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            filename = "";
            if (cmb_led_test_auswahl.SelectedIndex !=-1 ) filename = cmb_led_test_auswahl.SelectedItem.ToString()+".shsw"; 
                
            if(filename != "")
            {
                filename = hauptfenster.config_dir  + hauptfenster.adapter_typ_OT.ToString() + "_" + filename;
                cmd_get_bild.Enabled = true;
                erstelle_bildpunkte_aus_default();
            }
            else
            {
                cmd_get_bild.Enabled = false;
                filename = "";
            }

           

        }

        /// <summary>
        /// Seeds a missing test file from the default point file for the checked port count. An
        /// existing test file is never replaced, despite the overwrite flag, and if neither port
        /// button is checked nothing is copied.
        /// </summary>
        private void erstelle_bildpunkte_aus_default()
        {
            string filespeicher = "";
            if (rdb_switch_8.Checked) filespeicher = hauptfenster.config_dir + "default bildbunkte 8.shsw";
            if (rdb_switch_4.Checked) filespeicher = hauptfenster.config_dir + "default bildbunkte 4.shsw";

            if (System.IO.File.Exists(filespeicher))
            {
                if(!System.IO.File.Exists(filename)) System.IO.File.Copy(filespeicher, filename,true);
            }
        }

        /// <summary>
        /// Changing the port count resets the view because the points come from a different default
        /// file.
        /// </summary>
        private void rdb_switch_4_CheckedChanged(object sender, EventArgs e)
        {
            reset();
        }

        private void rdb_switch_8_CheckedChanged(object sender, EventArgs e)
        {
            reset();
        }

        private void rdb_IDA100_CheckedChanged(object sender, EventArgs e)
        {
            reset();
        }

        private void rdb_red_CheckedChanged(object sender, EventArgs e)
        {
            reset();
        }

        private void rdb_green_CheckedChanged(object sender, EventArgs e)
        {
            reset();
        }

        private void rdb_yellow_CheckedChanged(object sender, EventArgs e)
        {
            reset();
        }

        private void rdb_none_CheckedChanged(object sender, EventArgs e)
        {
            reset();
        }


        private void num_R_ValueChanged(object sender, EventArgs e)
        {
            cmd_man_check.Enabled = false;
            cmd_save.Enabled = true;
        }

        private void num_G_ValueChanged(object sender, EventArgs e)
        {
            cmd_man_check.Enabled = false;
            cmd_save.Enabled = true;
        }

        private void num_B_ValueChanged(object sender, EventArgs e)
        {
            cmd_man_check.Enabled = false;
            cmd_save.Enabled = true;
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Only acts after a completed capture and with rows present. After the editor closes, the
        /// config is reloaded from disk and the check is rerun, so the list shows the edited
        /// points.
        /// </summary>
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            if (cmd_load.Enabled && listView1.Items.Count !=0)
            {
                frm_edit_LED_EZ frm_edit = new frm_edit_LED_EZ(this, listView1.SelectedItems[0].Index);
                frm_edit.ShowDialog();
                config_laden();
                man_check();

            }
        }

        /// <summary>
        /// Any exposure change marks the config as needing a save.
        /// </summary>
        private void num_exp_max_ValueChanged(object sender, EventArgs e)
        {
            cmd_save.Enabled = true;
        }

        private void num_exp_min_ValueChanged(object sender, EventArgs e)
        {
            cmd_save.Enabled = true;
        }

        private void num_exp_inc_ValueChanged(object sender, EventArgs e)
        {
            cmd_save.Enabled = true;
        }

        /// <summary>
        /// Removes only the combo box entry; the test's file stays on disk until Save rewrites the
        /// name list without it.
        /// </summary>
        private void btn_del_test_Click(object sender, EventArgs e)
        {
            if(cmb_led_test_auswahl.SelectedIndex !=-1)cmb_led_test_auswahl.Items.RemoveAt(cmb_led_test_auswahl.SelectedIndex);
        }

        /// <summary>
        /// No duplicate check is made, so an equal name appears twice and both entries map to the
        /// same file.
        /// </summary>
        private void btn_add_test_Click(object sender, EventArgs e)
        {
            frm_inputbox neuer_test = new frm_inputbox("Test-Name", "Bitte geben Sie den Namen für den Test ein");
            if (neuer_test.ShowDialog() == DialogResult.OK) cmb_led_test_auswahl.Items.Add(neuer_test.eingabe);
        }

        /// <summary>
        /// Picking a test clears the old results, since they belong to a different config file.
        /// </summary>
        private void cmb_led_test_auswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(cmb_led_test_auswahl.SelectedIndex !=-1)
            {
                reset();
            }
        }
    }
}
