/*
 * Runs the whole program end to end through its real forms on an STA thread and checks what it
 * leaves behind. Konfig writes the configuration folder the program reads at start; handlers for
 * each modal dialog (device check, order entry, serial number, result messages, password) are
 * registered through Oberflaeche.Bediene before the action that opens that dialog. Starte then
 * creates and shows the main form, whose Load runs the whole start-up, and Teil, Weiter and Ende
 * drive one part, the next order step and a shutdown. Meldungen records every message box into a
 * shared list that assertions search afterwards. Results are read from form fields, result files,
 * the Cube's web page on port 80, and the PostgreSQL and MariaDB databases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Npgsql;
using Xunit;
using static Switch_Pruefsoftware.Tests.Zugriff;

namespace Switch_Pruefsoftware.Tests
{
    /// <summary>
    /// Der ganze Programmlauf wie Program.Main: new frm_pruefsystem() und Show() führen frm_pruefsystem_Load aus.
    /// Braucht die Stand-ins (Netzteil 5025, Cube 80 mit CUBE_EINGAENGE=/tmp/cube_eingaenge_test.txt, Analysator 9500,
    /// MVCAM_BILD=stubs/kamera.png), PostgreSQL und MariaDB wie scripts/test.sh, HOME als frischer Ordner.
    /// </summary>
    public class AblaufTests
    {
        /// <summary>
        /// Written into passwd.aim by Konfig and typed into every password dialog; the start test
        /// checks that the program read exactly this value.
        /// </summary>
        const string Passwort = "geheim";
        const string Eingaenge_Datei = "/tmp/cube_eingaenge_test.txt";
        /// <summary>
        /// Configuration folder under the user profile; with HOME set to a fresh folder each run
        /// starts from an empty directory.
        /// </summary>
        static readonly string Dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Pruef_config_switch") + "/";
        /// <summary>
        /// Each line is step number;minimum;maximum;name with decimal commas, e.g.
        /// "1;0,100;0,200;Strom UA" accepts 100 to 200 mA, which covers the 120 mA the power supply
        /// load draws.
        /// </summary>
        static readonly string[] Toleranz_gut = { "1;0,100;0,200;Strom UA", "2;0,100;0,200;Strom UB", "3;True;;Link", "4;Full-Duplex;;Duplex", "5;100;;Geschwindigkeit", "6;90;120;Durchsatz", "7;0;0;Verlorene Pakete" };
        // Die Last des Netzteils (0,12 A) erreicht 0,5 A nie: der erste Prüfschritt fällt durch.
        static readonly string[] Toleranz_schlecht = new[] { "1;0,500;0,600;Strom UA" }.Concat(Toleranz_gut.Skip(1)).ToArray();
        // LED-Punkte passend zum Kamerabild (rot x=120, grün x=240, gelb x=360, schwarz in der Ecke)
        static readonly Dictionary<string, string> Punkte = new Dictionary<string, string> {
            { "UA normal", "240;240;grün;UA" }, { "UB normal", "240;240;grün;UB" }, { "UA und UB unter", "120;240;rot;UA_UB" },
            { "kein Link", "40;40;kein Licht;Link" }, { "100 MBit", "240;240;grün;Link" }, { "10 MBit", "360;240;gelb;Link" } };
        /// <summary>
        /// Name of the first test step as it appears in failure texts, result files and the
        /// database.
        /// </summary>
        const string P101 = "P1.0.1 - Stromaufnahme des Moduls - Prüfung UA=24V und UB=0V - Strom UA";

        static void Text(Form f, string name, string wert) => ((Control)Feld(f, name)).Text = wert;
        /// <summary>
        /// 17 timestamp digits plus "1" give the 18 digits the serial dialog accepts, and
        /// millisecond resolution keeps serials distinct between tests.
        /// </summary>
        static string Serial() => DateTime.Now.ToString("yyyyMMddHHmmssfff") + "1";

        /// <summary>Schreibt den vollständigen Konfigurationsordner so, wie ihn die Leser des Programms erwarten.</summary>
        static void Konfig(string ausgabe = "0#0#0#0", string datei = "#Station_FT#Station_HFT#0", string valdalio = "127.0.0.1#pruefer#pruefer#mtsdb#10#C:\\Fehler\\#0#0#0#1")
        {
            Directory.CreateDirectory(Dir);
            File.WriteAllLines(Dir + "passwd.aim", new[] { "admin;" + Passwort });
            File.WriteAllLines(Dir + "config.aim", new[] { "einheiten;true", "artikelnummer;true", "artikelnummer_auto;false", "auftragsnummer;true", "auftragsnummer_auto;false", "mengen_eingabe;true", "artikelnummer_only_FT;false" });
            // Four device addresses, all local; the start test expects exactly four rows in the
            // device check list.
            File.WriteAllLines(Dir + "geräte_adresse.aim", Enumerable.Repeat("127.0.0.1", 4));
            File.WriteAllLines(Dir + "ausgabe.aim", new[] { "Ausgabe#" + ausgabe, "Konfig 1#", "Datenbank#127.0.0.1#pruefer#pruefer#pruefablauf#5432", "Datei#" + datei, "Konfig 4#", "Valdalio#" + valdalio });
            Toleranz(Toleranz_gut);
            File.WriteAllLines(Dir + "pruef_config_parameter.shsw", new[] { "Spannung UA normal;24,00", "Spannung UB normal;24,00", "Strombegrenzung;0,50", "Spannung UA und UB unter;14,00" });
            File.WriteAllLines(Dir + "led_config_all.shsw", new[] { "Radius;14;", "Rot;2,7;", "Grün;2,4;", "Gelb;", "nur Licht;5;", "Kein Licht;4;" });
            File.WriteAllLines(Dir + "led_test.shsw", Punkte.Keys);
            // For both adapters every LED check gets a point file and an exposure file, so the
            // camera check finds its data whichever adapter the Cube reports.
            foreach (int adapter in new[] { 1, 2 })
                foreach (var p in Punkte)
                {
                    File.WriteAllLines(Dir + adapter + "_" + p.Key + ".shsw", new[] { p.Value });
                    File.WriteAllText(Dir + adapter + "_" + p.Key + ".shsw.expose", "10000;10000;1");   // ein Bild je Prüfung
                }
        }

        /// <summary>
        /// Both the 4-port and 8-port tolerance files get the same lines; tests call this again
        /// between parts so the next part is judged by the new limits.
        /// </summary>
        static void Toleranz(string[] zeilen) { foreach (string n in new[] { "4", "8" }) File.WriteAllLines(Dir + "Prueftoleranz_" + n + ".aim", zeilen); }

        /// <summary>Eingänge des Cube-Stand-ins: die Vorgabe aus stubs/cube_eingaenge.txt mit geänderten Kanälen ("X0:05=0").</summary>
        static void Eingaenge(params string[] aenderungen)
        {
            // Walks up from the test assembly's folder until a folder containing
            // stubs/cube_eingaenge.txt is found.
            string dir = Path.GetDirectoryName(typeof(AblaufTests).Assembly.Location);
            while (!File.Exists(Path.Combine(dir, "stubs", "cube_eingaenge.txt"))) dir = Path.GetDirectoryName(dir);
            // Keyed by the channel before '=', e.g. "X0:05=0" replaces the default line for X0:05;
            // a channel given twice makes ToDictionary throw, and no arguments rewrite the
            // defaults unchanged.
            var neu = aenderungen.ToDictionary(a => a.Split('=')[0]);
            File.WriteAllLines(Eingaenge_Datei, File.ReadAllLines(Path.Combine(dir, "stubs", "cube_eingaenge.txt")).Select(z => neu.ContainsKey(z.Split('=')[0]) ? neu[z.Split('=')[0]] : z));
        }

        // Was in einem Bediene-Handler ein weiteres modales Fenster öffnet, läuft über BeginInvoke: während seines Ticks tickt
        // der Timer von Oberflaeche nicht. Meldungsfenster (MessageBox): mitgeschrieben, mit OK beantwortet oder mit der passenden Antwort.
        List<string> meldungen = new List<string>();
        /// <summary>
        /// Pairs of a text fragment and the button to answer with; each pair is removed once used,
        /// so two identical questions need two entries.
        /// </summary>
        List<Tuple<string, DialogResult>> antworten = new List<Tuple<string, DialogResult>>();
        /// <summary>
        /// The handler handles only one form per registration, so it registers itself again first
        /// to keep catching later messages; gesehen stops a form that is offered twice from being
        /// logged or answered twice.
        /// </summary>
        void Meldungen(params Tuple<string, DialogResult>[] a)
        {
            antworten.AddRange(a);
            var gesehen = new HashSet<Form>();
            Action<Form> m = null;
            m = f =>
            {
                Oberflaeche.BedieneMeldung(m);
                if (!gesehen.Add(f)) return;
                // The logged text is the window title plus all string fields of the form, so
                // assertions can match message text even when it sits in a label-backing field.
                string text = f.Text + ": " + string.Join(" ", f.GetType().GetFields(Alle).Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f)));
                meldungen.Add(text);
                // First registered fragment contained in the text wins; with no match the message
                // is answered with OK.
                var antwort = antworten.FirstOrDefault(x => text.Contains(x.Item1));
                if (antwort != null) antworten.Remove(antwort);
                // BeginInvoke: die Einzelschritt-Meldung läuft auf dem Prüfthread
                f.BeginInvoke((Action)(() => f.DialogResult = antwort?.Item2 ?? DialogResult.OK));
            };
            Oberflaeche.BedieneMeldung(m);
        }
        /// <summary>Ausgang des Cube-Stand-ins auf Seite 102 ("01" an, "00" aus).</summary>
        static string Ausgang(string kanal) => Regex.Match(new WebClient { Proxy = null }.DownloadString("http://127.0.0.1/index.sht?reqid=1&page=102&sub=10"), kanal + "<.*?value=\"(\\d+)\"").Groups[1].Value;

        static Tuple<string, DialogResult> Antwort(string text, DialogResult r) => Tuple.Create(text, r);

        /// <summary>
        /// Keeps the message loop running in 10 ms steps until the time is up or bis returns true;
        /// it returns silently on timeout, so callers assert the state afterwards.
        /// </summary>
        static void Pumpe(int ms, Func<bool> bis = null) { for (var ende = DateTime.Now.AddMilliseconds(ms); DateTime.Now < ende && (bis == null || !bis()); Thread.Sleep(10)) Application.DoEvents(); }

        static void PasswortEingabe() => Oberflaeche.Bediene<frm_passwort>(f => { Text(f, "txt_passwort", Passwort); Klick(f, "btn_ok"); });

        /// <summary>Start wie Program.Main: Gerätecheck OK, Auftrag erfassen (Menge 1), dann die Seriennummer-Eingabe(n).</summary>
        static frm_pruefsystem Starte(Action<frm_device_check> geraete = null, params string[] seriennummern)
        {
            // Registration order matters: frm_pruefsystem_Load opens the device check, order entry
            // and serial dialogs in this order, and all handlers must exist before Show.
            Oberflaeche.Bediene<frm_device_check>(f => { geraete?.Invoke(f); Klick(f, "btn_ok"); });
            Oberflaeche.Bediene<frm_erfassung>(f => { Text(f, "txt_artikelnummer", "A-100"); Text(f, "txt_auftragsnummer", "4711"); Text(f, "txt_menge", "1"); Klick(f, "btn_ok"); });
            Seriennummern(seriennummern);
            var haupt = new frm_pruefsystem();
            haupt.Show();    // frm_pruefsystem_Load: der ganze Start
            return haupt;
        }

        /// <summary>Je Seriennummer-Eingabe: Nummer scannen und OK; null bricht ab.</summary>
        static void Seriennummern(params string[] nummern)
        {
            // A null is always appended, so the last serial dialog is cancelled:
            // Seriennummern("x") enters x in the first dialog and cancels the second, while no
            // numbers cancels the first.
            foreach (string s in nummern.Concat(new string[] { null }))
                Oberflaeche.Bediene<frm_serial>(f => { if (s == null) Klick(f, "btn_abbrechen"); else { Text(f, "txt_serial", s); Klick(f, "btn_ok"); } });
        }

        /// <summary>Im Debug-Start ist "bei Fehler fortsetzen" an: über das Menü (Passwort) abschalten, sobald trm_device den Haken gesetzt hat.</summary>
        static void Fortsetzen_aus(frm_pruefsystem haupt)
        {
            // Waits up to 3 s for the timer to tick the menu item; the click below only switches
            // it off if it is already checked.
            Pumpe(3000, () => ((ToolStripMenuItem)Feld(haupt, "tsm_beiFehlerPrüfungFortsetzen")).Checked);
            PasswortEingabe();
            Menue(haupt, "tsm_beiFehlerPrüfungFortsetzen_Click");
            Assert.False(haupt.ignore_error);
            // Gives trm_device a tick after switching off, so the main form's state matches the
            // menu before a part runs.
            Pumpe(1200);   // trm_device nimmt den Haken weg
        }

        /// <summary>Benutzereingabe → Auftrag erfassen, Nein: der Auftrag läuft mit den nächsten Teilen weiter (null: Eingaben bedient der Aufrufer).</summary>
        void Weiter(frm_pruefsystem haupt, params string[] seriennummern)
        {
            // Queued so the "Neuer Auftrag" question during the order step is answered No and the
            // current order keeps running.
            antworten.Add(Antwort("Neuer Auftrag", DialogResult.No));
            Oberflaeche.Bediene<frm_device_check>(f => Klick(f, "btn_ok"));
            // With null the caller registers its own serial dialog handlers or none, e.g. when the
            // quantity is already reached.
            if (seriennummern != null) Seriennummern(seriennummern);
            Menue(haupt, "TSM_auftrag_Click");
        }

        /// <summary>Meldungen vor (OK) und nach der Prüfung eines Teils; ergebnis bekommt "PASS|Text" oder "FAIL|Fehler bei: ...".</summary>
        static void Teil(List<string> ergebnis, Action waehrend = null, Action danach = null)
        {
            // The first message (before the part) is confirmed; waehrend then runs while the part
            // is being tested.
            Oberflaeche.Bediene<frm_Meldungen>(f => { Klick(f, "btn_ok"); waehrend?.Invoke(); });
            // Records the result as verdict label and text label joined by "|", then danach runs
            // before the message is closed.
            Oberflaeche.Bediene<frm_Meldungen>(f => { ergebnis.Add(((Control)Feld(f, "lbl_meldung")).Text + "|" + ((Control)Feld(f, "lbl_text")).Text); danach?.Invoke(); Klick(f, "btn_ok"); });
        }

        /// <summary>Beenden ohne Environment.Exit und ohne den endlosen Cube-Thread im Testprozess.</summary>
        static void Ende(frm_pruefsystem haupt)
        {
            // A delegate built on the same target and method compares equal, so this removes the
            // program's own closing handler and closing no longer ends the process.
            haupt.FormClosing -= (FormClosingEventHandler)Delegate.CreateDelegate(typeof(FormClosingEventHandler), haupt, "frm_pruefsystem_FormClosing");
            ((System.Windows.Forms.Timer)Feld(haupt, "trm_input")).Enabled = false;
            var cube = (Thread)Feld(haupt, "Cubeworker");
            // The Cube worker loops without end, so it is aborted and joined for up to 5 s before
            // the next test opens the same Cube.
            cube.Abort();
            cube.Join(5000);
        }

        [Fact]
        public void Start_laedt_Konfig_verbindet_Geraete_prueft_sie_und_erfasst_Auftrag()
        {
            Konfig();
            string[][] geraete = null;
            Oberflaeche.Sta(() =>
            {
                // The device list is read inside the dialog handler, before OK closes the dialog.
                var haupt = Starte(f => geraete = ((ListView)Feld(f, "lst_geraete")).Items.Cast<ListViewItem>()
                    .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
                Ende(haupt);
                Assert.Equal(Passwort, haupt.passwd);                    // passwd.aim
                Assert.True(haupt.artikelnummer && haupt.auftragsnummer && haupt.mengen_eingabe && haupt.einheiten);
                Assert.Equal("Switch_4_FT", Label(haupt, "lbl_adapter")); // Adaptercode 2 aus dem Cube
                Assert.Equal(0, haupt.modul_typ);
                Assert.Equal("A-100|4711|1", haupt.lbl_Artikelnummer.Text + "|" + haupt.lbl_Auftragsnummer.Text + "|" + haupt.lbl_menge.Text);
                Assert.True(((MenuStrip)Feld(haupt, "menuStrip1")).Enabled);   // Seriennummer abgebrochen: Menü wieder frei
            });
            Assert.Equal(4, geraete.Length);
            // Every row after its first column must show the local address and a successful
            // connection.
            Assert.All(geraete, g => Assert.Equal(new[] { "127.0.0.1", "Verbindung hergestellt" }, g.Skip(1)));
        }

        [Fact]
        public void Fehlteil_dann_Gutteil_bis_Menge_erreicht_Ergebnis_an_Datei_angehaengt()
        {
            string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(ordner);
            // Both serials share the timestamp digits but differ in the last digit, and only the
            // second has a result file in the folder.
            string ohne_datei = Serial(), serial = Serial().Substring(0, 17) + "2";
            File.WriteAllLines(Path.Combine(ordner, serial + ".txt"), new[] { "Wareneingang" });
            Konfig("0#0#1#0", ordner + "#Endpruefung_FT#Endpruefung_HFT#1");    // Datei muss vorhanden sein
            var ergebnis = new List<string>();
            string[] zaehler = null;
            bool abgelehnt = false;
            Oberflaeche.Sta(() =>
            {
                Meldungen();
                var haupt = Starte();
                // Without continue-on-error a failing step ends the part, so the first part fails
                // at the current measurement.
                Fortsetzen_aus(haupt);
                // The first part is judged against 500 to 600 mA and fails on the 120 mA
                // measurement.
                Toleranz(Toleranz_schlecht);
                // 1. Teil: eine Nummer ohne Ergebnisdatei wird abgewiesen, die mit Datei genommen
                Oberflaeche.Bediene<frm_serial>(f => f.BeginInvoke((Action)(() =>
                {
                    // After OK with a serial that has no result file the dialog is still visible,
                    // which is taken as the rejection.
                    Text(f, "txt_serial", ohne_datei); Klick(f, "btn_ok"); abgelehnt = f.Visible;
                    Text(f, "txt_serial", serial); Klick(f, "btn_ok");
                    Seriennummern(serial);   // 2. Teil; danach ist die Menge erreicht und es folgt keine Eingabe mehr
                })));
                // Good limits are restored while the failure message is open, so the second part
                // passes.
                Teil(ergebnis, danach: () => Toleranz(Toleranz_gut));
                Teil(ergebnis);
                Weiter(haupt, null);
                zaehler = new[] { "lbl_ges", "lbl_anz_gut", "lbl_anz_schlecht" }.Select(l => Label(haupt, l)).ToArray();
                Ende(haupt);
            }, 240000);
            Assert.True(abgelehnt);
            Assert.Contains(meldungen, m => m.Contains("Ungültige Seriennummer"));
            Assert.Equal(new[] { "FAIL|Fehler bei: " + P101, "PASS|" }, ergebnis);
            // Total, good and bad counters after one failed and one passed part.
            Assert.Equal(new[] { "2", "1", "1" }, zaehler);
            string[] datei = File.ReadAllLines(Path.Combine(ordner, serial + ".txt"));
            Assert.Equal("Wareneingang", datei[0]);
            // Each tested part appends its own block to the same file, so both verdicts follow the
            // original first line.
            Assert.Equal(new[] { "Gut_geprüft \tFalse", "Gut_geprüft \tTrue" }, datei.Where(z => z.StartsWith("Gut_geprüft")));
            Assert.Equal(new[] { "[Endpruefung_FT]=[NIO]", "[Endpruefung_FT]=[OK]" }, datei.Where(z => z.StartsWith("[")));
            Assert.Contains("Serial \t" + serial, datei);
            // Step name, minimum, maximum and measured value are tab-separated, with the limits
            // converted to mA.
            Assert.Contains(P101 + "\t500 mA\t600 mA\t120 mA\t", datei);
            Assert.Contains(datei, z => z.StartsWith("Prüfe Link-Status-LEDs  -  Farbe: Gelb\t\t\tok"));
            Assert.False(File.Exists(Path.Combine(ordner, ohne_datei + ".txt")));
        }

        [Fact]
        public void Gutteil_in_lokale_und_zentrale_Datenbank_mit_Laser_und_Pruefschritten_und_Menues()
        {
            string serial = Serial();
            Konfig("0#1#0#1", valdalio: "127.0.0.1#pruefer#pruefer#mtsdb#10#C:\\Fehler\\#1#1#0#1");   // Laser, Einzelschritte
            Eingaenge("X2:00=1", "X2:01=0");    // Adapter 1: Switch_4_HFT
            var ergebnis = new List<string>();
            try
            {
                Oberflaeche.Sta(() =>
                {
                    Meldungen();
                    Teil(ergebnis);
                    var haupt = Starte(null, serial);    // Debug: bei Fehler fortsetzen bleibt an, es gibt keinen
                    Menue(haupt, "valdalioDBInfoToolStripMenuItem_Click");
                    Menue(haupt, "valdalioDBTestToolStripMenuItem_Click");
                    Ende(haupt);
                }, 180000);
            }
            finally { Eingaenge(); }
            Assert.Equal(new[] { "PASS|" }, ergebnis);
            // The message logged while the run is in progress includes the link state.
            Assert.Contains(meldungen, m => m.Contains("Link: True"));
            using (var pg = new NpgsqlConnection("Server=127.0.0.1;Database=pruefablauf;User ID=pruefer;Password=pruefer"))
            {
                pg.Open();
                var cmd = new NpgsqlCommand("SELECT string_agg(concat_ws('|', \"Gut_geprüft\", \"Auftragsnummer\", \"Artikelnummer\", \"Anz_Pruefung\", \"Pruef_Name_0\", \"Pruef_0_IST\"), ';') FROM hft_switch_4 WHERE \"Serial\" = @s", pg);
                cmd.Parameters.AddWithValue("s", serial);
                Assert.Equal("True|4711|A-100|30|" + P101 + "|120 mA", cmd.ExecuteScalar());   // genau eine Zeile
            }
            using (var my = new MySqlConnection("Server=127.0.0.1;Database=mtsdb;Uid=pruefer;Pwd=pruefer"))
            {
                my.Open();
                var cmd = new MySqlCommand("SELECT CONCAT_WS('|', p.auftrag, p.gut, p.ft, d.gut, (SELECT COUNT(*) FROM testfall WHERE protokoll_id = p.id), " +
                    "(SELECT COUNT(*) FROM pruefschritt WHERE protokoll_id = p.id), (SELECT name FROM testfall WHERE protokoll_id = p.id AND nr = 0), " +
                    "(SELECT COUNT(*) FROM testfall WHERE protokoll_id = (SELECT MAX(id) FROM pruefprotokoll) AND name = 'P1.0.44 - Prüfe MBITS')) " +
                    "FROM pruefprotokoll p JOIN produkt d ON d.protokoll_id = p.id WHERE p.seriennummer = @s", my);
                cmd.Parameters.AddWithValue("@s", serial);
                // The last subquery looks at the newest protocol, which is the one the database
                // test menu wrote after the part.
                Assert.Equal("4711|1|0|1|31|31|Laserablauf|1", cmd.ExecuteScalar());   // 30 Schritte + Laser; letztes Protokoll vom Menü-Test
            }
        }

        [Fact]
        public void Schrankueberwachung_Eingaenge_Adapter_Notaus_erst_beim_zweiten_Mal_Infofenster()
        {
            Konfig();
            try
            {
                Oberflaeche.Sta(() =>
                {
                    var haupt = Starte();
                    // Der Test tickt trm_input selbst: zwei Notaus-Ticks enden in Application.Restart.
                    ((System.Windows.Forms.Timer)Feld(haupt, "trm_input")).Enabled = false;
                    Action tick = () => Menue(haupt, "trm_input_Tick");
                    Eingaenge("X0:05=0", "X0:04=0", "X1:00=1", "X2:00=1", "X2:01=1");    // Notaus, 24-V-Sicherung aus, Start, Adapter 3
                    // Waits until the program has read the changed inputs from the Cube before
                    // ticking by hand.
                    Pumpe(10000, () => haupt.notaus && haupt.start && (string)Feld(haupt, "adapter_bin_OT") == "000000011");
                    tick();
                    // One emergency-stop tick only counts up and keeps the main window open.
                    Assert.Equal(1, Feld(haupt, "notaus_trys"));
                    Assert.True(haupt.Visible);
                    Assert.Equal("Status: True    False", Label(haupt, "label7"));
                    Assert.Contains("24Volt: False", Label(haupt, "lbl_Schrank"));
                    Assert.Contains("Adapter_OT: 000000011", Label(haupt, "lbl_Schrank"));
                    Eingaenge("X2:00=1", "X2:01=1");
                    Pumpe(10000, () => !haupt.notaus);
                    tick();
                    Assert.Equal(0, Feld(haupt, "notaus_trys"));          // ein freier Tick setzt den Zähler zurück
                    // Adapter inputs X2:00 and X2:01 both set give the 8-port HFT module, checked
                    // below after a device tick.
                    haupt.check_cube_adapter();
                    Menue(haupt, "trm_device_Tick");
                    Assert.Equal("Switch_8_HFT|1|True|False", Label(haupt, "lbl_adapter") + "|" + haupt.modul_typ + "|" + haupt.HFT + "|" + haupt.FT);
                    // Schrank Info Fenster: im Debug-Start an, das Menü schaltet um (Passwort)
                    var schrank = haupt.Controls.Find("lbl_Schrank", true)[0];
                    PasswortEingabe();
                    Menue(haupt, "tsm_schrnak_info_fenster_Click");
                    Assert.False(schrank.Visible);
                    // A device tick between the two switches, so the window state is refreshed
                    // before it is toggled back.
                    Menue(haupt, "trm_device_Tick");
                    PasswortEingabe();
                    Menue(haupt, "tsm_schrnak_info_fenster_Click");
                    Assert.True(schrank.Visible);
                    Ende(haupt);
                });
            }
            finally { Eingaenge(); }
        }

        [Fact]
        public void Einzelschritt_haelt_mit_Messwert_ohne_Fortsetzen_endet_Teil_am_Fehler()
        {
            Konfig();
            var ergebnis = new List<string>();
            int zeilen = -1;
            Oberflaeche.Sta(() =>
            {
                // The hold question is answered with Cancel, which switches single-step mode off
                // for the rest of the run.
                Meldungen(Antwort("Prüfung wird angehaltet", DialogResult.Cancel));
                var haupt = Starte();
                Fortsetzen_aus(haupt);
                PasswortEingabe();
                Menue(haupt, "TSM_pruef_hold_Click");
                Assert.True(haupt.hold_on);
                Toleranz(Toleranz_schlecht);
                // The step list is counted while the result message is shown, before the next part
                // clears it.
                Teil(ergebnis, danach: () => zeilen = ((ListView)haupt.Controls.Find("lst_pruefung", true)[0]).Items.Count);
                Weiter(haupt, Serial());
                Assert.False(haupt.hold_on);     // Abbrechen im Einzelschritt: weiter ohne Halt
                Ende(haupt);
            });
            Assert.Contains(meldungen, m => m.Contains(P101) && m.Contains("Aktueller Messwert: 120 mA"));
            Assert.Contains(meldungen, m => m.Contains("ohne Unterbrechung fortgesetzt"));
            Assert.Equal(new[] { "FAIL|Fehler bei: " + P101 }, ergebnis);
            // Only the failing first step is listed, so no step ran after the failure.
            Assert.Equal(1, zeilen);             // nach dem ersten Fehler lief kein Schritt mehr
        }

        [Fact]
        public void Toleranzzeile_ohne_Spalte_endet_Schritt_mit_Meldung_und_Netzteil_aus()
        {
            Konfig();
            // The first step's line has only a minimum, so reading its maximum fails inside the
            // step.
            Toleranz(new[] { "1;0,100" }.Concat(Toleranz_gut.Skip(1)).ToArray());
            // The test holds its own power supply connection and passes it to the test run, so it
            // can read the output state afterwards.
            var netzteil = new hameg_netzteil("127.0.0.1", 5025);
            Assert.Equal("Verbindung hergestellt", netzteil.open_socket());
            object ergebnis = null;
            Oberflaeche.Sta(() =>
            {
                Meldungen();
                var haupt = new frm_pruefsystem { config_dir = Dir };
                Func<ListView> liste = () => { var l = new ListView(); var h = l.Handle; return l; };   // Invoke braucht das Handle
                // The test sequence is created directly by type name, so only the single step
                // runs, without the main form's start-up.
                object ablauf = Activator.CreateInstance(typeof(frm_pruefsystem).Assembly.GetType("Switch_Pruefsoftware.Pruefablauf"),
                    haupt, liste(), liste(), netzteil, new shsw_ethernet("127.0.0.1", 9500), new mvcam(haupt, Dir), 0, true);
                ergebnis = Rufe(ablauf, "pruefung1_0_1");
            });
            // The step reports failure instead of throwing, and the message names the failing
            // function.
            Assert.Equal(false, ergebnis);
            Assert.Contains(meldungen, m => m.Contains("Fehler in Funktion: pruefung1_0_1"));
            // After the error the step switched output 1 of the power supply off.
            Assert.False(netzteil.get_output_state(1));
            netzteil.close_socket();
        }

        [Fact]
        public void Neuer_Cube_setzt_Ausgaenge_zurueck_und_schaltet_beim_ersten_Aufruf()
        {
            Type typ = typeof(frm_pruefsystem).Assembly.GetType("Switch_Pruefsoftware.valdalio_cube");
            var stand = new List<string>();
            Oberflaeche.Sta(() =>
            {
                var haupt = new frm_pruefsystem();
                Func<int, object> cube = port => Activator.CreateInstance(typ, haupt, "127.0.0.1", port);
                Rufe(cube(80), "set_output", 0, 5, true, 2);
                stand.Add(Ausgang("X0:05"));
                // Each new Cube resets all outputs first, so channel 5 from the previous object
                // reads "00" next to channel 2's "01".
                Rufe(cube(80), "set_output", 0, 2, true, 2);    // das Zurücksetzen davor löscht auch Kanal 5
                stand.Add(Ausgang("X0:05") + Ausgang("X0:02"));
                Assert.False((bool)Rufe(cube(80), "get_port_status", 0, 2, false, 2));   // ohne Verbindung nur der Zwischenspeicher
                Assert.Equal("Fehler! Verbindung fehlgeschlagen!", Rufe(cube(1), "open_socket"));   // Port weist ab
            });
            // "01" after the first set, then "00" for channel 5 followed by "01" for channel 2.
            Assert.Equal(new[] { "01", "0001" }, stand);
        }

        [Fact]
        public void Cube_Ausgang_setzen_und_loeschen()
        {
            Konfig();
            var stand = new List<string>();
            Oberflaeche.Sta(() =>
            {
                var haupt = Starte();
                Ende(haupt);   // der Cube-Thread teilt sich den Socket mit den Menüpunkten: er ruht hier
                Menue(haupt, "setOutputToolStripMenuItem_Click");
                stand.Add(Ausgang("X0:02"));
                Menue(haupt, "clearOutputToolStripMenuItem_Click");
                stand.Add(Ausgang("X0:02"));
            });
            Assert.Equal(new[] { "01", "00" }, stand);
        }

        [Fact]
        public void Beenden_waehrend_der_Pruefung_fragt_Nein_behaelt_das_Programm()
        {
            Konfig();
            var ergebnis = new List<string>();
            bool offen = false;
            Oberflaeche.Sta(() =>
            {
                // Only the quit question is answered No; every other message gets OK.
                Meldungen(Antwort("Wirklich beenden?", DialogResult.No));
                var haupt = Starte();
                Fortsetzen_aus(haupt);
                Toleranz(Toleranz_schlecht);
                // The close is requested through BeginInvoke while the part is still being tested.
                Teil(ergebnis, waehrend: () => Oberflaeche.Bediene<frm_pruefsystem>(h => h.BeginInvoke((Action)h.Close)));   // Datei → Beenden
                Weiter(haupt, Serial());
                offen = haupt.Visible && !haupt.IsDisposed;
                Ende(haupt);
            });
            Assert.Contains(meldungen, m => m.Contains("Noch bei der Prüfung. Wirklich beenden?"));
            Assert.True(offen);
            // Despite the close request the part ran to its end and reported its failure.
            Assert.Equal(new[] { "FAIL|Fehler bei: " + P101 }, ergebnis);   // die Prüfung lief zu Ende
        }

        [Fact]
        public void Start_ohne_allgemeine_Konfig_oeffnet_den_Editor_hinter_dem_Passwort()
        {
            Konfig();
            // Without config.aim the start-up shows an error, asks for the password and opens the
            // general configuration editor.
            File.Delete(Dir + "config.aim");
            bool erfasst = false;
            Oberflaeche.Sta(() =>
            {
                Meldungen();
                PasswortEingabe();
                // Only the article number box is ticked, so the saved file enables article number
                // and leaves quantity entry off.
                Oberflaeche.Bediene<Editor.frm_edit_all_config>(f => { ((CheckBox)Feld(f, "chk_artikelnummer")).Checked = true; Klick(f, "btn_ok"); });
                Oberflaeche.Bediene<frm_erfassung>(f => erfasst = true);
                var haupt = Starte();
                Ende(haupt);
                Assert.True(haupt.artikelnummer);
                Assert.False(haupt.mengen_eingabe);
            });
            Assert.Contains(meldungen, m => m.Contains("Kann allgemine Konfiguration nicht auslesen."));
            // The editor rewrote config.aim with article number enabled on its second line.
            Assert.Equal("artikelnummer;true", File.ReadAllLines(Dir + "config.aim")[1]);
            Assert.True(erfasst);
        }

        [Fact]
        public void Seriennummer_nur_18_Ziffern_Raute_loescht_Schliessen_bricht_ab()
        {
            var stand = new List<string>();
            Oberflaeche.Sta(() =>
            {
                var serial = new frm_serial(new frm_pruefsystem());
                // 17 digits, 18 digits, 17 digits plus a letter, and 16 digits plus '#'.
                foreach (string eingabe in new[] { "12345678901234567", "123456789012345678", "12345678901234567a", "1234567890123456#" })
                {
                    Text(serial, "txt_serial", eingabe);
                    stand.Add(((Control)Feld(serial, "txt_serial")).Text + "|" + ((Button)Feld(serial, "btn_ok")).Enabled);
                }
                serial.Show();
                serial.Close();   // ohne OK und Abbrechen (Alt+F4): wie Abbrechen
                stand.Add(serial.rdy + "|" + serial.cancel);
            });
            // Only exactly 18 digits enable OK, and a '#' clears the whole field.
            Assert.Equal(new[] { "12345678901234567|False", "123456789012345678|True", "12345678901234567a|False", "|False", "True|True" }, stand);
        }
    }
}
