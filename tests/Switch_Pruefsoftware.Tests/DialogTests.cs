/*
 * Drives the test program's dialogs end to end inside Oberflaeche.Sta. Each test builds a main
 * window with its own temporary config directory and queues handlers for the dialogs and message
 * boxes it expects. It then calls the menu handler or method that shows them. The handlers are
 * queued before that call, in the order the dialogs appear, and each handler closes its dialog by
 * clicking a button or closing the message. Values collected inside the Sta block go into captured
 * locals and are asserted after it returns.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Switch_Pruefsoftware.Tests.Zugriff;

namespace Switch_Pruefsoftware.Tests
{
    /// <summary>Dialoge des Prüflaufs: Gerätecheck, Auftrag, Meldungen, Unterschrift, Passwort, Info.</summary>
    public class DialogTests
    {
        /// <summary>
        /// Reads the Text of a non-public control fetched by field name through Feld; the cast
        /// throws if that field is not a Control.
        /// </summary>
        static string Text(object o, string name) => ((Control)Feld(o, name)).Text;

        /// <summary>
        /// Each main window gets a fresh random temp directory, so tests never read each other's
        /// config files. The trailing "/" is required because file names are appended to config_dir
        /// by plain concatenation, as in Geraete below.
        /// </summary>
        static frm_pruefsystem Haupt()
        {
            var haupt = new frm_pruefsystem();
            haupt.config_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + "/";
            Directory.CreateDirectory(haupt.config_dir);
            return haupt;
        }

        /// <summary>Geräteklassen wie init_geraete_klassen, das Netzteil auf netzteil_port, die anderen auf einem geschlossenen Port.</summary>
        static void Geraete(frm_pruefsystem haupt, int netzteil_port)
        {
            File.WriteAllLines(haupt.config_dir + "geräte_adresse.aim", new[] { "127.0.0.1", "127.0.0.2", "127.0.0.3", "127.0.0.4" });
            // Names are filled before addresses, so both lists line up with the entries in
            // device.Items.
            Rufe(haupt, "fuelle_geraete_name");
            Rufe(haupt, "fuelle_geraete_addressen");
            Setze(haupt, "dual_netzteil", new hameg_netzteil("127.0.0.1", netzteil_port));
            Setze(haupt, "valdalioCube", Activator.CreateInstance(typeof(frm_pruefsystem).Assembly.GetType("Switch_Pruefsoftware.valdalio_cube"), haupt, "127.0.0.1", 1));
            Setze(haupt, "netzwerkanalysator", new shsw_ethernet("127.0.0.1", 1));
            Setze(haupt, "MatrixVisionCam", new mvcam(haupt, haupt.config_dir));
        }

        [Fact]
        public void Geraetecheck_zeigt_Geraete_Adressen_und_neu_geprueften_Status()
        {
            // Port 0 lets the system pick a free port. The listener is started before the check
            // runs, so the power supply at that port can connect, and it is stopped only after the
            // Sta block.
            var netzteil = new TcpListener(IPAddress.Loopback, 0);
            netzteil.Start();
            string[][] zeilen = null;
            frm_pruefsystem haupt = null;
            Oberflaeche.Sta(() =>
            {
                haupt = Haupt();
                Geraete(haupt, ((IPEndPoint)netzteil.LocalEndpoint).Port);
                Oberflaeche.Bediene<frm_device_check>(f =>
                {
                    // Turns each list row into its sub-item texts: device name, address, status.
                    zeilen = ((ListView)Feld(f, "lst_geraete")).Items.Cast<ListViewItem>()
                        .Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
                    Klick(f, "btn_ok");
                });
                Menue(haupt, "TSM_Check_Click");   // Prüfschrank → Check
            });
            netzteil.Stop();
            // Rows 0 and 3 must report a connection. Row 2 must show a different status, because
            // none of the devices in Geraete listens on port 1.
            Assert.Equal(4, zeilen.Length);
            Assert.Equal(new[] { haupt.device.Items[0].ToString(), "127.0.0.1", "Verbindung hergestellt" }, zeilen[0]);
            Assert.Equal(new[] { haupt.device.Items[3].ToString(), "127.0.0.4", "Verbindung hergestellt" }, zeilen[3]);
            Assert.NotEqual("Verbindung hergestellt", zeilen[2][2]);
        }

        [Fact]
        public void Auftrag_erfassen_Ja_neuer_Auftrag_Nein_wieder_aufnehmen()
        {
            // Holds one label snapshot after each of the three menu calls.
            var stand = new List<string>();
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                Geraete(haupt, 1);
                Setze(haupt, "adapter_bin_OT", "000000010");   // Adapter 2: Switch_4_FT
                haupt.Controls.Find("lbl_ges", true)[0].Text = "-1";
                // Article and order number are asked for and quantity is off, so lbl_menge ends up
                // at the fixed value checked below.
                haupt.artikelnummer = true;
                haupt.auftragsnummer = true;
                haupt.mengen_eingabe = false;
                // Snapshot format is article|article entry|order|quantity, for example
                // "A-100|A-100|4711|32767".
                Func<string> labels = () => haupt.lbl_Artikelnummer.Text + "|" + haupt.lbl_Artikelnummer_Eingabe.Text + "|" + haupt.lbl_Auftragsnummer.Text + "|" + haupt.lbl_menge.Text;
                Action<string, string> erfassen = (artikel, auftrag) => Oberflaeche.Bediene<frm_erfassung>(f =>
                {
                    ((TextBox)Feld(f, "txt_artikelnummer")).Text = artikel;
                    ((TextBox)Feld(f, "txt_auftragsnummer")).Text = auftrag;
                    Klick(f, "btn_ok");
                });
                Action geraete_ok = () => Oberflaeche.Bediene<frm_device_check>(f => Klick(f, "btn_ok"));
                Action serial_abbrechen = () => Oberflaeche.Bediene<frm_serial>(f => Klick(f, "btn_abbrechen"));

                // Handlers for the first round, queued in the order the dialogs appear: device
                // check OK, entry form filled, serial dialog cancelled.
                geraete_ok(); erfassen("A-100", "4711"); serial_abbrechen();
                Menue(haupt, "TSM_auftrag_Click");      // erster Auftrag: ohne Rückfrage
                stand.Add(labels());
                // The question about starting a new order is answered No. No entry handler is
                // queued this round, and the snapshot stays "A-100|A-100|4711|32767".
                Oberflaeche.BedieneMeldung(m => m.DialogResult = DialogResult.No);
                geraete_ok(); serial_abbrechen();
                Menue(haupt, "TSM_auftrag_Click");      // Nein: alter Auftrag läuft weiter, keine Erfassung
                stand.Add(labels());
                // Yes leads to a fresh entry form, so this round queues an erfassen call with
                // B-200/4712.
                Oberflaeche.BedieneMeldung(m => m.DialogResult = DialogResult.Yes);
                geraete_ok(); erfassen("B-200", "4712"); serial_abbrechen();
                Menue(haupt, "TSM_auftrag_Click");      // Ja: neuer Auftrag
                stand.Add(labels());
            });
            // Menge ist abgeschaltet: der Wert hält die Prüfschleife offen und passt in init_auftrags Convert.ToInt16.
            Assert.Equal(new[] { "A-100|A-100|4711|32767", "A-100|A-100|4711|32767", "B-200|B-200|4712|32767" }, stand);
        }

        [Fact]
        public void Erfassung_fragt_nur_Eingeschaltetes_und_verlangt_Menge_1_bis_32767()
        {
            int meldungen = 0;
            string vorher = null, nachher = null;
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                haupt.mengen_eingabe = true;
                // Only quantity entry is switched on, so the article field must be disabled. 40000
                // exceeds 32767, the Int16 maximum, and must be rejected.
                Oberflaeche.Bediene<frm_erfassung>(f =>
                {
                    Assert.False(((TextBox)Feld(f, "txt_artikelnummer")).Enabled);
                    ((TextBox)Feld(f, "txt_menge")).Text = "40000";
                    // The click is posted with BeginInvoke, so this handler returns before OK is
                    // pressed. The rejection message that follows is then caught by the
                    // BedieneMeldung handler queued below.
                    f.BeginInvoke((Action)(() => Klick(f, "btn_ok")));
                });
                // Runs while the entry form is still open. The labels are still empty ("||"), so a
                // rejected value writes nothing. After closing the message, the handler queues a
                // second entry form that sends the valid quantity 5.
                Oberflaeche.BedieneMeldung(m =>
                {
                    meldungen++;
                    vorher = haupt.lbl_Artikelnummer.Text + "|" + haupt.lbl_Auftragsnummer.Text + "|" + haupt.lbl_menge.Text;
                    m.Close();
                    Oberflaeche.Bediene<frm_erfassung>(f => { ((TextBox)Feld(f, "txt_menge")).Text = "5"; Klick(f, "btn_ok"); });
                });
                // Shown directly with ShowDialog. It must end with OK once the corrected quantity
                // has been accepted.
                Assert.Equal(DialogResult.OK, new frm_erfassung(haupt).ShowDialog());
                nachher = haupt.lbl_Artikelnummer.Text + "|" + haupt.lbl_Auftragsnummer.Text + "|" + haupt.lbl_menge.Text;
            });
            Assert.Equal(1, meldungen);
            Assert.Equal("||", vorher);
            // Disabled fields are written as "-", so quantity 5 alone gives "-|-|5".
            Assert.Equal("-|-|5", nachher);
        }

        [Fact]
        public void Pruefprotokoll_wird_zur_Unterschrift_als_PDF_gedruckt()
        {
            // A timestamp with "7" appended makes the serial unique per run, so the printed PDF
            // can be found by its content.
            string serial = DateTime.Now.ToString("yyyyMMddHHmmssfff") + "7";
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                haupt.ausgabe_Unterschrift = true;
                haupt.geprüft_ok = true;
                haupt.lbl_serial.Text = serial;
                haupt.lbl_Auftragsnummer.Text = "4711";
                haupt.lbl_Artikelnummer.Text = "A-100";
                var lst = (ListView)haupt.Controls.Find("lst_pruefung", true)[0];
                lst.Items.Add(new ListViewItem(new[] { "Strom Port 1", "10mA", "200mA", "128mA" }));
                // With ausgabe_Unterschrift and geprüft_ok set, saving prints the protocol; the
                // text is checked below for PASS and "Unterschrift".
                Rufe(haupt, "Pruefung_save");
            });
            // cups-pdf legt die Datei im PDF-Ordner des druckenden Benutzers ab (Name ohne Seriennummer).
            string heim = File.ReadAllLines("/etc/passwd").Select(l => l.Split(':')).First(p => p[0] == Environment.UserName)[5];
            // Candidate folders: the PDF folder under the home directory from /etc/passwd, the one
            // under $HOME, and the spool folder for anonymous jobs. Folders that do not exist are
            // skipped.
            var ordner = new[] { heim + "/PDF", Environment.GetEnvironmentVariable("HOME") + "/PDF", "/var/spool/cups-pdf/ANONYMOUS" };
            string text = null;
            // Polls up to 60 times at 500 ms intervals, about 30 seconds. Each pass extracts every
            // PDF again and takes the first whose text contains the serial.
            for (int i = 0; i < 60 && text == null; i++, Thread.Sleep(500))
                text = ordner.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf")).Select(PdfText).FirstOrDefault(t => t.Contains(serial));
            Assert.NotNull(text);
            foreach (string teil in new[] { "4711", "A-100", "PASS", "Strom Port 1", "128mA", "Unterschrift" })
                Assert.Contains(teil, text);
        }

        /// <summary>
        /// Runs pdftotext with "-" as the output target, so the text arrives on stdout. The path is
        /// quoted so names with spaces survive. Stdout is read to the end before WaitForExit, so
        /// the process cannot block on a full pipe.
        /// </summary>
        static string PdfText(string pdf)
        {
            var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return text;
        }

        [Fact]
        public void Falsches_Passwort_wird_verweigert_richtiges_schaltet_frei()
        {
            int verweigert = 0;
            var fortsetzen = new List<bool>();
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                // First password attempt is wrong. The refusal message is counted and closed, and
                // ignore_error must stay false.
                Oberflaeche.Bediene<frm_passwort>(f => { ((TextBox)Feld(f, "txt_passwort")).Text = "falsch"; Klick(f, "btn_ok"); });
                Oberflaeche.BedieneMeldung(m => { verweigert++; m.Close(); });
                Menue(haupt, "tsm_beiFehlerPrüfungFortsetzen_Click");
                fortsetzen.Add(haupt.ignore_error);
                // The second attempt uses the window's own passwd, which must switch ignore_error
                // to true.
                Oberflaeche.Bediene<frm_passwort>(f => { ((TextBox)Feld(f, "txt_passwort")).Text = haupt.passwd; Klick(f, "btn_ok"); });
                Menue(haupt, "tsm_beiFehlerPrüfungFortsetzen_Click");
                fortsetzen.Add(haupt.ignore_error);
            });
            Assert.Equal(1, verweigert);
            Assert.Equal(new[] { false, true }, fortsetzen);
        }

        [Fact]
        public void Info_zeigt_Programmname_und_Version()
        {
            string texte = null, version = null;
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                version = haupt.version();
                // Only the form's top-level controls are joined; texts of nested controls are not
                // included.
                Oberflaeche.Bediene<frm_info>(f => { texte = string.Join("\n", f.Controls.Cast<Control>().Select(c => c.Text)); Klick(f, "btn_ok"); });
                Menue(haupt, "TSM_info_Click");
            });
            Assert.Contains("Switch_Pruefsoftware", texte);
            Assert.Contains("Version: " + version, texte);
        }

        [Fact]
        public void Pruefung_Starteingang_wirkt_als_OK_Abbrechen_zaehlt_schlecht()
        {
            var texte = new List<string>();
            string gesamt = null, schlecht = null;
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                haupt.lbl_menge.Text = "5";
                var gesehen = new HashSet<Form>();
                int starten = 0;
                Action<frm_Meldungen> meldung = null;
                // The handler queues itself again first, so every later frm_Meldungen is caught
                // too. The HashSet ignores a form it has already seen. The first start prompt is
                // answered through haupt.start and the second with Abbrechen, which yields the
                // three texts asserted below.
                meldung = f =>
                {
                    Oberflaeche.Bediene(meldung);
                    if (!gesehen.Add(f)) return;
                    texte.Add(f.Text + ": " + Text(f, "lbl_meldung"));
                    if (f.Text == "Prüfung starten" && ++starten == 1) haupt.start = true;   // 1. Teil: Starttaster statt OK
                    else if (f.Text == "Prüfung starten") Klick(f, "btn_abbrechen");        // 2. Teil: Abbrechen
                };                                        // das Ergebnis schließt der noch gesetzte Starteingang
                Oberflaeche.Bediene(meldung);
                Oberflaeche.BedieneMeldung(m => m.Close());                 // leere Ergebnisliste: "Interner Datenbankfehler"
                // Three serial dialogs in order: OK, OK, then Abbrechen.
                Oberflaeche.Bediene<frm_serial>(f => Klick(f, "btn_ok"));   // in Debug ist die Seriennummer vorbelegt
                Oberflaeche.Bediene<frm_serial>(f => Klick(f, "btn_ok"));
                Oberflaeche.Bediene<frm_serial>(f => Klick(f, "btn_abbrechen"));
                Rufe(haupt, "pruefung_neu");
                gesamt = Label(haupt, "lbl_ges");
                schlecht = Label(haupt, "lbl_anz_schlecht");
            });
            Assert.Equal(new[] { "Prüfung starten: Modul einlegen und die Prüfung mit OK oder dem Starttaster starten.", "Prüfergebnis: FAIL", "Prüfung starten: Modul einlegen und die Prüfung mit OK oder dem Starttaster starten." }, texte);
            // Two runs are counted in lbl_ges, one of them in lbl_anz_schlecht.
            Assert.Equal("2", gesamt);
            Assert.Equal("1", schlecht);
        }

        [Fact]
        public void Ergebnis_PASS_oder_FAIL_mit_letztem_Pruefschritt()
        {
            string pass = null, fail = null;
            Oberflaeche.Sta(() =>
            {
                var haupt = Haupt();
                var lst = (ListView)haupt.Controls.Find("lst_pruefung", true)[0];
                lst.Items.Add(new ListViewItem(new[] { "Strom Port 1", "10mA", "200mA", "128mA" }));
                lst.Items.Add(new ListViewItem(new[] { "Link Port 2", "", "", "kein Link" }));
                haupt.geprüft_ok = true;
                // The dialog is only constructed, never shown; its labels are read straight after
                // construction.
                var m = new frm_Meldungen(haupt, "Hinweis", 1, false);
                pass = Text(m, "lbl_meldung") + "|" + Text(m, "lbl_text");
                haupt.geprüft_ok = false;
                m = new frm_Meldungen(haupt, "Hinweis", 1, false);
                fail = Text(m, "lbl_meldung") + "|" + Text(m, "lbl_text");
            });
            Assert.Equal("PASS|Hinweis", pass);
            // A failed result names the last list row, "Link Port 2", followed by a newline and
            // the hint text passed in. A passed result shows only the hint.
            Assert.Equal("FAIL|Fehler bei: Link Port 2\nHinweis", fail);
        }
    }
}
