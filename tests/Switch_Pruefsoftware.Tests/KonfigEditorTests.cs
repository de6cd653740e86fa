/*
 * Tests the configuration editors of frm_pruefsystem by running them through its private menu
 * handlers, then checks the files written into a per-test temp directory and the fields of the
 * main form. Each test runs on an STA thread through Oberflaeche.Sta, queues actions for the
 * password dialog and the editor, and only then calls the handler. The order is required because
 * the handler opens modal dialogs, and the queued actions run only on timer ticks while those
 * dialogs are shown. xUnit creates a new instance for each test, so each test gets its own
 * directory, created in the constructor and removed in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Switch_Pruefsoftware;
using Switch_Pruefsoftware.Editor;
using Xunit;
using static Switch_Pruefsoftware.Tests.Zugriff;

namespace Switch_Pruefsoftware.Tests
{
    // Konfig-Editoren: über die Menü-Handler von frm_pruefsystem, hinter dem Passwort
    public class KonfigEditorTests : IDisposable
    {
        /// <summary>
        /// The trailing "/" is needed because paths are built by plain concatenation (dir + name)
        /// here and through config_dir; without it, file names would run into the directory name.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "konfig_" + Guid.NewGuid().ToString("N")) + "/";

        public KonfigEditorTests() { Directory.CreateDirectory(dir); }
        /// <summary>
        /// Deletes recursively, so the directory is removed even though the editors have written
        /// files into it.
        /// </summary>
        public void Dispose() { Directory.Delete(dir, true); }

        /// <summary>
        /// Controls are found by their private field name through reflection; a wrong name makes
        /// GetField return null and the call throws a NullReferenceException.
        /// </summary>
        private static void Haken(Form f, string name, bool wert) { Feld<CheckBox>(f, name).Checked = wert; }
        private static void Text(Form f, string name, string wert) { Feld<TextBox>(f, name).Text = wert; }
        private static void Ok(Form f) { Feld<Button>(f, "btn_ok").PerformClick(); }

        private frm_pruefsystem Haupt()
        {
            var haupt = new frm_pruefsystem();
            // Set before any handler runs, so every editor and reader used through this instance
            // works in the temp directory.
            haupt.config_dir = dir;
            return haupt;
        }

        private static void Passwort(string eingabe)
        {
            // Only queues the action; it runs once a visible frm_passwort exists and the timer
            // ticks.
            Oberflaeche.Bediene<frm_passwort>(f => { Text(f, "txt_passwort", eingabe); Ok(f); });
        }

        // Menüeintrag mit Passwort "test" und dem Editor T, der mit bediene ausgefüllt und mit OK geschlossen wird
        private static void Menue<T>(frm_pruefsystem haupt, string handler, Action<T> bediene) where T : Form
        {
            Passwort("test");
            Oberflaeche.Bediene<T>(f => { bediene(f); Ok(f); });
            // Passes a null sender and EventArgs.Empty to match the (object, EventArgs) handler
            // signature; the call returns only after the modal dialogs have closed.
            Rufe(haupt, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Works only because dir ends with "/".
        /// </summary>
        private string[] Datei(string name) { return File.ReadAllLines(dir + name); }

        [Fact]
        public void Allgemeine_Konfig()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                Menue<frm_edit_all_config>(haupt, "TMS_allconfig_Click", f => { Haken(f, "chk_artikelnummer", true); Haken(f, "chk_mengen_eingabe", true); });
                // One "key;value" line per option in a fixed order, with lowercase booleans; the
                // options that were not checked keep false.
                Assert.Equal(new[] { "einheiten;false", "artikelnummer;true", "artikelnummer_auto;false", "auftragsnummer;false",
                    "auftragsnummer_auto;false", "mengen_eingabe;true", "artikelnummer_only_FT;false" }, Datei("config.aim"));
                // The menu handler also applies the saved values to the main form's fields.
                Assert.True(haupt.artikelnummer && haupt.mengen_eingabe);
                Assert.False(haupt.einheiten || haupt.auftragsnummer || haupt.artikelnummer_only_FT);
            });
        }

        [Fact]
        public void Ausgabe_Pruefbericht()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                Menue<frm_edit_ausgabe>(haupt, "ausgabePrüfberichtToolStripMenuItem_Click", f =>
                {
                    Haken(f, "chk_datei", true); Haken(f, "chk_datei_vorhanden", true); Text(f, "txt_datei_ordner", dir);
                    Haken(f, "chk_valdalio", true); Text(f, "txt_vdb_pass", "geheim"); Haken(f, "chk_vdb_only_good", true);
                });
                // The first line holds four '#'-separated 0/1 flags after the word Ausgabe.
                string[] zeilen = Datei("ausgabe.aim");
                Assert.Equal(6, zeilen.Length);
                Assert.Equal("Ausgabe#0#0#1#1", zeilen[0]);
                Assert.True(haupt.ausgabe_File && haupt.datei_vorhanden && haupt.ausgabe_valdalio_db && haupt.ausgabe_valdalio_db_only_good);
                Assert.False(haupt.ausgabe_Unterschrift || haupt.ausgabe_Database || haupt.ausgabe_valdalio_db_laser);
                Assert.Equal(dir, haupt.ausgabe_file_speicherort);
                Assert.Equal("127.0.0.1", haupt.ausgabe_data_adress);
                Assert.Equal("127.0.0.1", Feld<string>(haupt, "Valdalio_DB_server"));
                Assert.Equal("geheim", Feld<string>(haupt, "Valdalio_DB_PWD"));
                Assert.Equal("1", Feld<string>(haupt, "ValdalioDB_Povider"));
                // Mit "Datei muss vorhanden sein" gilt eine Seriennummer nur mit ihrer Datei
                Assert.False(haupt.check_serialfile("123"));
            });
        }

        [Fact]
        public void Geraete_Adressen()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                // label3 in the editor shows the entry at index 2 of haupt.device, so the device
                // list is filled before the editor opens.
                Rufe(haupt, "fuelle_geraete_name");
                string name = null;
                Menue<frm_edit_geraete_ip>(haupt, "tsm_geraet_ip_Click", f => { name = Feld<Label>(f, "label3").Text; Text(f, "txt_ip2", "127.0.0.2"); });
                Assert.Equal(haupt.device.Items[2].ToString(), name);
                // One address per line for the four devices; only the second line was changed.
                Assert.Equal(new[] { "127.0.0.1", "127.0.0.2", "127.0.0.1", "127.0.0.1" }, Datei("geräte_adresse.aim"));
                // After saving, the handler refreshes the main form's address list as well.
                Assert.Equal("127.0.0.2", haupt.device_ip.Items[1].ToString());
            });
        }

        [Fact]
        public void Pruefparameter()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                Menue<frm_edit_pruefkonstanten>(haupt, "TSMpruefparamter_Click", f => Text(f, "txt_ua_ub_unter", "13,5"));
                // Line index 3 keeps the value exactly as typed, with its decimal comma.
                Assert.Equal("Spannung UA und UB unter;13,5", Datei("pruef_config_parameter.shsw")[3]);
                // So liest der Prüfablauf die Datei
                Type typ = typeof(frm_pruefsystem).Assembly.GetType("Switch_Pruefsoftware.Pruefablauf");
                // Creates Pruefablauf without running its constructor, so only Hauptfenster is
                // set; lade_pruefparamter reads the parameters through that main form.
                object ablauf = FormatterServices.GetUninitializedObject(typ);
                Setze(ablauf, "Hauptfenster", haupt);
                Rufe(ablauf, "lade_pruefparamter");
                // The string getter returns the value with a decimal point: "13,5" on disk becomes
                // "13.5".
                Assert.Equal("13.5", Rufe(ablauf, "get_paramter_str", 3));
                // Parameter 0 was never changed, so it keeps the default of 24 that the editor
                // wrote.
                Assert.Equal(24.0, Rufe(ablauf, "get_paramter", 0));
            });
        }

        [Fact]
        public void Admin_Passwort_aendern()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                Menue<frm_edit_admin_passwd>(haupt, "tsm_edit_admin_paswd_Click", f => Text(f, "txt_passwd", "neu123"));
                Assert.Equal("admin;neu123", Datei("passwd.aim")[0]);
                Assert.Equal("neu123", haupt.passwd);
                // Das alte Passwort öffnet keinen Editor mehr
                bool editor = false, verweigert = false;
                // The old password "test" is now rejected. The rejection comes as a message box,
                // which the queued action closes. The editor action must never run, and config.aim
                // must not appear.
                Passwort("test");
                Oberflaeche.Bediene<frm_edit_all_config>(f => { editor = true; f.Close(); });
                Oberflaeche.BedieneMeldung(m => { verweigert = true; m.Close(); });
                Rufe(haupt, "TMS_allconfig_Click", null, EventArgs.Empty);
                Assert.True(verweigert);
                Assert.False(editor || File.Exists(dir + "config.aim"));
            });
        }

        [Fact]
        public void Ungueltige_Adresse_wird_nicht_gespeichert()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                // gespeichert starts as true, so the final assertion also fails if the queued
                // action never runs.
                bool meldung = false, gespeichert = true;
                Oberflaeche.BedieneMeldung(m => { meldung = true; m.Close(); });
                // OK erst nach dem Timer-Tick, damit die Meldung bedient werden kann
                Oberflaeche.Bediene<frm_edit_geraete_ip>(f => f.BeginInvoke((Action)(() =>
                {
                    // 300 is outside the octet range of 0 to 255.
                    Text(f, "txt_ip3", "300.1.2.3");
                    Ok(f);
                    // Checked while the editor is still open, right after the rejected OK.
                    gespeichert = File.Exists(dir + "geräte_adresse.aim");
                    Feld<Button>(f, "btn_abbrechen").PerformClick();
                })));
                // Opened directly, without the menu handler or the password.
                new frm_edit_geraete_ip(haupt).ShowDialog();
                Assert.True(meldung);
                Assert.False(gespeichert || File.Exists(dir + "geräte_adresse.aim"));
            });
        }

        [Fact]
        public void Toleranzen_Auswahl_wird_zum_Vergleichswert_der_Pruefung()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                // With T = Form the action matches any visible form, so it depends on the password
                // action having been queued first.
                Menue<Form>(haupt, "tsm_toleranzenm_Click", f =>
                {
                    // 0.2 becomes the maximum of the "Prüfung_1_0_2" line, saved as "0,2" with a
                    // decimal comma.
                    Feld<NumericUpDown>(f, "num_4_pruef2_max").Value = 0.2m;
                    foreach (string combo in new[] { "cmb_link_status_4", "cmb_duplex_status_4", "cmb_speed_status_4" })
                        Feld<ComboBox>(f, combo).SelectedIndex = 0;
                });
                string[] zeilen = Datei("Prueftoleranz_4.aim");
                // The minimum in this line is written with three decimals, while the maximum keeps
                // the format it was entered in.
                Assert.Equal("Prüfung_1_0_2;-0,010;0,2;Stromaufnahme des Moduls - Prüfung UA=0V und UB=24V - Strom UB", zeilen[1]);
                // "up", "Full" und "100" werden als die Texte gespeichert, die shsw_ethernet.Port_info liefert
                Assert.Equal(new[] { "true", "Full-Duplex", "100" }, zeilen.Skip(2).Take(3).Select(z => z.Split(';')[1]));
                // The 8-port file is written as well, with seven lines, even though only 4-port
                // controls were changed.
                Assert.Equal(7, Datei("Prueftoleranz_8.aim").Length);
                Assert.True((bool)Rufe(haupt, "check_Prueftoleranz"));
            });
        }

        [Fact]
        public void Gespeicherter_Wert_ausserhalb_des_Bereichs_wird_gemeldet()
        {
            // Seven valid lines; schlecht differs from gut only in the first line, where the
            // minimum is -5.
            string[] gut = { "1;0,1;0,2;a", "2;0,1;0,2;b", "3;true;;c", "4;Full-Duplex;;d", "5;100;;e", "6;90;120;f", "7;0;0;g" };
            string[] schlecht = new[] { "1;-5;0,2;a" }.Concat(gut.Skip(1)).ToArray();
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                // Each pass puts the bad data into a different file, so the range check must cover
                // both files.
                foreach (var dateien in new[] { new[] { schlecht, gut }, new[] { gut, schlecht } })   // 8 Port, dann 4 Port
                {
                    File.WriteAllLines(dir + "Prueftoleranz_8.aim", dateien[0]);
                    File.WriteAllLines(dir + "Prueftoleranz_4.aim", dateien[1]);
                    bool meldung = false;
                    // A new action is queued on each pass, because an action is removed once it
                    // has run.
                    Oberflaeche.BedieneMeldung(m => { meldung = true; m.Close(); });
                    // Calling the Load handler directly runs the check without showing the editor.
                    Rufe(new frm_edit_toleranzen(haupt), "frm_edit_toleranzen_Load", null, EventArgs.Empty);
                    Assert.True(meldung);
                }
            });
        }

        [Fact]
        public void Wartezeiten_gespeichert_und_wieder_geladen()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                Menue<frm_edit_aktualisierungszeiten>(haupt, "tsm_aktualisierungswartezeiten_Click", f => Feld<NumericUpDown>(f, "num_mvk_aktuzeit").Value = 1234);
                // Saving writes 28 lines into the mvkpush file as well as into the mvk file.
                Assert.Equal(28, Datei("wait_Laufzeit_aktual_mvkpush.aim").Length);
                Assert.EndsWith(";1234", Datei("wait_Laufzeit_aktual_mvk.aim")[27]);
                // A new editor loads the value back from the file, which shows that saving and
                // loading use the same line.
                var editor = new frm_edit_aktualisierungszeiten(haupt);
                Rufe(editor, "frm_edit_aktualisierungszeiten_Load", null, EventArgs.Empty);
                Assert.Equal(1234, Feld<NumericUpDown>(editor, "num_mvk_aktuzeit").Value);
            });
        }

        [Fact]
        public void Erster_Start_Voreinstellungen_lesbar_und_gespeicherte_Werte_bleiben()
        {
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                // Six editors, each opened with only OK pressed, so only their defaults are
                // written.
                Func<Form>[] editoren = { () => new frm_edit_all_config(haupt), () => new frm_edit_ausgabe(haupt), () => new frm_edit_geraete_ip(haupt),
                    () => new frm_edit_pruefkonstanten(haupt), () => new frm_edit_admin_passwd(haupt), () => new frm_edit_toleranzen(haupt) };
                // Leerer Konfigordner: OK mit den Voreinstellungen ergibt Dateien, die frm_pruefsystem liest
                foreach (var editor in editoren) { Oberflaeche.Bediene<Form>(Ok); editor().ShowDialog(); }
                // Every reader must return true on the files that OK alone has produced.
                foreach (string leser in new[] { "lade_config_algemein", "get_ausgabe_art", "fuelle_geraete_addressen", "check_Pruefparameter", "check_passwd", "check_Prueftoleranz" })
                    Assert.True((bool)Rufe(haupt, leser), leser);
                // Die Vorgaben für Link, Duplex und Geschwindigkeit sind die Texte, die shsw_ethernet.Port_info liefert
                foreach (string datei in new[] { "Prueftoleranz_8.aim", "Prueftoleranz_4.aim" })
                    Assert.Equal(new[] { "true", "Full-Duplex", "100" }, Datei(datei).Skip(2).Take(3).Select(z => z.Split(';')[1]));
                Assert.Equal("test", haupt.passwd);
                // Vorhandene Werte zeigt der Editor an: erneutes OK schreibt dieselben Dateien
                File.WriteAllLines(dir + "config.aim", new[] { "einheiten;true", "artikelnummer;false", "artikelnummer_auto;true", "auftragsnummer;true",
                    "auftragsnummer_auto;false", "mengen_eingabe;false", "artikelnummer_only_FT;true" });
                File.WriteAllLines(dir + "ausgabe.aim", new[] { "Ausgabe#1#1#0#1", "frei 1#x", "Datenbank#db#u#p#pruef#5433", "Datei#/tmp/a#FT1#HFT1#0",
                    "frei 4#y", "Valdalio#srv#uid#pwd#mts#7#ordner#1#1#0#2" });
                File.WriteAllLines(dir + "geräte_adresse.aim", new[] { "10.0.0.1", "10.0.0.2", "10.0.0.3", "10.0.0.4" });
                File.WriteAllLines(dir + "pruef_config_parameter.shsw", new[] { "Spannung UA normal;23.5", "Spannung UB normal;23.0", "Strombegrenzung;0.4", "Spannung UA und UB unter;15,00" });
                File.WriteAllLines(dir + "passwd.aim", new[] { "meister;geheim" });
                // Records every file in the directory after the second set of files has been
                // written, including the Prueftoleranz files from the first round.
                var vorher = Directory.GetFiles(dir).ToDictionary(d => d, File.ReadAllText);
                foreach (var editor in editoren) { Oberflaeche.Bediene<Form>(Ok); editor().ShowDialog(); }
                // Compares the complete text, so an editor must load and write back every field
                // unchanged, including formats such as "15,00" next to "23.5".
                foreach (var d in vorher) Assert.Equal(d.Value, File.ReadAllText(d.Key));
            });
        }
    }
}
