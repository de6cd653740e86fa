/*
 * Runs the camera configuration dialog, the LED point editor and the database view through their
 * handlers inside Oberflaeche.Sta, each test with its own temporary config directory. Password
 * prompts are answered by a queued handler before the menu call that asks for them. The LED tests
 * point MVCAM_BILD at an image drawn by the test and restore the previous value in finally, even
 * when an assert fails.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Switch_Pruefsoftware.Editor;
using Xunit;
using static Switch_Pruefsoftware.Tests.Zugriff;

namespace Switch_Pruefsoftware.Tests
{
    /// <summary>
    /// Kamera-Konfiguration, LED-Punkt bearbeiten und Testname anlegen, Datenbankansicht.
    /// Die LED-Punkte brauchen den Kamera-Stand-in (MVCAM_BILD), die Datenbankansicht PostgreSQL mit der Rolle pruefer/pruefer.
    /// </summary>
    public class KameraEditorTests
    {
        private static frm_pruefsystem Hauptfenster()
        {
            // A GUID makes the directory unique; the trailing "/" is needed because file names are
            // appended by concatenation.
            string dir = Path.Combine(Path.GetTempPath(), "kamera_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            return new frm_pruefsystem { config_dir = dir };
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; indexing the empty result throws
        /// if the name is missing.
        /// </summary>
        private static T Element<T>(Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];

        /// <summary>
        /// Queues a password dialog handler that types haupt.passwd into the first TextBox found
        /// and clicks OK. It must be called before the menu call that asks for the password.
        /// </summary>
        private static void Passwort(frm_pruefsystem haupt)
        {
            Oberflaeche.Bediene<frm_passwort>(f =>
            {
                Alle(f).OfType<TextBox>().First().Text = haupt.passwd;
                Element<Button>(f, "btn_ok").PerformClick();
            });
        }

        /// <summary>
        /// Depth-first walk that yields each control before its children.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Alle(Control c) =>
            c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alle(k)));

        [Fact]
        public void Kamerakonfiguration_ueber_Menue_wird_von_mvcam_gelesen()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Hauptfenster();
                string datei = haupt.config_dir + "led_config_all.shsw";
                new mvcam(haupt, haupt.config_dir);   // schreibt die Vorgabedatei
                // Changes the "nur Licht" value from 5 to 7, so the later licht == 7 check proves
                // the value comes from the file and not from defaults.
                File.WriteAllLines(datei, File.ReadAllLines(datei).Select(z => z.Replace("nur Licht;5;", "nur Licht;7;")));
                Passwort(haupt);
                Oberflaeche.Bediene<frm_edit_led_config>(f =>
                {
                    Element<NumericUpDown>(f, "num_radius").Value = 20;
                    Element<NumericUpDown>(f, "num_rot").Value = 3.1m;
                    Element<Button>(f, "btn_ok").PerformClick();
                });
                Menue(haupt, "tsm_kamKonfig_Click");

                // The dialog writes radius 20 and rot 3.1. Rot is stored with a comma decimal
                // separator ("3,1"), and the other lines keep their values, including the changed
                // 7.
                Assert.Equal(new[] { "Radius;20;", "Rot;3,1;", "Grün;2,4;", "Gelb;", "nur Licht;7;", "Kein Licht;4;" }, File.ReadAllLines(datei));
                var kamera = new mvcam(haupt, haupt.config_dir);
                Assert.Equal(20, kamera.radius);
                Assert.Equal(3.1, kamera.rot);
                Assert.Equal(7, kamera.licht);
                // Die Kamera des laufenden Programms nimmt die Änderung mit dem nächsten LED-Test auf
                File.WriteAllLines(datei, File.ReadAllLines(datei).Select(z => z.Replace("Radius;20;", "Radius;16;")));
                // Called with a points file that does not exist. Only the re-read config matters
                // here, which must change radius from 20 to 16.
                kamera.full_auto_farbe(haupt.config_dir + "fehlt.shsw", false, true, 0);
                Assert.Equal(16, kamera.radius);
            });
        }

        [Fact]
        public void Punkt_bearbeiten_und_Testname_anlegen()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Hauptfenster();
                string dir = haupt.config_dir;
                // Kamerabild: rote LED bei (30,40), grüne LED bei (90,40)
                using (var bild = new Bitmap(120, 80))
                using (var g = Graphics.FromImage(bild))
                {
                    g.Clear(Color.Black);
                    // Red fill at (14,24) with size 32 has its centre at (30,40); the green one at
                    // (74,24) has its centre at (90,40).
                    g.FillEllipse(new SolidBrush(Color.FromArgb(220, 30, 30)), 14, 24, 32, 32);
                    g.FillEllipse(new SolidBrush(Color.FromArgb(30, 220, 30)), 74, 24, 32, 32);
                    bild.Save(dir + "bild.png");
                }
                string bild_vorher = Environment.GetEnvironmentVariable("MVCAM_BILD");
                // The previous value is saved, so the finally block can put it back.
                Environment.SetEnvironmentVariable("MVCAM_BILD", dir + "bild.png");
                try
                {

                var leds = new frm_edit_LEDs(haupt, new hameg_netzteil("127.0.0.1", 5025), new mvcam(haupt, dir), new shsw_ethernet("127.0.0.1", 9500));
                leds.Show();
                Element<ComboBox>(leds, "cmb_led_test_auswahl").SelectedItem = "100 MBit";
                Menue(leds, "timer2_Tick");
                // Selecting "100 MBit" and running the timer tick sets filename to the config
                // directory plus "0_100 MBit.shsw".
                Assert.Equal(dir + "0_100 MBit.shsw", leds.filename);
                // Both points are stored as red, although the LED at (90,40) is green, so the
                // manual check must fail on row 1.
                File.WriteAllLines(leds.filename, new[] { "30;40;rot;LED1", "90;40;rot;LED2" });
                File.WriteAllText(leds.filename + ".expose", "10000;30000;1");
                File.WriteAllLines(dir + "led_test.shsw", new[] { "100 MBit" });

                // Aufnahme, Laden und Prüfen wie nach dem Assistenten
                Rufe(leds, "bild_abholen");
                Element<Button>(leds, "cmd_load").Enabled = true;
                Menue(leds, "cmd_load_Click");
                Menue(leds, "cmd_man_check_Click");
                var liste = Element<ListView>(leds, "listView1");
                Assert.StartsWith("fail: grün", liste.Items[1].SubItems[5].Text);

                // Row 1 is selected before the double click, so the edit dialog opens for the
                // second point. Renaming it to "Link 2" and setting grün rewrites only that line
                // of the file, and the check turns to ok.
                liste.Items[1].Selected = true;
                Oberflaeche.Bediene<frm_edit_LED_EZ>(f =>
                {
                    Element<TextBox>(f, "txt_name").Text = "Link 2";
                    Element<ComboBox>(f, "cmb_farbe").SelectedItem = "grün";
                    Element<Button>(f, "btn_ok").PerformClick();
                });
                Menue(leds, "listView1_DoubleClick");
                Assert.Equal(new[] { "30;40;rot;LED1", "90;40;grün;Link 2" }, File.ReadAllLines(leds.filename));
                Assert.StartsWith("ok", liste.Items[1].SubItems[5].Text);

                // Neuer Testname: OK übernimmt ihn, Abbrechen nicht; Speichern schreibt die Liste
                Oberflaeche.Bediene<frm_inputbox>(f => { Element<TextBox>(f, "txt_eingabe").Text = "Blinken"; Element<Button>(f, "btn_ok").PerformClick(); });
                // OK adds "Blinken". The second call is cancelled, so "Verworfen" must not reach
                // led_test.shsw after saving.
                Menue(leds, "btn_add_test_Click");
                Oberflaeche.Bediene<frm_inputbox>(f => { Element<TextBox>(f, "txt_eingabe").Text = "Verworfen"; Element<Button>(f, "btn_abbrechen").PerformClick(); });
                Menue(leds, "btn_add_test_Click");
                Menue(leds, "cmd_save_Click");
                var tests = File.ReadAllLines(dir + "led_test.shsw");
                Assert.Contains("Blinken", tests);
                Assert.DoesNotContain("Verworfen", tests);

                // Ohne Aufnahme des neu gewählten Tests speichert Speichern dessen eigene Punkte
                Element<ComboBox>(leds, "cmb_led_test_auswahl").SelectedItem = "Blinken";
                Menue(leds, "timer2_Tick");
                // Points for "Blinken" are written after the tick has set filename to its file.
                // Saving after an exposure change must keep exactly these points.
                File.WriteAllLines(leds.filename, new[] { "60;20;rot;Blink" });
                Element<NumericUpDown>(leds, "num_exp_min").Value = 20000;
                Menue(leds, "cmd_save_Click");
                Assert.Equal(new[] { "60;20;rot;Blink" }, File.ReadAllLines(leds.filename));
                }
                finally { Environment.SetEnvironmentVariable("MVCAM_BILD", bild_vorher); }   // die anderen Tests nutzen das Bild von scripts/test.sh
            });
        }

        [Fact]
        public void LED_Punkt_am_Bildrand_und_Pruefung_ohne_Kamera()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Hauptfenster();
                string punkte = haupt.config_dir + "1_Rand.shsw";
                // A point at (3,3) puts the circle partly outside the image, which tests the edge
                // handling.
                File.WriteAllLines(punkte, new[] { "3;3;kein Licht;Ecke" });   // der Kreis reicht über den Bildrand
                File.WriteAllText(punkte + ".expose", "10000;10000;1");
                File.WriteAllLines(haupt.config_dir + "led_test.shsw", new[] { "Rand" });
                string bild = Environment.GetEnvironmentVariable("MVCAM_BILD");
                using (var dunkel = new Bitmap(120, 80))   // dunkel mit hellem rechtem Rand: links vom Bild liegt kein Pixel der Vorzeile
                using (var g = Graphics.FromImage(dunkel))
                {
                    g.Clear(Color.Black);
                    g.FillRectangle(Brushes.White, 100, 0, 20, 80);
                    dunkel.Save(punkte + ".png");
                }
                Environment.SetEnvironmentVariable("MVCAM_BILD", punkte + ".png");
                try
                {
                var kamera = new mvcam(haupt, haupt.config_dir);
                // The dark corner matches "kein Licht", so the automatic check must return (true,
                // "OK") and mark row 0 ok.
                Assert.Equal(Tuple.Create(true, "OK"), kamera.full_auto_farbe(punkte, false, true, 0));
                var liste = new ListView();
                kamera.check_farbe(liste);
                Assert.StartsWith("ok: ", liste.Items[0].SubItems[5].Text);
                // Builds the middle image and draws the circles, which includes the circle that
                // crosses the edge.
                kamera.baue_bild(kamera.get_bild_count() / 2);   // Kreise am Bildrand wie nach der Prüfung im LED-Editor
                kamera.aktu_bild_kreise(true);
                // The image path points at a file that does not exist, so a new camera's check
                // must report false.
                Environment.SetEnvironmentVariable("MVCAM_BILD", punkte + ".fehlt");
                Assert.False(new mvcam(haupt, haupt.config_dir).full_auto_farbe(punkte, false, true, 0).Item1);
                }
                finally { Environment.SetEnvironmentVariable("MVCAM_BILD", bild); }
            });
        }

        [Fact]
        public void Datenbankansicht_zeigt_gespeicherte_Pruefung()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Hauptfenster();
                haupt.ausgabe_Database = true;
                haupt.ausgabe_data_adress = "127.0.0.1";
                haupt.ausgabe_data_user = "pruefer";
                haupt.ausgabe_data_pass = "pruefer";
                haupt.ausgabe_data_name = "Kamera_Editor_Test";
                // Module type 1 together with FT selects the table "ft_switch_8", which the view
                // must show.
                haupt.modul_typ = 1;
                haupt.FT = true;
                // Ticks padded to 18 digits give a unique serial per run.
                string serial = DateTime.Now.Ticks.ToString().PadLeft(18, '0');
                haupt.lbl_serial.Text = serial;
                // lst_pruefung is a non-public instance field, so it is fetched by reflection.
                var pruefung = (ListView)typeof(frm_pruefsystem).GetField("lst_pruefung", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(haupt);
                pruefung.Items.Add(new ListViewItem(new[] { "P1.0.1 - Strom UA", "100mA", "130mA", "128mA" }));
                Rufe(haupt, "Pruefung_save");

                string tabelle = null;
                string[] serials = null;
                Passwort(haupt);
                Oberflaeche.Bediene<frm_database>(f =>
                {
                    tabelle = Element<ComboBox>(f, "cmb_tabelle").Text;
                    // Collects the Serial column of every loaded row; the serial saved above must
                    // be among them.
                    serials = Element<DataGridView>(f, "dgv_daten").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Serial"].Value.ToString()).ToArray();
                    Element<Button>(f, "btn_ok").PerformClick();
                });
                Menue(haupt, "datenbankToolStripMenuItem_Click");
                Assert.Equal("ft_switch_8", tabelle);
                Assert.Contains(serial, serials);
            });
        }
    }
}
