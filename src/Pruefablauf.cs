/*
 * Runs a production test on a network switch module. It powers the module from a two-channel
 * supply and measures its current draw, then reads the link, duplex and speed state of each port
 * from a network analyser. It also measures throughput and packet loss between port pairs and
 * checks LED colours with a camera against stored reference files. Each public group method adds a
 * yellow in-progress row, checks device status through the main window, runs its single steps in
 * order and then re-adds the row as green or red. Each single step reads its limits from the
 * tolerance lines loaded at construction and adds one coloured row per measurement. On an
 * exception, a step resets the devices and shows an error dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Globalization;
using MySql.Data.MySqlClient;
using System.Runtime.InteropServices;

namespace Switch_Pruefsoftware
{
    /// <summary>
    /// Holds the supply, analyser and camera handles and the two GUI lists passed in by the main
    /// window. Every list change goes through Invoke on the list control, so the test methods can
    /// run on a thread other than the one that owns the lists.
    /// </summary>
    class Pruefablauf
    {

        ListView lst_pruefung; //Liste für die Einzelnen Prüfsschritte in der GUI
        ListView lst_gruppe; //Liste für die Prüfungsgruppen in der GUI
        /// <summary>
        /// Raw lines of the tolerance file chosen by modultyp. The steps read fixed indices 0 to 6
        /// and split each line on ';'. Field 1 is the lower limit or the expected text, and field 2
        /// is the upper limit or a label shown in the second column.
        /// </summary>
        String[] toleranzen;
        /// <summary>
        /// Raw lines of the parameter file. get_paramter and get_paramter_str return field 1 of the
        /// line at the index they are given.
        /// </summary>
        String[] pruefparamter;
        mvcam MatrixVisionCam;
        hameg_netzteil dual_netzteil;
        shsw_ethernet Netzwerkanalysator;
        /// <summary>
        /// 1 selects the 8-port tolerance file and eight ports in the port loops. 0 selects the
        /// 4-port file, and any value other than 1 gives four ports in those loops.
        /// </summary>
        int modultyp;
        /// <summary>
        /// When false, FindePraefix returns the bare number with no unit. The constructor
        /// overwrites this default with its own argument.
        /// </summary>
        Boolean praefix = true;
        /// <summary>
        /// Supplies config_dir, adapter_typ_OT, the hold_on and ignore_error flags, the device
        /// status check and the lst_ok_nio list that collects one verdict per measurement.
        /// </summary>
        frm_pruefsystem Hauptfenster;

        /// <summary>
        /// Both files are read before the lists are cleared, so a missing tolerance or parameter
        /// file makes File.ReadAllLines throw out of the constructor. The final pruef_init call
        /// switches both supply outputs off and puts the analyser into auto speed. Its true or
        /// false result is not used here.
        /// </summary>
        public Pruefablauf(frm_pruefsystem Hauptfenster, ListView lst_gruppe, ListView lst_pruefung, hameg_netzteil dual_netzteil, shsw_ethernet Netzwerkanalysator, mvcam MatrixVisionCam, Int32 modultyp, Boolean praefix)
        {
            this.Hauptfenster = Hauptfenster;
            this.modultyp = modultyp;
            this.lst_pruefung = lst_pruefung;
            this.lst_gruppe = lst_gruppe;
            this.dual_netzteil = dual_netzteil;
            this.Netzwerkanalysator = Netzwerkanalysator;
            this.MatrixVisionCam = MatrixVisionCam;
            lade_toleranzen();
            lade_pruefparamter();
            this.praefix = praefix;

            // Invoke runs the clear on the thread that owns the list and blocks until it is done,
            // so the constructor can be called from a worker thread.
            lst_gruppe.Invoke((MethodInvoker)delegate
            {
                lst_gruppe.Items.Clear();
            });

            lst_pruefung.Invoke((MethodInvoker)delegate
            {
                lst_pruefung.Items.Clear();
            });

            pruef_init();
        }

        /// <summary>
        /// Appends one step row on the list's thread and mirrors its verdict into the main window:
        /// YellowGreen adds "1", Red adds "0", and any other colour adds nothing. The colour is
        /// read inside the delegate, so callers set BackColor before calling this.
        /// </summary>
        private void einzelpruefung_add(ListViewItem item){
            lst_pruefung.Invoke((MethodInvoker)delegate
            {
                lst_pruefung.Items.Add(item);
                
                lst_pruefung.EnsureVisible(lst_pruefung.Items.Count - 1); //Ensure that the last added line is showen in every case
                //Jetzt noch in den Hauptfenster einfügen
                if (item.BackColor == Color.YellowGreen)
                    Hauptfenster.lst_ok_nio.Items.Add("1");
                if (item.BackColor == Color.Red)
                    Hauptfenster.lst_ok_nio.Items.Add("0");
            });
        }

        /// <summary>
        /// Group rows are removed and added again with new text rather than edited in place. The
        /// finished group row therefore moves to the bottom of the group list.
        /// </summary>
        private void pruefgruppe_add(ListViewItem item)
        {
            lst_gruppe.Invoke((MethodInvoker)delegate
            {
                lst_gruppe.Items.Add(item);
                lst_gruppe.EnsureVisible(lst_gruppe.Items.Count - 1); //Ensure that the last added line is showen in every case
            });
        }

        private void einzelpruefung_remove(ListViewItem item)
        {
            lst_pruefung.Invoke((MethodInvoker)delegate
            {
                lst_pruefung.Items.Remove(item);
                
            });
        }

        /// <summary>
        /// Each group method uses this to take away its yellow in-progress row before adding the
        /// same item back with its final status.
        /// </summary>
        private void pruefgruppe_remove(ListViewItem item)
        {
            lst_gruppe.Invoke((MethodInvoker)delegate
            {
                lst_gruppe.Items.Remove(item);
            });
        }

        /// <summary>
        /// Reloads both configuration files and empties both lists without touching the supply,
        /// camera or analyser. Edited limits therefore apply to the next run. modultyp stays as
        /// given to the constructor, so the same tolerance file is chosen again.
        /// </summary>
        public void reinit_pruefung(){
            lade_toleranzen();
            lade_pruefparamter();

            lst_gruppe.Invoke((MethodInvoker)delegate
            {
                lst_gruppe.Items.Clear();
            });

            lst_pruefung.Invoke((MethodInvoker)delegate
            {
                lst_pruefung.Items.Clear();
            });
        }

        /// <summary>
        /// Power-cycles the module: both outputs off, a 500 ms pause, both on, then 1000 ms for
        /// startup. Nothing is measured, so when it returns, the result is true.
        /// </summary>
        private Boolean restart_modul()
        {
            dual_netzteil.set_output(1, false);
            dual_netzteil.set_output(2, false);
            Thread.Sleep(500);
            dual_netzteil.set_output(1, true);
            dual_netzteil.set_output(2, true);
            Thread.Sleep(1000);
            return true;
        }

        /// <summary>
        /// Picks the tolerance file by modultyp: 1 reads the 8-port file and 0 reads the 4-port
        /// file. Other values leave toleranzen as it was.
        /// </summary>
        private void lade_toleranzen()
        {
            if (modultyp == 1)
                toleranzen = File.ReadAllLines(Hauptfenster.config_dir+"Prueftoleranz_8.aim");
            if (modultyp == 0)
                toleranzen = File.ReadAllLines(Hauptfenster.config_dir + "Prueftoleranz_4.aim");
        }

        private void lade_pruefparamter()
        {
            // Lines are kept as raw text, and each one is split only when a parameter is
            // requested.
            pruefparamter = File.ReadAllLines(Hauptfenster.config_dir + "pruef_config_parameter.shsw");
        }

        /// <summary>
        /// Returns field 1 of parameter line nr as a number. Dots are turned into commas first and
        /// the text is parsed with the current culture, so a line "x;19.5" is parsed as "19,5". A
        /// line without a ';' throws IndexOutOfRangeException.
        /// </summary>
        public double get_paramter(int nr)
        {
            double wert = double.Parse(pruefparamter[nr].Split(';')[1].Replace('.',','), System.Globalization.NumberStyles.Any);

            return wert;
        }

        public string get_paramter_str(int nr)
        {
            string wert = pruefparamter[nr].Split(';')[1].Replace(',', '.');

            return wert;
        }

        /// <summary>
        /// Puts the rig into a resting state: both outputs off, camera disconnected, analyser back
        /// to auto speed. Every catch block in the steps calls this before its error dialog, so an
        /// exception leaves the module unpowered.
        /// </summary>
        public void pruefung_reset()
        {
            dual_netzteil.set_output(1, false);
            dual_netzteil.set_output(2, false);
            MatrixVisionCam.disconnect();
            Netzwerkanalysator.set_auto_speed();
        }

        //Start Prüfgruppe Analog
        public Boolean pruefgruppeAnalog(bool auto)
        {
            // The yellow row with status "Bearbeitung" stands for the running group until it is
            // replaced by the final row below.
            ListViewItem pruefgruppe = new ListViewItem();
            pruefgruppe.Text = "Prüfung Gruppe \"Analog\"";
            pruefgruppe.SubItems.Add("Bearbeitung");
            pruefgruppe.BackColor = Color.Yellow;
            // The row is added before the device check, so the group appears in the list even when
            // the devices are not ready.
            pruefgruppe_add(pruefgruppe);

            // When the main window's device check fails, no step runs and the group ends as
            // "Gerätefehler". Otherwise the && chain stops at the first step that returns false.
            // pruef_init runs first so that both outputs start switched off, and in auto mode
            // pruefung1_0_3 relies on channel 2 still being on from pruefung1_0_2.
            if (Hauptfenster.aktu_geraete_status(true))
            {
                //Aufruf Einzelprüfung 
                if (this.pruef_init() && this.pruefung1_0_1() && this.pruefung1_0_2() && this.pruefung1_0_3(auto))
                {
                    // The final text drops the quotes used in the running text. The same item
                    // object is removed, changed and added again.
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung Gruppe Analog";
                    pruefgruppe.SubItems.Add("abgeschlossen");
                    pruefgruppe.BackColor = Color.YellowGreen;
                    pruefgruppe_add(pruefgruppe);
                    return true;
                }
                else
                {
                    // "Fehler" covers both a red measurement with ignore_error off and an
                    // exception inside one of the steps.
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung Gruppe Analog";
                    pruefgruppe.SubItems.Add("Fehler");
                    pruefgruppe.BackColor = Color.Red;
                    pruefgruppe_add(pruefgruppe);
                    return false;
                }
            }
            else {
                // Device-error path: the yellow row becomes red "Gerätefehler" and false is
                // returned before any step is called.
                pruefgruppe_remove(pruefgruppe);
                pruefgruppe.SubItems.Clear();
                pruefgruppe.Text = "Prüfung Gruppe Analog";
                pruefgruppe.SubItems.Add("Gerätefehler");
                pruefgruppe.BackColor = Color.Red;
                pruefgruppe_add(pruefgruppe);
                return false;
            }
        }

        //Start Prüfgruppe Linktest
        public Boolean pruefgruppe_Linktest(Boolean auto)
        {
            // Same row handling as pruefgruppeAnalog with the single step pruefung2_0_1.
            // pruef_init is not called here, so the supply outputs stay as the previous group left
            // them unless auto is false.
            ListViewItem pruefgruppe = new ListViewItem();
            pruefgruppe.Text = "Prüfung Gruppe \"Linktest\"";
            pruefgruppe.SubItems.Add("Bearbeitung");
            pruefgruppe.BackColor = Color.Yellow;
            pruefgruppe_add(pruefgruppe);

            // The device status is checked again for each group, so a rig fault between groups
            // stops the next group.
            if (Hauptfenster.aktu_geraete_status(true))
            {
                //Aufruf Einzelprüfung 
                if (this.pruefung2_0_1(auto))
                {
                    // Success path: the yellow row is swapped for a green "abgeschlossen" row at
                    // the bottom of the list.
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung Gruppe \"Linktest\"";
                    pruefgruppe.SubItems.Add("abgeschlossen");
                    pruefgruppe.BackColor = Color.YellowGreen;
                    pruefgruppe_add(pruefgruppe);
                    return true;
                }
                else
                {
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung Gruppe \"Linktest\"";
                    pruefgruppe.SubItems.Add("Fehler");
                    pruefgruppe.BackColor = Color.Red;
                    pruefgruppe_add(pruefgruppe);
                    return false;
                }
            }
            else
            {
                pruefgruppe_remove(pruefgruppe);
                pruefgruppe.SubItems.Clear();
                pruefgruppe.Text = "Prüfung Gruppe \"Linktest\"";
                pruefgruppe.SubItems.Add("Gerätefehler");
                pruefgruppe.BackColor = Color.Red;
                pruefgruppe_add(pruefgruppe);
                return false;
            }
        }
        
        //Start Prüfgruppe Duplex Test
        public Boolean pruefgruppe_Duplex_Test(Boolean auto)
        {
            // Runs pruefung3_0_1 and then pruefung3_1_1. Because of &&, the second step and its
            // port rows only run when the first returns true.
            ListViewItem pruefgruppe = new ListViewItem();
            pruefgruppe.Text = "Prüfung Gruppe \"Duplex Infos\"";
            pruefgruppe.SubItems.Add("Bearbeitung");
            pruefgruppe.BackColor = Color.Yellow;
            pruefgruppe_add(pruefgruppe);

            // Without ready devices, neither duplex nor speed rows are produced and the group
            // reports "Gerätefehler".
            if (Hauptfenster.aktu_geraete_status(true))
            {
                //Aufruf Einzelprüfung 
                if (this.pruefung3_0_1(auto) && this.pruefung3_1_1(auto))
                {
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung Gruppe \"Duplex Infos\"";
                    pruefgruppe.SubItems.Add("abgeschlossen");
                    pruefgruppe.BackColor = Color.YellowGreen;
                    pruefgruppe_add(pruefgruppe);
                    return true;
                }
                else
                {
                    // A false from either step, whether from a red row or from an exception, ends
                    // the group as "Fehler".
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung Gruppe \"Duplex Infos\"";
                    pruefgruppe.SubItems.Add("Fehler");
                    pruefgruppe.BackColor = Color.Red;
                    pruefgruppe_add(pruefgruppe);
                    return false;
                }
            }
            else
            {
                pruefgruppe_remove(pruefgruppe);
                pruefgruppe.SubItems.Clear();
                pruefgruppe.Text = "Prüfung Gruppe \"Duplex Infos\"";
                pruefgruppe.SubItems.Add("Gerätefehler");
                pruefgruppe.BackColor = Color.Red;
                pruefgruppe_add(pruefgruppe);
                return false;
            }
        }

        //Start Prüfgruppe Geschwindigkeitstest
        public Boolean pruefgruppe_Geschwindigkeit_Test(Boolean auto)
        {
            // Wraps pruefung4_0_1, the throughput and packet-loss step over port pairs.
            ListViewItem pruefgruppe = new ListViewItem();
            pruefgruppe.Text = "Prüfung Gruppe \"Geschwindigkeit Infos\"";
            pruefgruppe.SubItems.Add("Bearbeitung");
            pruefgruppe.BackColor = Color.Yellow;
            pruefgruppe_add(pruefgruppe);

            // The device status is checked before the analyser is asked for traffic figures.
            if (Hauptfenster.aktu_geraete_status(true))
            {
                //Aufruf Einzelprüfung 
                if (this.pruefung4_0_1(auto))
                {
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung Gruppe \"Geschwindigkeit Infos\"";
                    pruefgruppe.SubItems.Add("abgeschlossen");
                    pruefgruppe.BackColor = Color.YellowGreen;
                    pruefgruppe_add(pruefgruppe);
                    return true;
                }
                else
                {
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung Gruppe \"Geschwindigkeit Infos\"";
                    pruefgruppe.SubItems.Add("Fehler");
                    pruefgruppe.BackColor = Color.Red;
                    pruefgruppe_add(pruefgruppe);
                    return false;
                }
            }
            else
            {
                pruefgruppe_remove(pruefgruppe);
                pruefgruppe.SubItems.Clear();
                pruefgruppe.Text = "Prüfung Gruppe \"Geschwindigkeit Infos\"";
                pruefgruppe.SubItems.Add("Gerätefehler");
                pruefgruppe.BackColor = Color.Red;
                pruefgruppe_add(pruefgruppe);
                return false;
            }
        }

        //Einzelprüfung LEDs
        public Boolean pruefgruppeLEDS(bool auto)
        {
            // Wraps pruefung_LEDs. Unlike the other groups, every exit path also disconnects the
            // camera, including the device-error path where no camera step ran.
            ListViewItem pruefgruppe = new ListViewItem();
            pruefgruppe.Text = "Prüfung LEDs";
            pruefgruppe.SubItems.Add("Bearbeitung");
            pruefgruppe.BackColor = Color.Yellow;
            pruefgruppe_add(pruefgruppe);

            if (Hauptfenster.aktu_geraete_status(true))
            {
                // The camera stays connected through all LED states inside pruefung_LEDs and is
                // released only here once the result is known.
                if (this.pruefung_LEDs(auto))
                {
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung LEDs";
                    pruefgruppe.SubItems.Add("abgeschlossen");
                    pruefgruppe.BackColor = Color.YellowGreen;
                    pruefgruppe_add(pruefgruppe);
                    MatrixVisionCam.disconnect();
                    return true;
                }
                else
                {
                    pruefgruppe_remove(pruefgruppe);
                    pruefgruppe.SubItems.Clear();
                    pruefgruppe.Text = "Prüfung LEDs";
                    pruefgruppe.SubItems.Add("Fehler");
                    pruefgruppe.BackColor = Color.Red;
                    pruefgruppe_add(pruefgruppe);
                    MatrixVisionCam.disconnect();
                    return false;
                }
            }
            else
            {
                pruefgruppe_remove(pruefgruppe);
                pruefgruppe.SubItems.Clear();
                pruefgruppe.Text = "Prüfung LEDs";
                pruefgruppe.SubItems.Add("Gerätefehler");
                pruefgruppe.BackColor = Color.Red;
                pruefgruppe_add(pruefgruppe);
                MatrixVisionCam.disconnect();
                return false;
            }
        }
        /// <summary>
        /// Sets the analyser to auto speed and switches both outputs off, then waits one second. It
        /// returns true on success. On an exception it resets the rig, shows a dialog and returns
        /// false, which stops pruefgruppeAnalog before any measurement.
        /// </summary>
        public Boolean pruef_init()
        {
            //Init verwendeter Geräte
            try
            {
                Netzwerkanalysator.set_auto_speed();
                dual_netzteil.set_output(1, false);
                dual_netzteil.set_output(2, false);
                Thread.Sleep(1000);
                return true;
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                // The when filter lets ThreadAbortException pass uncaught, so aborting the thread
                // that runs the test is not reported as an internal error. The same filter guards
                // every step below.
                pruefung_reset();                
                MessageBox.Show("Fehler in Funktion: pruef_init Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Optionale Funktion um den Prüfablauf zum Debuggen anzuhalten
        private void hold_pruef(string beschreibung, string ist_wert)
        {
            // Pauses only while the main window's hold_on flag is set. Each step calls this after
            // the row is built but before its verdict, so the paused value is not yet in the list.
            if (Hauptfenster.hold_on == true)
            {
                DialogResult messergebnis = MessageBox.Show("Prüfung wird angehaltet. Zum Fortsetzen mit OK bestätigen \n\n" + beschreibung + "\n Aktueller Messwert: " + ist_wert + "\n\n(Im Einzelschrittmodus kann der Ist-Wert unter Umständen (Timings) nicht korrekt sein)", "Einzelschritt", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                // OK continues in single-step mode. Cancel clears hold_on, so every later step in
                // the run proceeds without a dialog.
                if(messergebnis == DialogResult.Cancel){
                    MessageBox.Show("Prüfung wird nun ohne Unterbrechung fortgesetzt", "Einzelschritt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Hauptfenster.hold_on = false;
                }
            }
        }

        //Einzelprüfung 1.0.1 - Strommessung an Spannungsport A
        private Boolean pruefung1_0_1()
        {
            // Channel 1 is limited to 0.500 A at 24.000 V and switched on while channel 2 is
            // switched off, so only UA feeds the module. The current is read only after a 4 s
            // wait.
            dual_netzteil.set_curr(1, "0.500");
            dual_netzteil.set_volt(1, "24.000");
            dual_netzteil.set_output(1, true);
            dual_netzteil.set_output(2, false);
            Thread.Sleep(4000);
            try
            {
                String[] linie = toleranzen[0].Split(';');

                double untergrenze_strom_g = double.Parse(linie[1], System.Globalization.NumberStyles.Any);
                double obergrenze_strom_g = double.Parse(linie[2], System.Globalization.NumberStyles.Any);

                double strom_messung = dual_netzteil.get_curr_mess(1);
                ListViewItem pruef_1_0_1 = new ListViewItem();
                pruef_1_0_1.Text = "P1.0.1 - Stromaufnahme des Moduls - Prüfung UA=24V und UB=0V - Strom UA";
                // Columns after the text are lower limit, upper limit and measured value, all
                // formatted by FindePraefix, e.g. 0.095 becomes "0.095 A" shown as 95 mA.
                pruef_1_0_1.SubItems.Add(this.FindePraefix(untergrenze_strom_g, "A"));
                pruef_1_0_1.SubItems.Add(this.FindePraefix(obergrenze_strom_g, "A"));
                pruef_1_0_1.SubItems.Add(this.FindePraefix(strom_messung, "A"));

                // The single-step dialog shows the same formatted reading that goes into the row.
                hold_pruef(pruef_1_0_1.Text, this.FindePraefix(strom_messung, "A"));

                // Both limits are inclusive, so a reading exactly equal to either limit passes.
                if (strom_messung >= untergrenze_strom_g && strom_messung <= obergrenze_strom_g)
                {
                    pruef_1_0_1.BackColor = Color.YellowGreen;
                    einzelpruefung_add(pruef_1_0_1);
                    return true;
                }
                else
                {
                    pruef_1_0_1.BackColor = Color.Red;
                    einzelpruefung_add(pruef_1_0_1);
                    // With ignore_error set, the red row is still added and lst_ok_nio still gets
                    // "0". true is returned so the group goes on to the next step.
                    if (Hauptfenster.ignore_error == false)
                        return false;
                    else
                        return true;
                }
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                // After an exception, the supply is switched off, the message is shown and false
                // ends the group as "Fehler".
                pruefung_reset();                
                MessageBox.Show("Fehler in Funktion: pruefung1_0_1 Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Einzelprüfung 1.0.2 - Strommessung an Spannungsport B
        private Boolean pruefung1_0_2()
        {
            // After a 500 ms pause, channel 2 is powered and channel 1 switched off, so only UB
            // feeds the module. Channel 2 is left on when this step returns.
            Thread.Sleep(500);
            dual_netzteil.set_curr(2, "0.500");
            dual_netzteil.set_volt(2, "24.000");
            dual_netzteil.set_output(2, true);
            dual_netzteil.set_output(1, false);
            Thread.Sleep(4000);
            try
            {
                String[] linie = toleranzen[1].Split(';');

                double untergrenze_strom_g = double.Parse(linie[1], System.Globalization.NumberStyles.Any);
                double obergrenze_strom_g = double.Parse(linie[2], System.Globalization.NumberStyles.Any);
                double strom_messung = dual_netzteil.get_curr_mess(2);
                ListViewItem pruef_1_0_2 = new ListViewItem();
                pruef_1_0_2.Text = "P1.0.2 - Stromaufnahme des Moduls - Prüfung UA=0V und UB=24V - Strom UB";
                pruef_1_0_2.SubItems.Add(this.FindePraefix(untergrenze_strom_g, "A"));
                pruef_1_0_2.SubItems.Add(this.FindePraefix(obergrenze_strom_g, "A"));
                pruef_1_0_2.SubItems.Add(this.FindePraefix(strom_messung, "A"));

                hold_pruef(pruef_1_0_2.Text, this.FindePraefix(strom_messung, "A"));

                if (strom_messung >= untergrenze_strom_g && strom_messung <= obergrenze_strom_g)
                {
                    pruef_1_0_2.BackColor = Color.YellowGreen;
                    einzelpruefung_add(pruef_1_0_2);
                    return true;
                }
                else
                {
                    pruef_1_0_2.BackColor = Color.Red;
                    einzelpruefung_add(pruef_1_0_2);
                    // Same rule as UA: a red row returns false only while ignore_error is off.
                    if (Hauptfenster.ignore_error == false)
                        return false;
                    return true;
                }
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                pruefung_reset();
                MessageBox.Show("Fehler in Funktion: pruefung1_0_2 Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Einzelprüfung 1.0.3 - Strommessung an Spannungsport A und B
        private Boolean pruefung1_0_3(Boolean auto)
        {
            //Falls der Prüfablauf nicht im AutoBetrieb durchgeführt wird müssen wir soweit es noch nicht an ist das Netzteil@PoE starten
            if(!auto){
                // In manual mode, channel 2 is set up and switched on here, because this step can
                // run without pruefung1_0_2 before it. In auto mode it is still on from that step.
                Thread.Sleep(500);
                dual_netzteil.set_curr(2, "0.500");
                dual_netzteil.set_volt(2, "24.000");
                dual_netzteil.set_output(2, true);
            }
            // Switching channel 1 on now feeds the module from UA and UB at the same time.
            dual_netzteil.set_curr(1, "0.500");
            dual_netzteil.set_volt(1, "24.000");
            dual_netzteil.set_output(1, true);
            // Manual runs wait 4 s plus 2 s, 6 s in total. Auto runs wait only 2 s, because
            // channel 2 has already been on.
            if(!auto)
                Thread.Sleep(4000);
            Thread.Sleep(2000);
            try
            {
                String[] linie1 = this.toleranzen[0].Split(';');
                double untergrenze_strom_1 = double.Parse(linie1[1], System.Globalization.NumberStyles.Any) / 2;  //Es wird nur die hälfte des Wertes der Tabelle Stromaufnahme prüfung1_0_1 benötigt
                double obergrenze_strom_1 = double.Parse(linie1[2], System.Globalization.NumberStyles.Any) / 2;

                String[] linie2 = this.toleranzen[1].Split(';');
                double untergrenze_strom_2 = double.Parse(linie2[1], System.Globalization.NumberStyles.Any) / 2; //Es wird nur die hälfte des Wertes der Tabelle Stromaufnahme prüfung1_0_2 benötigt
                double obergrenze_strom_2 = double.Parse(linie2[2], System.Globalization.NumberStyles.Any) / 2;

                // Both channel readings are taken back to back before any row is built, so both
                // rows refer to the same moment.
                double strom_messung_1 = dual_netzteil.get_curr_mess(1);
                double strom_messung_2 = dual_netzteil.get_curr_mess(2);

                ListViewItem pruef_1_0_3 = new ListViewItem();
                pruef_1_0_3.Text = "P1.0.3 - Stromaufnahme des Moduls - Prüfung UA=24V und UB=24V - Strom UA";
                pruef_1_0_3.SubItems.Add(this.FindePraefix(untergrenze_strom_1, "A"));
                pruef_1_0_3.SubItems.Add(this.FindePraefix(obergrenze_strom_1, "A"));
                pruef_1_0_3.SubItems.Add(this.FindePraefix(strom_messung_1, "A"));
                hold_pruef(pruef_1_0_3.Text, this.FindePraefix(strom_messung_1, "A"));

                if (strom_messung_1 >= untergrenze_strom_1 && strom_messung_1 <= obergrenze_strom_1)
                {
                    pruef_1_0_3.BackColor = Color.YellowGreen;
                    einzelpruefung_add(pruef_1_0_3);
                }
                else
                {
                    pruef_1_0_3.BackColor = Color.Red;
                    einzelpruefung_add(pruef_1_0_3);

                    // When the UA row is red and ignore_error is off, the method returns here and
                    // the UB row P1.0.4 is never added.
                    if (Hauptfenster.ignore_error == false)
                        return false;
                }

                ListViewItem pruef_1_0_4 = new ListViewItem();
                pruef_1_0_4.Text = "P1.0.4 - Stromaufnahme des Moduls - Prüfung UA=24V und UB=24V - Strom UB";
                pruef_1_0_4.SubItems.Add(this.FindePraefix(untergrenze_strom_2, "A"));
                pruef_1_0_4.SubItems.Add(this.FindePraefix(obergrenze_strom_2, "A"));
                pruef_1_0_4.SubItems.Add(this.FindePraefix(strom_messung_2, "A"));
                hold_pruef(pruef_1_0_4.Text, this.FindePraefix(strom_messung_2, "A"));

                if (strom_messung_2 >= untergrenze_strom_2 && strom_messung_2 <= obergrenze_strom_2)
                {
                    pruef_1_0_4.BackColor = Color.YellowGreen;
                    einzelpruefung_add(pruef_1_0_4);
                }
                else
                {
                    pruef_1_0_4.BackColor = Color.Red;
                    einzelpruefung_add(pruef_1_0_4);
                    if (Hauptfenster.ignore_error == false)
                        return false;
                }
                // Reached when both rows are green, or when ignore_error let red rows through.
                return true;
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                pruefung_reset();               
                MessageBox.Show("Fehler in Funktion: pruefung1_0_3 Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Einzelprüfung 2.0.1 - Linktest aller Ports
        private Boolean pruefung2_0_1(Boolean auto)
        {
            //Falls der Prüfablauf nicht im AutoBetrieb durchgeführt wird müssen wir soweit es noch nicht an ist das Netzteil@PoE starten
            if (!auto)
            {
                // In manual mode, both channels are set to 24.000 V and 0.500 A and switched on
                // after a 1 s pause.
                Thread.Sleep(1000);
                dual_netzteil.set_curr(1, "0.500");
                dual_netzteil.set_volt(1, "24.000");
                dual_netzteil.set_output(1, true);
                dual_netzteil.set_curr(2, "0.500");
                dual_netzteil.set_volt(2, "24.000");
                dual_netzteil.set_output(2, true);
            }

            // The wait is 5 s in auto mode and 12.5 s in manual mode, where the module has just
            // been powered.
            Thread.Sleep(5000);
            if(!auto)
                Thread.Sleep(7500);
            
            try
            {
                // get_network_info is called once before the loop. Port_info(i) then supplies the
                // per-port tuple whose Item2 is compared as link state.
                Netzwerkanalysator.get_network_info();
                String[] linie = this.toleranzen[2].Split(';');

                string link = linie[1];
                string toleranz_bezeichnung = linie[2];
                int Netzwerkports = 0;

                // The port count comes from modultyp alone, so indexes 0 to 7 or 0 to 3 are passed
                // to Port_info.
                if (modultyp == 1) Netzwerkports = 8; else Netzwerkports = 4;

                for (int i = 0; i < Netzwerkports; i++)
                {
                    ListViewItem pruefung = new ListViewItem();
                    // The row number is the one-based port, e.g. index 0 gives "P2.0. 1 - Port 1
                    // Link Status".
                    pruefung.Text = "P2.0. " + (i+1).ToString() + " - Port " + (i + 1).ToString() + " Link Status";
                    pruefung.SubItems.Add(link);
                    pruefung.SubItems.Add(toleranz_bezeichnung);
                    pruefung.SubItems.Add(Netzwerkanalysator.Port_info(i).Item2.ToString());
                    hold_pruef(pruefung.Text, Netzwerkanalysator.Port_info(i).Item2.ToString());

                    // Item2 is turned into text and compared with the expected text ignoring case,
                    // so an expected "up" matches a reported "Up".
                    if (Netzwerkanalysator.Port_info(i).Item2.ToString().ToLower() == link.ToLower())
                    {
                        pruefung.BackColor = Color.YellowGreen;
                        einzelpruefung_add(pruefung);
                    }
                    else
                    {
                        pruefung.BackColor = Color.Red;
                        einzelpruefung_add(pruefung);
                        // With ignore_error off, the first red port ends the step and rows for the
                        // remaining ports are not added.
                        if (Hauptfenster.ignore_error == false)
                            return false;
                    }
                }
                return true;
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                pruefung_reset();             
                MessageBox.Show("Fehler in Funktion: pruefung2_0_1 Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Einzelprüfung 3.0.1 - Duplexeinstellungen aller Ports
        private Boolean pruefung3_0_1(Boolean auto)
        {
            //Falls der Prüfablauf nicht im AutoBetrieb durchgeführt wird müssen wir soweit es noch nicht an ist das Netzteil@PoE starten
            if (!auto)
            {
                // In manual mode, both channels are powered the same way as in pruefung2_0_1.
                Thread.Sleep(1000);
                dual_netzteil.set_curr(1, "0.500");
                dual_netzteil.set_volt(1, "24.000");
                dual_netzteil.set_output(1, true);
                dual_netzteil.set_curr(2, "0.500");
                dual_netzteil.set_volt(2, "24.000");
                dual_netzteil.set_output(2, true);
            }

            // In auto mode only 100 ms pass before the analyser is read. Manual mode adds 7.5 s
            // after powering.
            Thread.Sleep(100);
            if(!auto)
                Thread.Sleep(7500);
            
            try
            {
                // Port data is fetched again so this step does not use the figures from the link
                // test.
                Netzwerkanalysator.get_network_info();
                String[] linie = this.toleranzen[3].Split(';');
                string duplex = linie[1];
                string toleranz_bezeichnung = linie[2];
                int Netzwerkports = 0;

                if (modultyp == 1) Netzwerkports = 8; else Netzwerkports = 4;

                for (int i = 0; i < Netzwerkports; i++)
                {
                    ListViewItem pruefung = new ListViewItem();
                    pruefung.Text = "P3.0. " + (i + 1).ToString() + " - Port " + (i + 1).ToString() + " Duplex Status";
                    pruefung.SubItems.Add(duplex);
                    pruefung.SubItems.Add(toleranz_bezeichnung);
                    pruefung.SubItems.Add(Netzwerkanalysator.Port_info(i).Item3);
                    hold_pruef(pruefung.Text, Netzwerkanalysator.Port_info(i).Item3);

                    // Item3 of the port tuple is compared case-insensitively with the expected
                    // duplex text.
                    if (Netzwerkanalysator.Port_info(i).Item3.ToLower() == duplex.ToLower())
                    {
                        pruefung.BackColor = Color.YellowGreen;
                        einzelpruefung_add(pruefung);
                    }
                    else
                    {
                        pruefung.BackColor = Color.Red;
                        einzelpruefung_add(pruefung);
                        // A red duplex row stops the loop and returns false unless ignore_error is
                        // set.
                        if (Hauptfenster.ignore_error == false)
                            return false;
                    }
                }
                return true;
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                pruefung_reset();                
                MessageBox.Show("Fehler in Funktion: pruefung3_0_1 Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Einzelprüfung 3.1.1 - RX und TX der Ports
        private Boolean pruefung3_1_1(Boolean auto)
        {
            //Falls der Prüfablauf nicht im AutoBetrieb durchgeführt wird müssen wir soweit es noch nicht an ist das Netzteil@PoE starten
            if (!auto)
            {
                // In manual mode, both channels are powered before the speed figures are read.
                Thread.Sleep(1000);
                dual_netzteil.set_curr(1, "0.500");
                dual_netzteil.set_volt(1, "24.000");
                dual_netzteil.set_output(1, true);
                dual_netzteil.set_curr(2, "0.500");
                dual_netzteil.set_volt(2, "24.000");
                dual_netzteil.set_output(2, true);
            }

            Thread.Sleep(100);
            if(!auto)
                Thread.Sleep(7500);
            
            try
            {
                // The port data is refreshed once more before the speed loop.
                Netzwerkanalysator.get_network_info();
                String[] linie = this.toleranzen[4].Split(';');
                string geschwindigkeit = linie[1] + "Mbit/s";
                string toleranz_bezeichnung = linie[2];
                int Netzwerkports = 0;

                if (modultyp == 1) Netzwerkports = 8; else Netzwerkports = 4;

                for (int i = 0; i < Netzwerkports; i++)
                {
                    ListViewItem pruefung = new ListViewItem();
                    // One row per port, e.g. index 2 gives "P3.1. 3 - Port 3 Link Status Speed".
                    pruefung.Text = "P3.1. " + (i + 1).ToString() + " - Port " + (i + 1).ToString() + " Link Status Speed";
                    pruefung.SubItems.Add(geschwindigkeit);
                    pruefung.SubItems.Add(toleranz_bezeichnung);
                    pruefung.SubItems.Add(Netzwerkanalysator.Port_info(i).Item4);
                    hold_pruef(pruefung.Text, Netzwerkanalysator.Port_info(i).Item4);

                    // Item4 is compared case-insensitively with the built text. A reported
                    // "100mbit/s" matches "100Mbit/s".
                    if (Netzwerkanalysator.Port_info(i).Item4.ToLower() == geschwindigkeit.ToLower())
                    {
                        pruefung.BackColor = Color.YellowGreen;
                        einzelpruefung_add(pruefung);
                    }
                    else
                    {
                        pruefung.BackColor = Color.Red;
                        einzelpruefung_add(pruefung);
                        if (Hauptfenster.ignore_error == false)
                            return false;
                    }
                }
                return true;
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                pruefung_reset();                
                MessageBox.Show("Fehler in Funktion: pruefung3_1_1 Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Einzelprüfung 4.0.1 - Geschwindigkeitstest
        private Boolean pruefung4_0_1(Boolean auto)
        {
            //Falls der Prüfablauf nicht im AutoBetrieb durchgeführt wird müssen wir soweit es noch nicht an ist das Netzteil@PoE starten
            if (!auto)
            {
                // In manual mode, both channels are powered before traffic is measured.
                Thread.Sleep(1000);
                dual_netzteil.set_curr(1, "0.500");
                dual_netzteil.set_volt(1, "24.000");
                dual_netzteil.set_output(1, true);
                dual_netzteil.set_curr(2, "0.500");
                dual_netzteil.set_volt(2, "24.000");
                dual_netzteil.set_output(2, true);
            }

            Thread.Sleep(100);
            if (!auto)
                Thread.Sleep(7500);
            
            try
            {
                String[] linie1 = this.toleranzen[5].Split(';');

                double untergrenze_speed  = double.Parse(linie1[1], System.Globalization.NumberStyles.Any) * 100000; //MBit/s to byte to a/s
                double obergrenze_speed = double.Parse(linie1[2], System.Globalization.NumberStyles.Any) * 100000;
                String[] linie2 = this.toleranzen[6].Split(';');
                double untergrenze_lost_packages = double.Parse(linie2[1], System.Globalization.NumberStyles.Any);
                double obergrenze_lost_package = double.Parse(linie2[2], System.Globalization.NumberStyles.Any);
                int start_port = 0;
                int port_abweichung = 0;

                // modultyp 1 starts at port 1 with no offset. Other types start at port 5 and
                // subtract 4 from the displayed port numbers.
                if (this.modultyp == 1)
                    start_port = 1; //Paket Berchnung soll an Port 2 beginnen
                else{ start_port = 5; port_abweichung = 4; }//Den A Port brauchen wir nicht beim Geschwindigkeitstest

                int zaehler = 0;
                // Trace for modultyp 1: port_a takes 1, 3, 5 and 7, giving pairs 1-2, 3-4, 5-6 and
                // 7-8. For other types port_a takes 5 and 7, giving pairs 5-6 and 7-8, which are
                // shown as 1-2 and 3-4.
                for (int port_a = start_port; port_a < 8; port_a = port_a + 2) //2 beamt. Addition (Durchlauf 1.-> Port A 2 und B 3, Durchlauf 2.-> Port A 4 und B 5 usw.)
                {
                    // Port numbers go to the analyser as text. Item1 and Item2 are used below as
                    // the A-to-B and B-to-A rates, and Item3 and Item4 as the lost packets in the
                    // same two directions.
                    Tuple<double, double, int, int> ergebnis = Netzwerkanalysator.get_bytes_per_second(port_a.ToString(), (port_a + 1).ToString());
                    
                    ListViewItem pruef_4_0_1 = new ListViewItem();
                    // zaehler numbers the pairs from 0, so the first row reads "P4.0. 0". The
                    // shown ports have port_abweichung subtracted.
                    pruef_4_0_1.Text = "P4.0. " + zaehler.ToString() + " - Geschwindigkeitstest - Speed von Port " + (port_a - port_abweichung).ToString() + " nach Port " + (port_a + 1 - port_abweichung).ToString();
                    pruef_4_0_1.SubItems.Add(this.FindePraefix(untergrenze_speed,"byte/s"));
                    pruef_4_0_1.SubItems.Add(this.FindePraefix(obergrenze_speed,"byte/s"));
                    pruef_4_0_1.SubItems.Add(this.FindePraefix(ergebnis.Item1,"byte/s"));
                    // The single-step dialog shows the raw byte/s number, while the row shows the
                    // FindePraefix form.
                    hold_pruef(pruef_4_0_1.Text, ergebnis.Item1.ToString());

                    // Both limits are inclusive, e.g. 9,500,000 byte/s passes against the range
                    // 8,000,000 to 10,000,000.
                    if (ergebnis.Item1 >= untergrenze_speed && ergebnis.Item1 <= obergrenze_speed)
                    {
                        pruef_4_0_1.BackColor = Color.YellowGreen;
                        einzelpruefung_add(pruef_4_0_1);
                    }
                    else
                    {
                        pruef_4_0_1.BackColor = Color.Red;
                        einzelpruefung_add(pruef_4_0_1);
                        // With ignore_error off, a slow A-to-B direction ends the step before the
                        // loss and reverse rows of this pair are added.
                        if (Hauptfenster.ignore_error == false)
                            return false;
                    }

                    //Verlorene Pakete von A nach B
                    ListViewItem pruef_4_0_2 = new ListViewItem();
                    pruef_4_0_2.Text = "P4.1. " + zaehler.ToString() + " - Geschwindigkeitstest - Verlorene Pakete von Port " + (port_a - port_abweichung).ToString() + " nach Port " + (port_a + 1 - port_abweichung).ToString();
                    pruef_4_0_2.SubItems.Add(untergrenze_lost_packages.ToString());
                    pruef_4_0_2.SubItems.Add(obergrenze_lost_package.ToString());
                    pruef_4_0_2.SubItems.Add(ergebnis.Item3.ToString());
                    hold_pruef(pruef_4_0_2.Text, ergebnis.Item3.ToString());

                    if (ergebnis.Item3 >= untergrenze_lost_packages && ergebnis.Item3 <= obergrenze_lost_package)
                    {
                        pruef_4_0_2.BackColor = Color.YellowGreen;
                        einzelpruefung_add(pruef_4_0_2);
                    }
                    else
                    {
                        pruef_4_0_2.BackColor = Color.Red;
                        einzelpruefung_add(pruef_4_0_2);
                        if (Hauptfenster.ignore_error == false)
                            return false;
                    }

                    //Speedtest von Port B nach A
                    ListViewItem pruef_4_1_1 = new ListViewItem();
                    // The reverse direction uses the same speed limits as A to B, with the port
                    // numbers swapped in the text.
                    pruef_4_1_1.Text = "P4.0. " + zaehler.ToString() + " - Geschwindigkeitstest - Speed von Port " + (port_a + 1 - port_abweichung).ToString() + " nach Port " + (port_a - port_abweichung).ToString();
                    pruef_4_1_1.SubItems.Add(this.FindePraefix(untergrenze_speed,"byte/s"));
                    pruef_4_1_1.SubItems.Add(this.FindePraefix(obergrenze_speed,"byte/s"));
                    pruef_4_1_1.SubItems.Add(this.FindePraefix(ergebnis.Item2,"byte/s"));
                    hold_pruef(pruef_4_1_1.Text, ergebnis.Item2.ToString());
                    if (ergebnis.Item2 >= untergrenze_speed && ergebnis.Item2 <= obergrenze_speed)
                    {
                        pruef_4_1_1.BackColor = Color.YellowGreen;
                        einzelpruefung_add(pruef_4_1_1);
                    }
                    else
                    {
                        pruef_4_1_1.BackColor = Color.Red;
                        einzelpruefung_add(pruef_4_1_1);
                        if (Hauptfenster.ignore_error == false)
                            return false;
                    }

                    //Verlorene Packet von Port B nach Port A
                    ListViewItem pruef_4_1_2 = new ListViewItem();
                    pruef_4_1_2.Text = "P4.1. " + zaehler.ToString() + " - Geschwindigkeitstest - Verlorene Pakete von Port " + (port_a + 1 - port_abweichung).ToString() + " nach Port " + (port_a - port_abweichung).ToString();
                    pruef_4_1_2.SubItems.Add(untergrenze_lost_packages.ToString());
                    pruef_4_1_2.SubItems.Add(obergrenze_lost_package.ToString());
                    pruef_4_1_2.SubItems.Add(ergebnis.Item4.ToString());
                    hold_pruef(pruef_4_1_2.Text, ergebnis.Item4.ToString());
                    // Loss from B to A is checked against the same limits as A to B.
                    if (ergebnis.Item4 >= untergrenze_lost_packages && ergebnis.Item4 <= obergrenze_lost_package)
                    {
                        pruef_4_1_2.BackColor = Color.YellowGreen;
                        einzelpruefung_add(pruef_4_1_2);
                    }
                    else
                    {
                        pruef_4_1_2.BackColor = Color.Red;
                        einzelpruefung_add(pruef_4_1_2);
                        
                        if (Hauptfenster.ignore_error == false)
                            return false;
                        
                    }
                    // zaehler moves on only after all four rows of a pair, so each pair's rows
                    // share one number.
                    zaehler++;
                }
                return true;
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                pruefung_reset();
                
                MessageBox.Show("Fehler in Funktion: pruefung4_0_1 Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        //Einzelprüfung LEDs
        public Boolean pruefung_LEDs(bool auto)
        {
            // wiederholungen caps the camera attempts for each LED state at two. versuch counts
            // them and is passed on to the camera.
            int versuch = 0;
            int wiederholungen = 2;

            //Falls der Prüfablauf nicht im AutoBetrieb durchgeführt wird müssen wir soweit es noch nicht an ist das Netzteil@PoE starten
            if (!auto)
            {
                // In manual mode, both channels are set to 24.000 V and 0.500 A and switched on.
                Thread.Sleep(1000);
                dual_netzteil.set_volt(1, "24.000");
                dual_netzteil.set_curr(1, "0.500");
                dual_netzteil.set_output(1, true);
                dual_netzteil.set_volt(2, "24.000");
                dual_netzteil.set_curr(2, "0.500");
                dual_netzteil.set_output(2, true);
            }
            //Vars
            string bild_einheit;
            Thread.Sleep(100);

            //Gilt für UA und UB grün
            try
            {
                //LED-Spannungsumgebung aktivieren
                dual_netzteil.set_output(2, false);
                // Channel 2 has just been switched off, so only UA feeds the module when the first
                // green image is taken.
                Thread.Sleep(100);

                //LED-Meldungszustand zurücksetzen
                Netzwerkanalysator.set_led_none();

                //Zeile für PRüfung in GUI einfügen
                ListViewItem pruef_led = new ListViewItem();
                // The two empty cells fill the limit columns. The fourth cell is added after the
                // camera result is known.
                pruef_led.Text = "Prüfe Spannungs-LEDs UA=24V und UB=0V  -  Farbe: Grün";
                pruef_led.SubItems.Add("");
                pruef_led.SubItems.Add("");

                bild_einheit = "UA normal.shsw";
                // The reference file name is built as config_dir + adapter_typ_OT + "_" + name.
                // For example, "UA normal.shsw" is prefixed with the adapter type.
                bild_einheit = Hauptfenster.config_dir + Hauptfenster.adapter_typ_OT + "_" + bild_einheit;
                Thread.Sleep(100);

                versuch = 0;
                var kamera_ergebnis = Tuple.Create(false, "init");
                // Trace: attempt 0 fails, 500 ms pass, attempt 1 runs. The loop ends after the
                // first pass or after the second attempt, and every attempt is followed by a 500
                // ms pause.
                while (kamera_ergebnis.Item1 == false && versuch < wiederholungen)
                {
                    kamera_ergebnis = MatrixVisionCam.full_auto_farbe(bild_einheit, false, true, versuch);
                    Thread.Sleep(500);
                    versuch++;
                }

                // After the retries, kamera_ergebnis holds the last camera result, and its Item2
                // text becomes the reported actual value of the red row.
                if (kamera_ergebnis.Item1 == false)
                {
                    pruef_led.BackColor = Color.Red;
                    pruef_led.SubItems.Add(kamera_ergebnis.Item2);
                    einzelpruefung_add(pruef_led);
                    // A red LED row ends the whole LED test unless ignore_error is set. Rows for
                    // later LED states are then not added.
                    if (Hauptfenster.ignore_error == false)
                        return false;
                }
                else
                {
                    // On a pass, the actual-value cell reads "ok" instead of the camera's text.
                    pruef_led.BackColor = Color.YellowGreen;
                    pruef_led.SubItems.Add("ok");
                    einzelpruefung_add(pruef_led);
                }

                //Gilt für UA und UB grün
                //Netzteil-Ausgang tauschen
                dual_netzteil.set_output(2, true);
                // The outputs swap so that only UB feeds the module for the second green image.
                dual_netzteil.set_output(1, false);
                Thread.Sleep(100);

                //LED-Meldungszustand zurücksetzen
                Netzwerkanalysator.set_led_none();

                //Zeile für Prüfung in GUI einfügen
                pruef_led = new ListViewItem();
                pruef_led.Text = "Prüfe Spannungs-LEDs UA=0V und UB=24V  -  Farbe: Grün";
                pruef_led.SubItems.Add("");
                pruef_led.SubItems.Add("");

                bild_einheit = "UB normal.shsw";
                bild_einheit = Hauptfenster.config_dir + Hauptfenster.adapter_typ_OT + "_" + bild_einheit;
                Thread.Sleep(100);


                versuch = 0;
                // The result is reset to false before each retry loop. Otherwise a pass from the
                // previous LED state would skip the camera.
                kamera_ergebnis = Tuple.Create(false, "init");
                while (kamera_ergebnis.Item1 == false && versuch < wiederholungen)
                {
                    kamera_ergebnis = MatrixVisionCam.full_auto_farbe(bild_einheit, false, true, versuch);
                    Thread.Sleep(500);
                    versuch++;
                }
                

                if (kamera_ergebnis.Item1 == false)
                {
                    pruef_led.BackColor = Color.Red;
                    pruef_led.SubItems.Add(kamera_ergebnis.Item2);
                    einzelpruefung_add(pruef_led);
                    if (Hauptfenster.ignore_error == false)
                        return false;
                }
                else
                {
                    pruef_led.BackColor = Color.YellowGreen;
                    pruef_led.SubItems.Add("ok");
                    einzelpruefung_add(pruef_led);
                }


                //Gilt für UA und UB rot
                dual_netzteil.set_volt(1, this.get_paramter_str(3));
                dual_netzteil.set_volt(2, this.get_paramter_str(3));
                dual_netzteil.set_volt(1, this.get_paramter_str(3));
                dual_netzteil.set_volt(2, this.get_paramter_str(3));
                dual_netzteil.set_output(2, true);
                dual_netzteil.set_output(1, true);
                Thread.Sleep(100);

                //LED-Meldungszustand zurücksetzen

                Netzwerkanalysator.set_led_none();
                // After the LED state is reset, 2 s pass before the camera is used. The link LED
                // checks below wait the same way.
                Thread.Sleep(2000);

                //Zeile für PRüfung in GUI einfügen
                pruef_led = new ListViewItem();
                pruef_led.Text = "Prüfe Spannungs-LEDs UA und UB  -  Farbe: Rot";
                pruef_led.SubItems.Add("");
                pruef_led.SubItems.Add("");

                // The red image for both inputs is compared with the "UA und UB unter.shsw"
                // reference of the current adapter type.
                bild_einheit = "UA und UB unter.shsw";
                bild_einheit = Hauptfenster.config_dir + Hauptfenster.adapter_typ_OT + "_" + bild_einheit;
                Thread.Sleep(100);

                versuch = 0;
                kamera_ergebnis = Tuple.Create(false, "init");
                while (kamera_ergebnis.Item1 == false && versuch < wiederholungen)
                {
                    kamera_ergebnis = MatrixVisionCam.full_auto_farbe(bild_einheit, false, true, versuch);
                    Thread.Sleep(500);
                    versuch++;
                }

                if (kamera_ergebnis.Item1 == false)
                {
                    pruef_led.BackColor = Color.Red;
                    pruef_led.SubItems.Add(kamera_ergebnis.Item2);
                    einzelpruefung_add(pruef_led);

                    if (Hauptfenster.ignore_error == false)
                        return false;
                }
                else
                {
                    pruef_led.BackColor = Color.YellowGreen;
                    pruef_led.SubItems.Add("ok");
                    einzelpruefung_add(pruef_led);
                }

                Thread.Sleep(100);
                // Both channels go back to 24.000 V before the link LED checks, so the supply LEDs
                // return to normal.
                dual_netzteil.set_volt(1, "24.000");
                dual_netzteil.set_volt(2, "24.000");
                dual_netzteil.set_volt(1, "24.000");
                dual_netzteil.set_volt(2, "24.000");
                // set_led_none is paired with the "kein Link" reference, where the link LEDs are
                // expected to be off.
                Netzwerkanalysator.set_led_none();
                Thread.Sleep(2000);

                //Zeile für PRüfung in GUI einfügen
                pruef_led = new ListViewItem();
                pruef_led.Text = "Prüfe Link-Status-LEDs  -  Farbe: Aus";
                pruef_led.SubItems.Add("");
                pruef_led.SubItems.Add("");

                bild_einheit = "kein Link.shsw";
                bild_einheit = Hauptfenster.config_dir + Hauptfenster.adapter_typ_OT + "_" + bild_einheit;
                Thread.Sleep(100);


                versuch = 0;
                kamera_ergebnis = Tuple.Create(false, "init");
                while (kamera_ergebnis.Item1 == false && versuch < wiederholungen)
                {
                    kamera_ergebnis = MatrixVisionCam.full_auto_farbe(bild_einheit, false, true, versuch);
                    Thread.Sleep(500);
                    versuch++;
                }


                if (kamera_ergebnis.Item1 == false)
                {
                    pruef_led.BackColor = Color.Red;
                    pruef_led.SubItems.Add(kamera_ergebnis.Item2);
                    einzelpruefung_add(pruef_led);
                    if (Hauptfenster.ignore_error == false)
                        return false;
                }
                else
                {
                    pruef_led.BackColor = Color.YellowGreen;
                    pruef_led.SubItems.Add("ok");
                    einzelpruefung_add(pruef_led);
                }

                Thread.Sleep(100);
                // set_led_gruen is paired with the "100 MBit" reference image.
                Netzwerkanalysator.set_led_gruen();
                Thread.Sleep(2000);

                //Zeile für PRüfung in GUI einfügen
                pruef_led = new ListViewItem();
                pruef_led.Text = "Prüfe Link-Status-LEDs  -  Farbe: Grün";
                pruef_led.SubItems.Add("");
                pruef_led.SubItems.Add("");

                bild_einheit = "100 MBit.shsw";
                bild_einheit = Hauptfenster.config_dir + Hauptfenster.adapter_typ_OT + "_" + bild_einheit;
                Thread.Sleep(100);


                versuch = 0;
                kamera_ergebnis = Tuple.Create(false, "init");
                while (kamera_ergebnis.Item1 == false && versuch < wiederholungen)
                {
                    kamera_ergebnis = MatrixVisionCam.full_auto_farbe(bild_einheit, false, true, versuch);
                    Thread.Sleep(500);
                    versuch++;
                }


                if (kamera_ergebnis.Item1 == false)
                {
                    pruef_led.BackColor = Color.Red;
                    pruef_led.SubItems.Add(kamera_ergebnis.Item2);
                    einzelpruefung_add(pruef_led);
                    if (Hauptfenster.ignore_error == false)
                        return false;
                }
                else
                {
                    pruef_led.BackColor = Color.YellowGreen;
                    pruef_led.SubItems.Add("ok");
                    einzelpruefung_add(pruef_led);
                }
                Thread.Sleep(100);

                // set_led_gelb is paired with the "10 MBit" reference image.
                Netzwerkanalysator.set_led_gelb();
                Thread.Sleep(2000);

                //Zeile für PRüfung in GUI einfügen
                pruef_led = new ListViewItem();
                pruef_led.Text = "Prüfe Link-Status-LEDs  -  Farbe: Gelb";
                pruef_led.SubItems.Add("");
                pruef_led.SubItems.Add("");

                bild_einheit = "10 MBit.shsw";
                bild_einheit = Hauptfenster.config_dir + Hauptfenster.adapter_typ_OT + "_" + bild_einheit;
                Thread.Sleep(100);

                versuch = 0;
                kamera_ergebnis = Tuple.Create(false, "init");
                while (kamera_ergebnis.Item1 == false && versuch < wiederholungen)
                {
                    kamera_ergebnis = MatrixVisionCam.full_auto_farbe(bild_einheit, false, true, versuch);
                    Thread.Sleep(500);
                    versuch++;
                }


                if (kamera_ergebnis.Item1 == false)
                {
                    pruef_led.BackColor = Color.Red;
                    pruef_led.SubItems.Add(kamera_ergebnis.Item2);
                    einzelpruefung_add(pruef_led);
                    if (Hauptfenster.ignore_error == false)
                        return false;
                }
                else
                {
                    pruef_led.BackColor = Color.YellowGreen;
                    pruef_led.SubItems.Add("ok");
                    einzelpruefung_add(pruef_led);
                }

                Thread.Sleep(100);
                // After the last LED state, the analyser is put back to auto speed before success
                // is reported.
                Netzwerkanalysator.set_auto_speed();
                return true;
            }
            catch (Exception err) when (!(err is ThreadAbortException))
            {
                // An exception, including one from camera or file access, resets the rig, shows
                // the function name and returns false.
                pruefung_reset();
                
                MessageBox.Show("Fehler in Funktion: pruefung_LEDs Meldung: \n" + err.Message, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Formats a number with an SI prefix chosen in steps of 1000 and rounded to three
        /// decimals. Examples: 0.0123 with "A" gives "12.3 mA", 8,000,000 with "byte/s" gives "8
        /// Mbyte/s", and 0 gives "0 A".
        /// </summary>
        public String FindePraefix(double wert,String einheit){
            if(this.praefix==false)
                return wert.ToString();
            // Each step of the counter stands for a factor of 1000. Negative values mean the
            // number was scaled up to reach the range 1 to under 1000.
            int hoch_zaehler = 0;

            // Zero skips both scaling loops. Otherwise the loops would never reach 1 by
            // multiplying.
            if (wert != 0){
                if (wert > 0){ //alle positiven Werte
                    // Trace: 0.0123 times 1000 gives 12.3 and the counter becomes -1. The second
                    // loop does not run because 12.3 is below 1000.
                    while (wert < 1){
                        wert = wert * 1000;
                        hoch_zaehler--;
                    }
                    // Trace: 8,000,000 times 0.001 twice gives 8 and the counter 2, which selects
                    // "M".
                    while (wert >= 1000){
                        wert = wert * 0.001;
                        hoch_zaehler++;
                    }
                }else //alle negativen Werte
                {
                    // Negative numbers are scaled the same way into the range -1 to above -1000,
                    // e.g. -0.05 becomes -50 with counter -1.
                    while (wert > -1)
                    {
                        wert = wert * 1000;
                        hoch_zaehler--;
                    }
                    while (wert <= -1000)
                    {
                        wert = wert * 0.001;
                        hoch_zaehler++;
                    }
                }           
            }

            String praefix = "";
            // The counter maps to prefixes from y (-8) to Y (8), with an empty prefix at 0.
            switch(hoch_zaehler)
            {
                case -8:
                    praefix = "y";
                    break;
                case -7:
                    praefix = "z";
                    break;
                case -6:
                    praefix = "a";
                    break;
                case -5:
                    praefix = "f";
                    break;
                case -4:
                    praefix = "p";
                    break;
                case -3:
                    praefix = "n";
                    break;
                case -2:
                    praefix = "µ";
                    break;
                case -1:
                    praefix = "m";
                    break;
                case 0:
                    praefix = "";
                    break;
                case 1:
                    praefix = "k";
                    break;
                case 2:
                    praefix = "M";
                    break;
                case 3:
                    praefix = "G";
                    break;
                case 4:
                    praefix = "T";
                    break;
                case 5:
                    praefix = "P";
                    break;
                case 6:
                    praefix = "E";
                    break;
                case 7:
                    praefix = "Z";
                    break;
                case 8:
                    praefix = "Y";
                    break;
                // Counters beyond ±8 keep the scaled number but get no prefix.
                default:
                    praefix = "";
                    break;
            }
            // Rounding to three decimals removes float noise from the repeated multiplications,
            // e.g. 12.299999999999999 becomes 12.3. ToString uses the current culture's decimal
            // separator.
            wert = Math.Round(wert, 3);
            return wert.ToString() + " " + praefix + einheit;
        }    
    }
}
