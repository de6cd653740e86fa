/*
 * Runs the main window of a test station for network modules in a 4-port and an 8-port variant, as
 * the adapter labels name them. Load reads several config files from a folder in the user profile,
 * builds the device objects and starts a thread that polls the I/O cube every 500 ms. It then
 * leads into order entry and the loop in pruefung_neu: a serial dialog, a worker thread that runs
 * the Pruefablauf test groups, and Pruefung_save, which writes the result rows to a text file, a
 * PostgreSQL table and the central database as configured. The cube thread writes start, stop,
 * notaus and the adapter bits into shared fields. trm_input reads them to restart the program on
 * an emergency stop, and trm_device derives FT/HFT and counts test seconds. Most menu items open
 * their editor only after frm_passwort returns OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.Deployment.Application;
using System.Reflection;
using Npgsql;
using System.Text.RegularExpressions;
using Switch_Pruefsoftware.Editor;
using Switch_Pruefsoftware.ValdalioDB;


namespace Switch_Pruefsoftware
{
    public partial class frm_pruefsystem : Form
    {
        /// <summary>
        /// Created unstarted in Load so FormClosing and the emergency-stop path always have a
        /// Thread object to query. pruefung_neu replaces it with a new thread for every part,
        /// because a Thread that has finished cannot be started again.
        /// </summary>
        private Thread worker;                  // PrüfungsThread
        /// <summary>
        /// Runs check_cube for the whole life of the program. It is created and started in
        /// init_geraete_klassen, so it exists only once the device addresses have been loaded.
        /// </summary>
        private Thread Cubeworker;              // worker für das Einlesen der Cube-Eingänge
        /// <summary>
        /// The per-order counters. insgesamt is raised on the UI thread for every part. gut and
        /// schlecht are raised on the worker thread in only_pruefung, and schlecht also when a part
        /// is cancelled in the message dialog. erfasse_auftrag zeros all three for a new order; a
        /// resumed order keeps them.
        /// </summary>
        private int insgesamt = 0;             // Anzahl der gesamten Prüfungen (laufender Zähler)
        private int gut = 0;                   // Anzahl der GUTEN  Prüfungen (laufender Zähler) 
        private int schlecht = 0;              // Anzahl der SCHLECHTEN Prüfungen (laufender Zähler)
        /// <summary>
        /// Raised once per trm_device tick (1000 ms) while pruefung_laeuft is true, so it holds the
        /// test length in whole seconds. Pruefung_save writes it out, and reinit_prüfung sets it
        /// back to 0 before the next part.
        /// </summary>
        public int pruef_sec = 0;              // Prüfsekunden zur statistischen Auswertung 
        /// <summary>
        /// Cycles in trm_device_Tick: it counts up to 111 and goes back to 0 on the following tick,
        /// a period of 112 ticks.
        /// </summary>
        private int teiler = 0;                // Teiler-Zähler
        /// <summary>
        /// Replaced in check_passwd by the second field of the first line of passwd.aim. If that
        /// file can't be read, the value stays as it was.
        /// </summary>
        public string passwd = "test";         // Das benutztet Passwort für die Securtiy Funktinen
        /// <summary>
        /// Mirrors chk_extra_info.Checked through chk_extra_info_CheckedChanged. The check box
        /// starts checked, which matches the initial true.
        /// </summary>
        public bool zusatz_infos = true;        // Für die Allgemeinen Funktionen, bei diese gibt es evtl. Zusatz Infos
        /// <summary>
        /// The three ListBoxes are created after InitializeComponent and are not added to any
        /// Controls collection, so they serve only as item lists. They must exist before Load runs,
        /// because fuelle_geraete_name, fuelle_geraete_addressen and verbinde_device fill them
        /// there.
        /// </summary>
        public frm_pruefsystem()
        {
            InitializeComponent();
            device = new ListBox();
            device_ip = new ListBox();
            device_status = new ListBox();
        }
        #region Variablen-Defintion

        /// <summary>
        /// A default only. Load replaces it with the user profile folder plus \Pruef_config_switch\
        /// when the profile path is not empty. Every config file name is appended to it directly,
        /// so the value has to end with a backslash.
        /// </summary>
        public string config_dir = @"C:\Users\Pruef_config_switch\";
        /// <summary>
        /// device, device_ip and device_status share one index order: 0 power supply, 1 cube, 2
        /// network analyser, 3 camera. init_geraete_klassen reads device_ip by these indexes, and
        /// verbinde_device and aktu_geraete_status add their status entries in the same order.
        /// </summary>
        public ListBox device;                  // ListeBox nur zum zwischenspeichern der Namen der Prüfgeräte
        public ListBox device_ip;               // ListeBox nur zum zwischenspeichern der Namen IP Adressen
        public ListBox device_status;           // ListeBox nur zum zwischenspeichern des Geräte Status
        /// <summary>
        /// Checked by the cube thread before each poll. trm_input_Tick clears it on an emergency
        /// stop so that polling ends before the restart.
        /// </summary>
        public bool cube_aktualisieren = true;      // wenn false, dann wird der CUBE nicht ausgelesen
        /// <summary>
        /// True while check_cube is inside one poll. It is set back to false after every loop pass,
        /// also when polling is switched off.
        /// </summary>
        public bool cube_check_laeuft = false;      // ist true, solange der Cube gerade ausgelesen wird
        //
        private hameg_netzteil dual_netzteil;   // Primäre Geräte SchnittstellenKlasse
        /// <summary>
        /// Built from the second device_ip line on port 80. The Cubeworker thread reads all inputs
        /// through it in check_cube, and the two diagnostic menu items set an output on it.
        /// </summary>
        private valdalio_cube valdalioCube;             // Ein/Ausgangs-Cube 
        /// <summary>
        /// Built in init_geraete_klassen from the third device_ip line on port 9500, then handed to
        /// Pruefablauf and the LED editor.
        /// </summary>
        private shsw_ethernet netzwerkanalysator;       // Netzwerkanalysator SchnittstellenKlasse
        /// <summary>
        /// Receives this form and config_dir. verbinde_device and aktu_geraete_status connect it
        /// once and disconnect it again as a reachability test; the test run gets it through
        /// Pruefablauf.
        /// </summary>
        private mvcam MatrixVisionCam;          // Kamera SchnittstellenKlasse
        //
        public int modul_typ = -1;             // 0 -> Switch_Pruefsoftware 4 Port  Modul
        //                                     1 -> Switch_Pruefsoftware 8 Port Modul
        public int manuel_pruefgruppe = 0;     // Prüfgruppe wo der Debugger starten soll 
        public DateTime pruefzeitpunkt;          // Anfang des zeitpunkt mit Sekunden
        /// <summary>
        /// Set to false at the start of only_pruefung and to true only when all five test groups
        /// pass. After the worker ends, reinit_prüfung, Pruefung_save and save_valdalio_db read it.
        /// </summary>
        public bool geprüft_ok = false;        // wenn alle Funktionen den Rückgabewert "true" lieferten wird true gesetzt
        /// <summary>
        /// Written every 500 ms by the cube thread. init_prüfung and reinit_prüfung clear it, but
        /// the next poll overwrites it with the current input level.
        /// </summary>
        public bool stop = false;        // Stop aus dem cube entnommen
        public bool start = false;        // start aus dem cube entnommen
        /// <summary>
        /// Set from the result of the message dialog shown before each part. true counts the part
        /// as bad without running any test, and pruefung_neu clears the flag straight away.
        /// </summary>
        public bool abbrechen = false;
        /// <summary>
        /// True while the worker thread runs. trm_device_Tick counts pruef_sec only in that state,
        /// and aktu_geraete_status passes false instead of true as the camera's third argument.
        /// </summary>
        public bool pruefung_laeuft = false;        // True bedeutet, Prüfung ist am Laufen
        /// <summary>
        /// Written by the cube thread as the inverted state of port 0, input 5. trm_input_Tick
        /// restarts the program once it has seen the flag true on two ticks in a row.
        /// </summary>
        public bool notaus = false;
        /// <summary>
        /// The seven breaker and fuse flags are filled by check_cube, and in this form they only
        /// feed the lbl_Schrank text in trm_input_Tick.
        /// </summary>
        private bool FI_vor_Nothalt = false;       // FI Vor Nothalt
        private bool F_vor_Nothalt = false;        // Sicherungen vor Nothalt
        private bool FI_nach_Nothalt = false;      // FI nach Nothalt
        private bool F_nach_Nothalt = false;       // Sicherungen nach Nothalt 
        private bool F_24Volt = false;             // Sicherung 24 Volt
        private bool F_12Volt = false;             // Sicherung 12 Volt
        private bool F_Mico = false;               // Mico
        /// <summary>
        /// trm_device_Tick keeps this flag and hold_on from both being true: while ignore_error is
        /// true it clears hold_on every second. pruefung_neu resets it after each part unless
        /// version() returns "Debug", the mode in which Load sets it to true.
        /// </summary>
        public bool ignore_error = false;        // Wenn ein Fehler auftritt, bleibt die Prüfung nicht abgebrochen
        /// <summary>
        /// Cleared after every part in pruefung_neu, and on any trm_device tick while ignore_error
        /// is true.
        /// </summary>
        public bool hold_on = false;           // Am Ende jedem Zwischenschritt auf Bestätigung warten
        public bool einheiten = false;         // Für Ausgabe der Einheiten Volt und V/A-Strom anstatt Text
        public bool auftragsnummer = false;    // Für Ausgabe der Auftragsnummer
        public bool auftragsnummer_auto = false;    // Für Ausgabe der Auftragsnummer
        public bool artikelnummer = false;    // Für Ausgabe der Artikelnummer
        public bool artikelnummer_auto = false;    // Für Ausgabe der Artikelnummer
        public bool mengen_eingabe = false;    // Für Eingabe der Menge
        public bool artikelnummer_only_FT = false;    // Für Eingabe der Artikelnummer nur bei FT
        /// <summary>
        /// Passed inverted to frm_device_check: the first init_auftrag call passes false, and every
        /// later call passes true.
        /// </summary>
        private bool firstrun = true;            // das erste Mal das Programm ausgeführt?
        // Adapter und Modul
        private string adapter_bin_OT = "000000000";
        /// <summary>
        /// A nine-character bit string like adapter_bin_OT. BinToInt turns it into adapter_typ_UT,
        /// and trm_device_Tick sets FT/HFT only while that value is 0.
        /// </summary>
        private string adapter_bin_UT = "000000000";
        /// <summary>
        /// The value of adapter_bin_OT, set in check_cube_adapter. As the lbl_adapter texts name
        /// them, 1 and 3 are HFT adapters and 2 and 4 are FT adapters; 1 and 2 mean the 4-port
        /// module and 3 and 4 the 8-port module.
        /// </summary>
        public int adapter_typ_OT = 0;
        /// <summary>
        /// Starts at -1 so that the first check_cube_adapter call always sees a change and clears
        /// the article number labels. Any later change of adapter clears them again.
        /// </summary>
        public int adapter_typ_OT_old = -1;
        public int adapter_typ_UT = 0;
        /// <summary>
        /// Set by trm_device_Tick from the adapter types. These flags choose the result tag in the
        /// text file, the PostgreSQL table name and whether the laser step is written, and FT goes
        /// into the valdalio_db constructor. For any adapter combination other than the four known
        /// ones, both flags keep their last values.
        /// </summary>
        public bool HFT = false;
        public bool FT = false;
        public bool ignor_FT_UT = false;
        /// <summary>
        /// Written to the text file and the database, but reinit_prüfung sets it to "" before every
        /// part.
        /// </summary>
        private string switch_version = "unbekannt";
        /// <summary>
        /// Counts consecutive trm_input ticks with notaus true. It returns to 0 on the first tick
        /// without an emergency stop.
        /// </summary>
        private int notaus_trys = 0;
        // Ausgabe
        public bool ausgabe_Unterschrift = false;       // Ausgabe für Unterschrift
        public bool ausgabe_Database = false;           // Ausgabe für Local-Datenbank
        public bool ausgabe_File = false;               // Ausgabe für Datei
        public bool datei_vorhanden = false;            // Datei muss schon vorhanden sein
        public bool ausgabe_valdalio_db = false;            // Ausgabe in die Valdalio DB
        public bool ausgabe_valdalio_db_enzel = false;      // Ausgabe in die Valdalio DB - Protokoll jeder Funktion
        // Valdalio DB Laser schreiben
        public bool ausgabe_valdalio_db_laser = false;      //! Ausgabe in die Valdalio-DB - Für Laser schreiben       
        public bool ausgabe_valdalio_db_only_good = false;  // Ausgabe auf Valdalio-DB - Nur Gute Ergebnisse 
        // Erweiterte MAC-Ausgabe 
        public bool ausgabe_mac = false;                // Ausgabe in die MAC - Aktiv
        public string ausgabe_data_adress = "";         //! Local - Datenbank - Adresse
        public string ausgabe_data_port = "";           //! Local - Datenbank - IP-Port
        public string ausgabe_data_user = "";           //! Local - Datenbank - UserName
        public string ausgabe_data_pass = "";           //! Local - Datenbank - Passwort
        public string ausgabe_data_name = "";           //! Local - Datenbank - DateiName
        public string ausgabe_file_speicherort = "";    //! Local - File-Speicherort
        public string ausgabe_file_name_FT = "";        //! Local - Dateiname FT
        public string ausgabe_file_name_HFT = "";       //! Local - Dateiname HFT
        public string ausgabe_mac_speicherort = "";     // Erweiterte Speicher für MAC Ausgabe
        // Valdalio DB Variablen 
        private string Valdalio_DB_server = "192.168.0.13";         //! Valdalio - Datenbank Server
        private string Valdalio_DB_Database = "mtsdb";              //! Valdalio - Datenbank Name
        private string Valdalio_DB_UID = "root";                    //! Valdalio - Datenbank User
        private string Valdalio_DB_PWD = "<DB_PASSWORT>";           //! Valdalio - Datenbank PassWort
        private string Valdalio_DB_pruefgeraet_nr = "10";           // Valdalio - Datenbank Prüfgerät
        private string Valdalio_DB_File_Pfad = @"C:\Users\pruefer\Documents\Fehler\"; // Valdalio - Datenbank Filepath

        private string ValdalioDB_Povider = "1";

        #endregion
        /// <summary>
        /// Startup order matters. The password comes first so the editors can ask for it. Each
        /// missing config file opens its editor. The device objects are built only if the address
        /// file can be read. After the editors, every file is checked a second time, and the
        /// program exits if any is still missing. Only then are the sockets opened and order entry
        /// started.
        /// </summary>
        private void frm_pruefsystem_Load(object sender, EventArgs e)
        {
            // If the profile path comes back empty, config_dir keeps its default.
            string myDocPath = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            if (myDocPath != "") config_dir = myDocPath + @"\Pruef_config_switch\";
            lbl_menge.Text = "0";
            // "-1" gives init_auftrag a number to compare before any part has been tested: with
            // menge "0", the check 0 > -1 is true.
            lbl_ges.Text = "-1";
            // Runs before any file is read. If the folder can't be created, the form is closed.
            generate_config_dir();
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Loaded before the editors below, because each of them opens frm_passwort first.
                check_passwd();
                // A missing or too short config.aim opens the general-config editor so the file
                // can be created. The result is checked again further down.
                if (!lade_config_algemein())
                {
                    TMS_allconfig_Click(sender, e);
                }
                // Names are filled before the addresses so that both lists share the index order
                // used by init_geraete_klassen.
                fuelle_geraete_name();
                // If the address file is missing, the IP editor is opened; that handler reads the
                // file again once the editor closes.
                if (!fuelle_geraete_addressen())
                {
                    tsm_geraet_ip_Click(sender, e);
                }
                // Same pattern for ausgabe.aim; the output editor handler calls get_ausgabe_art
                // again when it is done.
                if (!get_ausgabe_art()) ausgabePrüfberichtToolStripMenuItem_Click(sender, e);
                // The address file is read again here, after any edit. init_geraete_klassen needs
                // at least three lines, otherwise indexing device_ip throws and the catch below
                // ends startup.
                if (fuelle_geraete_addressen()) init_geraete_klassen();
                else
                {
                    MessageBox.Show("Geräte Konfiguration wurde nicht gefunden. Programm wird beendet!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    Environment.Exit(0);
                }
                // Left unstarted on purpose: worker.IsAlive is false for a thread that was never
                // started, so FormClosing can query it safely.
                worker = new Thread(only_pruefung);
                Application.DoEvents();
                Hide(); Show();     // Hide() zuerst: unter Mono zeigt ein Show() im Load-Ereignis das Fenster sonst erst nach dem Load
                if (!check_Prueftoleranz()) // Wenn die Prüftoleranztabelle nicht konfiguriert wurde, dann die Prüftoleranz bearbeiten
                {
                    tsm_toleranzenm_Click(sender, e);
                }
                if (!check_Pruefparameter()) // Wenn die Prüfparamter nicht konfiguriert wurde, dann die Prüfparamter bearbeiten
                {
                    TSMpruefparamter_Click(sender, e);
                }
                // Second pass over all four configs after the editors had their chance. Any file
                // still missing ends the program, and each failing check also shows its own
                // message box.
                bool close = false;
                if (!fuelle_geraete_addressen()) close = true;
                if (!lade_config_algemein()) close = true;
                if (!check_Prueftoleranz()) close = true;
                if (!check_Pruefparameter()) close = true;
                if (close)
                {
                    MessageBox.Show("Konnte nicht alle Konfigurationen finden. Programm wird beendet!", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    Environment.Exit(0);
                }
                // Applies the order-field visibility from the flags that were just read again.
                Label_configuration();
                // label8 is moved and shown as a wait notice. verbinde_device blocks the UI
                // thread, including a final 2 s sleep, so DoEvents paints the notice first.
                label8.Location = new Point(400, 200);
                label8.Visible = true;
                Application.DoEvents();
                verbinde_device();
                this.Cursor = Cursors.Default;
                label8.Visible = false;

                // version() returns "Debug" whenever the application is not network-deployed. In
                // that case the form widens and shows the Ist/Soll lists, the adapter and cube
                // status labels and the diagnostics menu, and ignore_error is switched on.
                if (version() == "Debug")
                {
                    Width = 1364;
                    groupBox4.Width = 1348;
                    groupBox4.Height = 596;
                    int x = this.Width - groupBox4.Width;
                    // Worked example: x = 1364 - 1348 = 16. y is the form height minus the new box
                    // height of 596, plus 24 for the menu strip.
                    int y = this.Height - groupBox4.Height + 24;
                    groupBox4.Location = new Point(x, y);
                    lst_ok_nio.Visible = true;
                    lst_ok_nio_soll.Visible = true;
                    label10.Visible = true;
                    label9.Visible = true;
                    label7.Visible = true;
                    lbl_adapter.Visible = true;
                    lbl_Schrank.Visible = true;
                    ignore_error = true;
                    chk_extra_info.Visible = true;
                    diagnoseAdminToolStripMenuItem.Visible = true;
                }
                Thread.Sleep(2000);
                this.WindowState = FormWindowState.Maximized;

                // From here the Load handler stays inside init_auftrag, erfasse_auftrag and
                // pruefung_neu until the serial dialog is cancelled.
                init_auftrag(false);
                
            }
            catch (Exception ex)
            {
                // Any exception during startup shows two messages and closes the form. FormClosing
                // then ends the process, because this close does not come from Application.Exit.
                MessageBox.Show("Hauptsystemfehler! Bitte überprüfen Sie die Konfigurationen." + "\nProgramm wird beendet!", "Sytem- oder Konfigfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                MessageBox.Show(ex.Message, "Sytem- oder Konfigfehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        /// <summary>
        /// The device_ip indexes are fixed: 0 is the supply on port 5025, 1 the cube on port 80, 2
        /// the network analyser on port 9500. The camera menu items are enabled here. The cube
        /// thread starts polling before verbinde_device opens any socket. The method returns true
        /// unless a constructor throws.
        /// </summary>
        private bool init_geraete_klassen()           // Hier werden die Geräteklassen initialisiert
        {
            dual_netzteil = new hameg_netzteil(device_ip.Items[0].ToString(), 5025);
            MatrixVisionCam = new mvcam(this, config_dir);
            TSM_edit_LED.Enabled = true;
            tsm_kamKonfig.Enabled = true;
            valdalioCube = new valdalio_cube(this,device_ip.Items[1].ToString(), 80);
            Cubeworker = new Thread(check_cube);
            Cubeworker.Start();

            netzwerkanalysator = new shsw_ethernet(device_ip.Items[2].ToString(), 9500);
            return true;
        }
        /// <summary>
        /// Accepts four dot-separated numbers from 0 to 255. The pattern is not anchored, so extra
        /// text around such a group still matches, while a group such as 300 in the last place
        /// fails because \b finds no word boundary inside the digits.
        /// </summary>
        public bool check_ip_adres(string adresse)
        {
            string ipv4Regex = @"\b(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\.(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\b";
            return Regex.IsMatch(adresse, ipv4Regex);
        }
        /// <summary>
        /// Sets the visibility and colour of the order fields from the config flags, and moves the
        /// count box depending on whether the order box is shown.
        /// </summary>
        private void Label_configuration()            // Hier wird die Anzeige der Auftragslabels eingestellt
        {
            if (artikelnummer)
            {                                    //     -> Artikelnummer
                lbl_anz_artikelnummer.Visible = true;    // <- etikettiert und beschriftet
                lbl_Artikelnummer.Visible = true;        //
                lbl_Artikelnummer_Eingabe.Visible = false;
                lbl_anz_artikelnummer.ForeColor = Color.Black;
                lbl_Artikelnummer.ForeColor = Color.Black;

            }
            // In the combined case lbl_Artikelnummer_Eingabe is shown instead of
            // lbl_Artikelnummer. The designer puts both at the same position, 127,23, so only one
            // of them may be visible.
            if (artikelnummer && artikelnummer_only_FT)
            {
                lbl_anz_artikelnummer.Visible = true;    // <- etikettiert und beschriftet
                lbl_Artikelnummer.Visible = false;        //
                lbl_Artikelnummer_Eingabe.Visible = true;
                lbl_anz_artikelnummer.ForeColor = Color.Black;
                lbl_Artikelnummer.ForeColor = Color.Black;
                lbl_Artikelnummer_Eingabe.ForeColor = Color.Black;
            }
            else
            {
                lbl_anz_artikelnummer.ForeColor = Color.LightBlue;
                lbl_Artikelnummer.ForeColor = Color.LightBlue;
            }
            if (auftragsnummer)
            {                                     //     -> Auftragsnummer
                lbl_anz_auftragsnummer.Visible = true;   // <- etikettiert und beschriftet
                lbl_Auftragsnummer.Visible = true;       //
            }
            else
            {
                lbl_anz_auftragsnummer.Visible = false;   // <- wenn nicht aktiv ist dann ignoriere das
                lbl_Auftragsnummer.Visible = false;       //
            }
            if (mengen_eingabe)
            {                                     //     -> Menge
                label6.Visible = true;
                lbl_menge.Visible = true;                //
            }
            else
            {
                label6.Visible = false;                   // <- wenn nicht aktiv ist dann ignoriere das
                lbl_menge.Visible = false;                //
            }
            //                                            //
            if (!auftragsnummer && !artikelnummer && !mengen_eingabe) // Wenn alles ausgeschaltet ist 
            {                                         //     -> Anzeige Auftragsmaske Wegänedern
                // With no order field enabled, the order box is hidden and the count box moves
                // left to x=360. Otherwise the count box sits at x=508 next to the order box.
                groupBox1.Visible = false;
                groupBox2.Location = new Point(360, 20);
            }
            else
            {
                groupBox1.Visible = true;   //     -> Wenn etwas aktiv ist, Anzeige mit Auftragsmaske
                groupBox2.Location = new Point(508, 20);
            }
        }
        public void generate_config_dir()
        {
            // CreateDirectory returns the existing folder without error, so this call also serves
            // as a plain existence check on every start.
            DirectoryInfo di = System.IO.Directory.CreateDirectory(config_dir);
            if (!di.Exists)
            {
                MessageBox.Show("Konfigverzeichnis konnte nicht erstellt werden!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }
        }
        /// <summary>
        /// Reads config.aim, where each of the first seven lines has the form name;value and only
        /// the second field is used. A file with fewer than seven lines, or a line without ';',
        /// throws IndexOutOfRange and makes the method return false. Fields already read before
        /// that keep their new values.
        /// </summary>
        private bool lade_config_algemein()         // Hier werden die "allgemeinen" Konfigurationen geladen
        {
            try
            {
                string[] config_lines = File.ReadAllLines(config_dir + "config.aim");
                string[] text = config_lines[0].Split(';');
                if (text[1].ToLower() == "true") einheiten = true;
                else einheiten = false;
                text = config_lines[1].Split(';');
                if (text[1] == "true") artikelnummer = true;
                else artikelnummer = false;
                text = config_lines[2].Split(';');
                if (text[1] == "true") artikelnummer_auto = true;
                else artikelnummer_auto = false;
                text = config_lines[3].Split(';');
                if (text[1] == "true") auftragsnummer = true;
                else auftragsnummer = false;
                text = config_lines[4].Split(';');
                if (text[1] == "true") auftragsnummer_auto = true;
                else auftragsnummer_auto = false;
                text = config_lines[5].Split(';');
                if (text[1] == "true") mengen_eingabe = true;
                else mengen_eingabe = false;
                text = config_lines[6].Split(';');
                if (text[1] == "true") artikelnummer_only_FT = true;
                else artikelnummer_only_FT = false;
                return true;
            }
            catch
            {
                MessageBox.Show("Kann allgemine Konfiguration nicht auslesen.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }
        /// <summary>
        /// When file output with a required existing file is enabled, the result is whether
        /// &lt;folder&gt;\&lt;serial&gt;.txt exists. In every other setting it returns true.
        /// </summary>
        public bool check_serialfile(string serial)
        {
            if (ausgabe_File && datei_vorhanden){
                return File.Exists(ausgabe_file_speicherort +"\\"+ serial + ".txt");
            }
            return true;
        }
        /// <summary>
        /// Only checks that both tolerance files can be read; their contents are not used here.
        /// </summary>
        private bool check_Prueftoleranz()
        {
            try
            {
                string[] config_dat_digital = File.ReadAllLines(config_dir + @"Prueftoleranz_8.aim");
                string[] config_dat_analog = File.ReadAllLines(config_dir + @"Prueftoleranz_4.aim");
                return true;
            }
            catch
            {
                MessageBox.Show("Kann Konfiguration für Prüftoleranzen nicht auslesen.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }

        /// <summary>
        /// The same readability check for the test parameter file.
        /// </summary>
        private bool check_Pruefparameter()
        {
            try
            {
                string[] config_dat_pruef = File.ReadAllLines(config_dir + @"pruef_config_parameter.shsw");
                return true;
            }
            catch
            {
                MessageBox.Show("Kann Konfiguration für Prüfparamter nicht auslesen.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }
        /// <summary>
        /// Returns false on a missing file, an empty file or a first line without ';', and passwd
        /// is left unchanged in that case.
        /// </summary>
        private bool check_passwd()
        {
            try
            {
                string[] config_passwd = File.ReadAllLines(config_dir + @"passwd.aim");
                string[] text = config_passwd[0].Split(';');
                passwd = text[1];
                return true;
            }
            catch
            {
                return false;
            }
        }
        private bool get_ausgabe_art()                  // Hier werden die Ausgabe-Konfigurationen geladen
        {
            try
            {
                string[] config_lines = File.ReadAllLines(config_dir + @"ausgabe.aim");
                string[] text = config_lines[0].Split('#');
                if (text[1] == "1") ausgabe_Unterschrift = true;
                else ausgabe_Unterschrift = false;
                if (text[2] == "1") ausgabe_Database = true;
                else ausgabe_Database = false;
                if (text[3] == "1") ausgabe_File = true;
                else ausgabe_File = false;
                if (text[4] == "1") ausgabe_valdalio_db = true;
                else ausgabe_valdalio_db = false;
                // config 2    Allgemeine Informtionen Lager und Endmontage
                string[] text2 = config_lines[2].Split('#');
                ausgabe_data_adress = text2[1];
                ausgabe_data_user = text2[2];
                ausgabe_data_pass = text2[3];
                ausgabe_data_name = text2[4];
                ausgabe_data_port = text2[5];
                // config 3    Allgemeine Informationen für Files und Archiv 
                string[] text3 = config_lines[3].Split('#');
                ausgabe_file_speicherort = text3[1];
                ausgabe_file_name_FT = text3[2];
                ausgabe_file_name_HFT = text3[3];
                if (text3[4] == "1") datei_vorhanden = true;
                else datei_vorhanden = false;

                // config 5      Allgemeine Informationen für Valdalio Datenbank 
                string[] text5 = config_lines[5].Split('#');
                Valdalio_DB_server = text5[1];
                Valdalio_DB_UID = text5[2];
                Valdalio_DB_PWD = text5[3];
                Valdalio_DB_Database = text5[4];
                Valdalio_DB_pruefgeraet_nr = text5[5];
                Valdalio_DB_File_Pfad = text5[6];
                if (text5[7] == "1") ausgabe_valdalio_db_laser = true;
                else ausgabe_valdalio_db_laser = false;
                if (text5[8] == "1") ausgabe_valdalio_db_enzel = true;
                else ausgabe_valdalio_db_enzel = false;
                if (text5[9] == "1") ausgabe_valdalio_db_only_good = true;
                else ausgabe_valdalio_db_only_good = false;
                ValdalioDB_Povider = text5[10];

                return true;
            }
            catch
            {
                MessageBox.Show("Kann Ausgabenkonfigurationsdatei nicht auslesen.", "Fehler!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Reads the adapter, starts trm_input and shows the device check dialog. Only when that
        /// dialog returns OK is the previous result cleared, trm_device started and order entry
        /// reached. restart is only honoured while the order is not yet finished.
        /// </summary>
        private void init_auftrag(bool restart)
        {
            // Uses the latest adapter bits from the cube thread. An unknown adapter shows an error
            // but does not stop this flow.
            check_cube_adapter(); // Adapter wechsel
            // trm_input is first enabled here, so the emergency-stop watch runs only from the
            // first init_auftrag call onward.
            trm_input.Interval = 500;
            trm_input.Enabled = true;
            label8.Visible = true;
            this.Cursor = Cursors.WaitCursor;
            frm_device_check checkgeraete = new frm_device_check(this, !firstrun);
            firstrun = false;
            this.Cursor = Cursors.Default;
            DialogResult result = checkgeraete.ShowDialog();
            label8.Visible = false;
            if (result == DialogResult.OK)
            {
                clear_pruefergebnis();
                // trm_device is started only after a successful device check; from then on FT/HFT
                // are derived and test seconds are counted.
                trm_device.Enabled = true;
                trm_device.Interval = 1000;
                Application.DoEvents();
                // An empty quantity is treated as 0 so that Convert.ToInt16 below does not throw.
                if (lbl_menge.Text == "") lbl_menge.Text = ("0");
                // Example: menge "5" and ges "3" means the order is unfinished, so restart is
                // passed through. With ges "5" or higher, restart is forced to false and a new
                // order is entered. Values outside the Int16 range throw.
                if (Convert.ToInt16(lbl_menge.Text) > Convert.ToInt16(lbl_ges.Text))
                    erfasse_auftrag(true, restart);
                else
                    erfasse_auftrag(true, false);
            }
        }

        /// <summary>
        /// Asks for confirmation while a test runs, then stops both threads, switches off both
        /// supply outputs and closes the open sockets. Each step has its own try so that one
        /// failing step does not skip the others.
        /// </summary>
        private void frm_pruefsystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // If worker was never assigned, this access throws and the empty catch skips the
                // question.
                if (worker.IsAlive)
                {
                    if (MessageBox.Show("Noch bei der Prüfung. Wirklich beenden?", "Frage?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch { }
            try
            {
                // All five calls share one try, so an exception from any of them skips the calls
                // after it.
                worker.Abort();
                worker.Abort();
                worker.Abort();
                worker.Abort();
                worker.Abort();
            }
            catch { }
            try
            {
                Cubeworker.Abort();
                Cubeworker.Abort();
                Cubeworker.Abort();
                Cubeworker.Abort();
                Cubeworker.Abort();
            }
            catch { }
            try
            {
                // Outputs 1 and 2 are switched off in separate blocks so that a failure on one
                // still leaves the attempt on the other.
                dual_netzteil.set_output(1, false);
            }
            catch { }
            try
            {
                dual_netzteil.set_output(2, false);
            }
            catch { }
            try
            {
                // A socket is closed only when get_socket_state reports it open.
                if (dual_netzteil.get_socket_state()) dual_netzteil.close_socket();
                if (valdalioCube.get_socket_state()) valdalioCube.close_socket();
            }
            catch { }
            // Environment.Exit ends the process even with the cube thread still alive, since that
            // thread is not marked as background. Application.Restart after an emergency stop
            // closes with ApplicationExitCall and starts the new instance afterwards, so the
            // process is not ended there.
            if (e.CloseReason != CloseReason.ApplicationExitCall) Environment.Exit(0);
        }
        /// <summary>
        /// The order of the Add calls must match the device list: supply, cube, analyser, camera.
        /// aktu_geraete_status compares each entry with "Verbindung hergestellt", so open_socket
        /// must return exactly that text for a device to count as connected.
        /// </summary>
        private void verbinde_device()                   // Hier werden die ListBoxen für die Geräteaddressen mit Inhalt gefüllt 
        {                                                // und gleich schon mit Verbindung versucht herzustellen
            device_status.Items.Clear();
            // Power Supply 1
            device_status.Items.Add(dual_netzteil.open_socket());
            // Valdalio CUBE 
            device_status.Items.Add(valdalioCube.open_socket());
            device_status.Items.Add(netzwerkanalysator.open_socket());
            try
            {
                // The camera is connected once and disconnected again straight away only to test
                // it. Any exception is recorded as "Kamera Fehler", just like a false result.
                if (MatrixVisionCam.connect_device(0, config_dir + "kamera-dunkel", true))
                {
                    device_status.Items.Add("Verbindung hergestellt");
                    MatrixVisionCam.disconnect();
                }
                else device_status.Items.Add("Kamera Fehler");
            }
            catch
            {
                device_status.Items.Add("Kamera Fehler");
            }
            // Fixed 2 s pause on the UI thread after all connection attempts.
            Thread.Sleep(2000);
        }
        /// <summary>
        /// Sets the display names in the fixed index order shared with device_ip and device_status.
        /// </summary>
        private void fuelle_geraete_name()            // Hier werden die ListBoxen für die Gerätenamen mit Inhalt gefüllt
        {
            device.Items.Clear();
            device.Items.Add("HAMEG HMO2020 - DUAL DC Power Supply 1");
            device.Items.Add("Valdalio Cube 20");
            device.Items.Add("SH-SW Netzwerkanalysator");
            device.Items.Add("Matrix Vision MV BlueCougar");
        }
        /// <summary>
        /// Adds one device_ip entry per file line, blank lines included, in file order. The method
        /// is called several times during startup, and every failure shows its own message box.
        /// </summary>
        private bool fuelle_geraete_addressen()           // Mit der ListBox Geräteaddressen Werden die IP_addressen heraus gelesen
        {
            try
            {
                device_ip.Items.Clear();
                string[] config_dat_analog = File.ReadAllLines(config_dir + "geräte_adresse.aim");
                for (int a = 0; a < config_dat_analog.Count(); a++) device_ip.Items.Add(config_dat_analog[a]);
                return true;
            }
            catch
            {
                MessageBox.Show("Konnte Konfigurationsdatei für Geräteadressen nicht finden", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

        }
        /// <summary>
        /// With fast false, it rebuilds the status list and reconnects any device whose socket is
        /// closed; with fast true, it only checks the existing list. It returns true only if every
        /// entry reads "Verbindung hergestellt". An empty list also gives true.
        /// </summary>
        public bool aktu_geraete_status(bool fast)    // Versucht, falls noch nicht verbunden über die IP-Adressen eine Socket Verbindung aufzubauen
        {
            if (!fast)
            {
                device_status.Items.Clear();
                if (dual_netzteil.get_socket_state())
                {
                    device_status.Items.Add("Verbindung hergestellt");
                }
                else
                {
                    device_status.Items.Add(dual_netzteil.open_socket());
                }
                if (valdalioCube.get_socket_state())
                {
                    device_status.Items.Add("Verbindung hergestellt");
                }
                else
                {
                    device_status.Items.Add(valdalioCube.open_socket());
                }
                if (netzwerkanalysator.get_socket_state())
                {
                    device_status.Items.Add("Verbindung hergestellt");
                }
                else
                {
                    device_status.Items.Add(netzwerkanalysator.open_socket());
                }
                // The camera test differs only in its third argument, which depends on whether a
                // test is running at that moment.
                if (!pruefung_laeuft)
                {
                    if (MatrixVisionCam.connect_device(0, config_dir + "kamera-dunkel", true))
                    {
                        device_status.Items.Add("Verbindung hergestellt");
                        MatrixVisionCam.disconnect();
                    }
                    else device_status.Items.Add("Kamera Fehler");
                }
                else
                {
                    if (MatrixVisionCam.connect_device(0, config_dir + "kamera-dunkel", false))
                    {
                        device_status.Items.Add("Verbindung hergestellt");
                        MatrixVisionCam.disconnect();
                    }
                    else device_status.Items.Add("Kamera Fehler");
                }
            }
            for (int i = 0; i < device_status.Items.Count; i++)
            {
                if (device_status.Items[i].ToString() != "Verbindung hergestellt") return false;
            }
            return true;
        }
        /// <summary>
        /// Refreshes all connections before the dialog so that frm_device_check shows the current
        /// state.
        /// </summary>
        private void TSM_Check_Click(object sender, EventArgs e)
        {
            aktu_geraete_status(false);
            frm_device_check checkgeraete = new frm_device_check(this, true);
            checkgeraete.ShowDialog();
        }
        /// <summary>
        /// Yes starts a new order. No resumes the current one, which init_auftrag honours only
        /// while it is unfinished. Cancel does nothing. If there is no article number yet, a new
        /// order starts without asking.
        /// </summary>
        private void TSM_auftrag_Click(object sender, EventArgs e)
        {
            if (lbl_Artikelnummer.Text != "")
            {
                DialogResult result = MessageBox.Show("Wollen Sie wirklich einen neuen Auftrag erfassen? "
                       + "\nBei nein wird der alte Auftrag wieder aufgenommen.", "Neuer Auftrag", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    init_auftrag(false);
                }
                if (result == DialogResult.No)
                {
                    init_auftrag(true);
                }
            }
            else
                init_auftrag(false);
        }
        private void TSM_beenden_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Every 500 ms it writes the cube inputs into the debug labels and watches notaus. An
        /// emergency stop must be seen on two ticks in a row, about one second, before polling
        /// stops, the worker is aborted with up to 10 s of waiting, the sockets are closed and the
        /// application restarts.
        /// </summary>
        private void trm_input_Tick(object sender, EventArgs e)
        {
            label7.Text = "Status: " + start.ToString() + "    " + stop.ToString();
            lbl_Schrank.Text = "vor_Nothalt: " + FI_vor_Nothalt.ToString() + ", " + F_vor_Nothalt.ToString()
                + "\nnach Nothalt: " + FI_nach_Nothalt.ToString() + ", " + F_nach_Nothalt.ToString()
                + "\n24Volt: " + F_24Volt.ToString() + "\n12Volt: " + F_12Volt.ToString() + "\nMico: " + F_Mico.ToString()
                + "\nAdapter_OT: " + adapter_typ_OT.ToString() + "\nAdapter_OT: " + adapter_bin_OT
                + "\nAdapter_UT: " + adapter_typ_UT.ToString() + "\nAdapter_UT: " + adapter_bin_UT
                + "\nAdapter_HFT: " + HFT.ToString() + "\nAdapter_FT: " + FT.ToString() + "\nNothalt: " + notaus.ToString();
            // Any tick without an emergency stop resets the count, so only consecutive ticks add
            // up.
            if (!notaus) notaus_trys = 0;
            if (notaus)
            {
                notaus_trys++;
                if (notaus_trys >= 2)
                {
                    trm_input.Enabled = false;
                    // Polling is switched off and the cube released before the worker is aborted
                    // and the sockets are closed.
                    cube_aktualisieren = false;
                    valdalioCube.set_cube_free();
                    try
                    {
                        worker.Abort();
                        worker.Join(10000);
                    }
                    catch { };

                    this.Hide();
                    dual_netzteil.close_socket();
                    netzwerkanalysator.close_socket();
                    MessageBox.Show("Notaus wurde betätigt! \nProgramm wird beendet!", "Hilfe!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Restart();
                    Environment.Exit(0);    // the new instance is started; this one ends as on every other close
                }
            }
        }
        /// <summary>
        /// Reads the string from the right with doubling place values. Example: "000000101" gives
        /// 1·1 + 0·2 + 1·4 = 5. Any character other than a digit makes Convert.ToInt16 throw; an
        /// empty string gives 0.
        /// </summary>
        public int BinToInt(string binaryNumber)
        {
            int pow = 1;
            int result = 0;
            for (int i = binaryNumber.Length - 1; i >= 0; i--)
            {
                int binaryDigit = Convert.ToInt16(binaryNumber[i].ToString());
                result += binaryDigit * pow;
                pow *= 2;
            }
            return result;
        }
        /// <summary>
        /// Turns the cube bit strings into adapter numbers, clears the article labels when the OT
        /// adapter changes, and sets modul_typ and the adapter label for the four known OT values.
        /// </summary>
        public void check_cube_adapter()
        {

            adapter_typ_OT = BinToInt(adapter_bin_OT);
            adapter_typ_UT = BinToInt(adapter_bin_UT);
            if (adapter_typ_OT != adapter_typ_OT_old)
            {
                adapter_typ_OT_old = adapter_typ_OT;
                lbl_Artikelnummer.Text = "";
                lbl_Artikelnummer_Eingabe.Text = "";
            }
            if (adapter_typ_OT >= 1 && adapter_typ_OT <= 4) modul_typ = (adapter_typ_OT - 1) / 2; // 1,2 -> Switch_4 (0); 3,4 -> Switch_8 (1)
            if (adapter_typ_OT == 1) lbl_adapter.Text = "Switch_4_HFT";
            else if (adapter_typ_OT == 2) lbl_adapter.Text = "Switch_4_FT";
            else if (adapter_typ_OT == 3) lbl_adapter.Text = "Switch_8_HFT";
            else if (adapter_typ_OT == 4) lbl_adapter.Text = "Switch_8_FT";
            else
            {
                // For an unknown adapter only the label and the message change, and modul_typ
                // keeps its previous value. While it is still at its start value of -1,
                // only_pruefung runs no test groups.
                lbl_adapter.Text = "Adapter unbekannt "+" OT: "+ adapter_typ_OT.ToString() + "  UT: " + adapter_typ_UT.ToString();
                MessageBox.Show("Bitte richtiges Prüfgerät oder Adapter anschließen\nEs kann keine Prüfung ausgeführt werden.", "Fehlender Adapter", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void check_cube_adapter_UT_OT()            // Haupt_Funktion zum einlesen der Eingänge
        {
            // Fills positions 8 down to 1 from cube port 2, inputs 0 to 7, so input k ends up with
            // place value 2^k in BinToInt. Example: only inputs 0 and 1 high gives "000000011",
            // which is 3.
            StringBuilder temp = new StringBuilder(adapter_bin_OT);
            if (valdalioCube.get_port_status(2, 0, true, 1)) temp[8] = '1'; else temp[8] = '0';
            if (valdalioCube.get_port_status(2, 1, false, 1)) temp[7] = '1'; else temp[7] = '0';
            if (valdalioCube.get_port_status(2, 2, false, 1)) temp[6] = '1'; else temp[6] = '0';
            if (valdalioCube.get_port_status(2, 3, false, 1)) temp[5] = '1'; else temp[5] = '0';
            if (valdalioCube.get_port_status(2, 4, false, 1)) temp[4] = '1'; else temp[4] = '0';
            if (valdalioCube.get_port_status(2, 5, false, 1)) temp[3] = '1'; else temp[3] = '0';
            if (valdalioCube.get_port_status(2, 6, false, 1)) temp[2] = '1'; else temp[2] = '0';
            if (valdalioCube.get_port_status(2, 7, false, 1)) temp[1] = '1'; else temp[1] = '0';
            // Position 0 is always '0', which keeps the result between 0 and 255.
            temp[0] = '0';
            adapter_bin_OT = temp.ToString();
        }
        /// <summary>
        /// An endless loop on the Cubeworker thread. Every 500 ms, while cube_aktualisieren is
        /// true, it reads start/stop, the seven breaker/fuse inputs, the emergency stop and the
        /// adapter bits into shared fields. Those fields are read without locking by the timers and
        /// the UI thread.
        /// </summary>
        public void check_cube()
        {
            while (true)
            {
                Thread.Sleep(500);
                if (cube_aktualisieren)
                {
                    cube_check_laeuft = true;
                    // Only the first read in each port group passes true as its third argument.
                    start = valdalioCube.get_port_status(1, 0, true, 1);
                    stop = !valdalioCube.get_port_status(1, 0, false, 1);
                    FI_vor_Nothalt = valdalioCube.get_port_status(0, 0, true, 1);
                    F_vor_Nothalt = valdalioCube.get_port_status(0, 1, false, 1);
                    FI_nach_Nothalt = valdalioCube.get_port_status(0, 2, false, 1);
                    F_nach_Nothalt = valdalioCube.get_port_status(0, 3, false, 1);
                    F_Mico = valdalioCube.get_port_status(0, 6, false, 1);
                    F_24Volt = valdalioCube.get_port_status(0, 4, false, 1);
                    F_12Volt = valdalioCube.get_port_status(0, 7, false, 1);
                    // Inverted, so notaus is true while port 0, input 5 reads false.
                    notaus = !valdalioCube.get_port_status(0, 5, true, 1);
                    check_cube_adapter_UT_OT();
                }
                cube_check_laeuft = false;
            }
        }
        #region Prüfung
        /// <summary>
        /// With no article number there is nothing to resume, so restart is forced to false. A new
        /// order clears the labels and counters and opens frm_erfassung. A test run starts only
        /// when auto is set and article number, order number and quantity are all filled in.
        /// </summary>
        private void erfasse_auftrag(bool auto, bool restart)
        {
            if (lbl_Artikelnummer.Text == "") restart = false;

            if (restart == false)     // dann erneut oder neu erfassen
            {
                Application.DoEvents();
                lbl_serial.Text = "";
                lbl_Artikelnummer.Text = "";
                lbl_Auftragsnummer.Text = "";
                lbl_menge.Text = "";
                insgesamt = 0;
                gut = 0;
                schlecht = 0;
                lbl_work.Visible = false;
                lbl_pass.Visible = false;
                lbl_fail.Visible = false;
                lbl_anzeige_dummy.Visible = false;
                lbl_ignore.Visible = false;
                frm_erfassung erfassung = new frm_erfassung(this);
                erfassung.ShowDialog();
            }
            // If the entry dialog leaves any of the three fields empty, no test run starts and
            // control returns to the caller.
            if (auto && lbl_Artikelnummer.Text != "" && lbl_Auftragsnummer.Text != "" && lbl_menge.Text != "") init_prüfung();
        }
        /// <summary>
        /// Writes the current counters to the labels, clears the lists and the start/stop flags,
        /// then enters the test loop.
        /// </summary>
        private void init_prüfung()
        {
            lbl_ges.Text = insgesamt.ToString();
            lbl_anz_gut.Text = gut.ToString();
            lbl_anz_schlecht.Text = schlecht.ToString();
            lbl_serial.Text = "";
            //
            start = false;
            // The cube thread overwrites these values on its next poll.
            stop = false;
            lst_pruefung.Items.Clear();
            lst_ok_nio.Items.Clear();
            lst_gruppe.Items.Clear();
            //
            pruefung_neu();
        }
        /// <summary>
        /// Clears the three result lists and hides pass/work/fail. DoEvents repaints at once,
        /// because the UI thread is often blocked right after this call.
        /// </summary>
        private void clear_pruefergebnis()
        {
            lst_pruefung.Items.Clear();
            lst_ok_nio.Items.Clear();
            lst_gruppe.Items.Clear();
            lbl_work.Visible = false;
            lbl_pass.Visible = false;
            lbl_fail.Visible = false;
            Application.DoEvents();
        }
        /// <summary>
        /// Puts the display back into its idle state between parts. When clear_table is false, the
        /// last part's rows stay visible.
        /// </summary>
        private void reinit_prüfung(bool clear_table)
        {
            if (geprüft_ok) lbl_pass.Visible = true;       // Ausgabe für die Gesamt Statusanzeige fail / pass
            // lbl_ignore shows only when ignore_error is set without hold_on, and
            // lbl_einzel_schritt only in the opposite case.
            if (ignore_error && !hold_on) lbl_ignore.Visible = true; else lbl_ignore.Visible = false;
            if (hold_on && !ignore_error) lbl_einzel_schritt.Visible = true; else lbl_einzel_schritt.Visible = false;
            Application.DoEvents();
            lbl_ges.Text = insgesamt.ToString();         // update der Ausgaben- Label 
            lbl_anz_gut.Text = gut.ToString();           //
            lbl_anz_schlecht.Text = schlecht.ToString(); //
            lbl_serial.Text = "";                       // löschen der Seriennummer nach ablauf der Prüfung
            switch_version = "";
            start = false;                              // Start und Stop-Signaleingang löschen
            stop = false;
            pruef_sec = 0;             // Prüfzeit zurückstellen auf 0 Sekunden
            if (clear_table)
            {
                clear_pruefergebnis();
            }
        }
        public void Schrank_start_freigabe(bool freigabe)
        {
        }
        /// <summary>
        /// Repeats serial entry and a test run until gut reaches the order quantity, or until the
        /// serial dialog is cancelled. Example: with quantity 3, a failed part raises schlecht and
        /// the loop goes on, so it ends only after three passed parts or a cancel. The menu stays
        /// disabled for the whole loop.
        /// </summary>
        private void pruefung_neu()
        {
            menuStrip1.Enabled = false;                 //       -> deaktivieren der Menüstruktur
            cmd_close.Visible = false;
            do
            {
                reinit_prüfung(false);
                frm_serial serialform = new frm_serial(this);
                serialform.ShowDialog();            // Start Serial Eingabe
                // Cancel is the only way out of the loop before the quantity is reached; it
                // enables the menu and the close button again.
                if (serialform.cancel)
                {
                    menuStrip1.Enabled = true;                 //       -> Freigabe der Menüstruktur
                    cmd_close.Visible = true;
                    return;           // Wenn Cancel gedrückt wurde 
                }
                clear_pruefergebnis();

                // Dialog mode 0 comes before the test. Any result other than OK marks the part as
                // cancelled.
                frm_Meldungen meldungen = new frm_Meldungen(this, "", 0, true);
                meldungen.ShowDialog();
                if (meldungen.DialogResult == DialogResult.OK) abbrechen = false; else abbrechen = true;
                meldungen.Dispose();              // Freigabe des Speichers, aufräumen

                // Prüfung starten

                insgesamt++;                            // Setzen des Insgesamt-Zählers
                // The counter rises before the test runs, so a cancelled part counts toward the
                // total too.
                lbl_ges.Text = insgesamt.ToString();    // Ausgabe Label aktualisieren

                if (!ignore_error) lbl_work.Visible = true;     //             -> aktivieren des Anzeige-Label 
                lbl_pass.Visible = false;
                lbl_fail.Visible = false;

                // A cancelled part counts as bad, and no worker is started for it.
                if (abbrechen) { schlecht++; abbrechen = false; }  //             -> wenn der Benutzer will, dass die Prügung abgebrochen werden soll (Rückgabewert ist dann abbr = TRUE)
                else
                {
                    // A new thread for every part, since a finished thread can't be restarted.
                    worker = new System.Threading.Thread(only_pruefung);   //       -> der Multithtreading Prüfungsworker benötigt Input 
                    worker.Start();                                     //       -> Starten der Prüfung im Multithreading vom Schrank.
                    // Keeps the UI thread pumping messages while the worker runs. only_pruefung
                    // updates labels through Invoke, which waits until the UI thread handles the
                    // call; without DoEvents here the worker would never get past that point.
                    while (worker.IsAlive)                              //       -> Multithreading Prüfung läuft. Solange werte ich die anderen geräte aus
                    {
                        pruefung_laeuft = true;
                        Thread.Sleep(10);                               //       -> hierrüber schlafe ich den Application Thread
                        Application.DoEvents();                         //       -> aktiviere den Application Thread
                    }
                    // Runs on the UI thread after the worker has ended and reads the rows
                    // Pruefablauf left in lst_pruefung.
                    Pruefung_save();                                        //       ->am Ende den Thread holen und die Prüfung speichern.
                    pruefung_laeuft = false;

                    frm_Meldungen meldungen1 = new frm_Meldungen(this, "", 1, true);     // Anzeige zug Prüfergbnis
                    meldungen1.ShowDialog(this);
                    meldungen1.Dispose();
                    // Outside Debug mode, continue-on-error lasts only for one part; single-step
                    // mode always ends after one part.
                    if (version() != "Debug") ignore_error = false;
                    hold_on = false;
                    }
            } while (gut < Convert.ToInt32(lbl_menge.Text)); //     -> Wenn die benötigte Menge n nicht erreicht ist -> Prüfung neu starten
            // Reached after the loop, once gut is at least the quantity. Convert.ToInt32 in the
            // loop condition throws if lbl_menge holds no number.
            menuStrip1.Enabled = true;                 // Freigabe der Menüstruktur
            cmd_close.Visible = true;
            reinit_prüfung(false);                                    // -> hier wird nur der Eingabepuffer gelöscht
        }
        #endregion
        #region Ab hier nur Prüfung

        #region Prüfung im Schrank
        /// <summary>
        /// Runs on the worker thread. For module type 0 or 1 it runs the five test groups in order.
        /// The &amp;&amp; stops at the first group that fails, so later groups don't run. It then
        /// counts the part as good or bad, shows the result through Invoke and resets the test
        /// object.
        /// </summary>
        private void only_pruefung()
        {
            geprüft_ok = false;
            if (modul_typ == 0 || modul_typ == 1)    // Prüfung Switch Modul
            {
                Pruefablauf pruefung = new Pruefablauf(this, lst_gruppe, lst_pruefung, dual_netzteil, netzwerkanalysator,MatrixVisionCam, modul_typ, einheiten);
                pruefung.pruef_init();
                if (pruefung.pruefgruppeAnalog(true) && pruefung.pruefgruppe_Linktest(true) && pruefung.pruefgruppe_Duplex_Test(true) && pruefung.pruefgruppe_Geschwindigkeit_Test(true) && pruefung.pruefgruppeLEDS(true))
                {
                    gut++;
                    geprüft_ok = true;
                    // Invoke blocks until the UI thread runs the delegate, which pruefung_neu's
                    // DoEvents loop allows.
                    this.Invoke((MethodInvoker)delegate
                    {
                        lbl_pass.Visible = true;    //  -> Schreibe Prüfung OK in Anzeige
                        lbl_work.Visible = false;   //
                        lbl_fail.Visible = false;
                    });
                }
                else
                {
                    schlecht++;
                    geprüft_ok = false;
                    this.Invoke((MethodInvoker)delegate
                    {
                        lbl_fail.Visible = true;    //  -> Schreibe Prüfung Failt in Anzeige
                        lbl_work.Visible = false;   //
                        lbl_pass.Visible = false;
                    });
                }
                // Reset runs after a pass and after a failure alike.
                pruefung.pruefung_reset();
            }
        }
        #endregion 
        /// <summary>
        /// Collects the four columns of every result row, then writes to each enabled target: text
        /// file, signature form, PostgreSQL table, central database. A failure in one target shows
        /// a message and does not stop the others. An empty result list saves nothing.
        /// </summary>
        private void Pruefung_save()
        {
            if (lst_pruefung.Items.Count > 0)
            {
                string[] item_col1 = new string[lst_pruefung.Items.Count];
                string[] item_col2 = new string[lst_pruefung.Items.Count];
                string[] item_col3 = new string[lst_pruefung.Items.Count];
                string[] item_col4 = new string[lst_pruefung.Items.Count];
                for (int z = 0; z < lst_pruefung.Items.Count; z++)
                {
                    item_col1[z] = lst_pruefung.Items[z].Text;
                    item_col2[z] = lst_pruefung.Items[z].SubItems[1].Text;
                    item_col3[z] = lst_pruefung.Items[z].SubItems[2].Text;
                    item_col4[z] = lst_pruefung.Items[z].SubItems[3].Text;
                }
                #region Ausgabe Datei
                if (ausgabe_File)
                {
                    string[] items = new string[lst_pruefung.Items.Count + 17];
                    items[0] = "Date_Time: \t" + String.Format("{0:s}", System.DateTime.Now);
                    items[1] = "Datum: \t" + String.Format("{0:d}", DateTime.Now);
                    items[2] = "Uhrzeit: \t" + String.Format("{0:T}", DateTime.Now);
                    items[3] = "Gut_geprüft \t" + geprüft_ok.ToString();
                    items[4] = "Serial \t" + lbl_serial.Text;
                    items[5] = "Auftragsnummer \t" + lbl_Auftragsnummer.Text;
                    items[6] = "Artikelnummer \t" + lbl_Artikelnummer.Text;
                    items[7] = "Anz_Pruefung \t" + lst_pruefung.Items.Count.ToString();
                    items[8] = "Dauer \t" + pruef_sec.ToString();
                    items[9] = "Software-Version \t"+version();
                    items[10] = "Switch-Version \t" + switch_version;
                    items[11] = "";
                    items[12] = "";
                    items[13] = "";
                    items[14] = "Name der Prüfung\tmin\tmax\tist";
                    for (int i = 0; i < lst_pruefung.Items.Count; i++)
                    {
                        items[i + 15] = lst_pruefung.Items[i].Text + "\t" + lst_pruefung.Items[i].SubItems[1].Text + "\t" + lst_pruefung.Items[i].SubItems[2].Text + "\t" + lst_pruefung.Items[i].SubItems[3].Text + "\t";
                    }
                    items[items.Length - 2] = "";
                    if (lbl_Schrank.Visible)
                    {
                        MessageBox.Show("Prüfung_ok: "+geprüft_ok.ToString()+"\nAdapter_HFT: "+HFT.ToString()+"\nAdapter_FT: "+FT.ToString()+"\nAusgabeDatei: "+ausgabe_file_name_FT + " - "+ ausgabe_file_name_HFT);
                    }
                    if (geprüft_ok)
                    {
                        // The tag uses the configured HFT or FT name, or a fixed default when that
                        // name is empty. A part that is neither FT nor HFT gets the plain station
                        // tag.
                        if (HFT) if (ausgabe_file_name_HFT=="") items[items.Length - 1] = "[Station3_HFT]=[OK]";
                            else items[items.Length - 1] = "["+ ausgabe_file_name_HFT + "]=[OK]";
                        else if (FT) if (ausgabe_file_name_FT=="") items[items.Length - 1] = "[Station3_FT]=[OK]";
                                else items[items.Length - 1] = "[" + ausgabe_file_name_FT+"]=[OK]";
                        else items[items.Length - 1] = "[Station3]=[OK]";
                    }
                    else
                    {
                        if (HFT) if(ausgabe_file_name_HFT=="") items[items.Length - 1] = "[Station3_HFT]=[NIO]";
                            else items[items.Length - 1] = "[" + ausgabe_file_name_HFT+ "]=[NIO]";
                        else if (FT) if(ausgabe_file_name_FT=="") items[items.Length - 1] = "[Station3_FT]=[NIO]";
                             else items[items.Length - 1] = "[" + ausgabe_file_name_FT+ "]=[NIO]";
                        else items[items.Length - 1]="[Station3]=[NIO]";
                    }
                    try
                    {
                        // Each run appends one more block to <folder>\<serial>.txt. A missing file
                        // is created, while a missing folder or a bad path throws and shows the
                        // message.
                        File.AppendAllLines(ausgabe_file_speicherort + @"\" + lbl_serial.Text + ".txt", items);
                    }
                    catch
                    {
                        MessageBox.Show("Konnte Ergebnis nicht an Datei anhängen. Datei nicht vorhanden", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                #endregion
                #region Ausgabe Unterschrift
                if (ausgabe_Unterschrift)
                {
                    // The form is shown and closed straight away; its constructor receives this
                    // form and true.
                    frm_ausgabe_unterschrift ausgabe = new frm_ausgabe_unterschrift(this, true);
                    ausgabe.Show();
                    ausgabe.Close();
                }
                #endregion
                #region Ausgabe Database
                if (ausgabe_Database)
                {
                    try
                    {
                        // The column list is built as text. Afterwards the type names are removed
                        // from it to get the INSERT column list, so both statements stay in the
                        // same order.
                        String database_statement_table = ""; // Text der erzeugt wird, um die DataApapter-Tabelle zu erzeugen
                        String database_statement_daten = ""; // Platzhalter der Parameter für die DataApapter-Werte
                        List<string> database_werte = new List<string>(); // Werte, die als Parameter eingefügt werden
                        int i = 0;
                        #region Erzeugen der SQL-syntax
                        i = 0;
                        try
                        {
                            // The static part ends with a comma. That is valid SQL only because at
                            // least one dynamic column follows, which the Count > 0 check above
                            // guarantees.
                            database_statement_table += "\"Date_Time\" TIMESTAMP,";
                            database_statement_table += "\"Datum\" VARCHAR(255),";
                            database_statement_table += "\"Uhrzeit\" VARCHAR(255),";
                            database_statement_table += "\"Gut_geprüft\" VARCHAR(10),";
                            database_statement_table += "\"Serial\" VARCHAR(255),";
                            database_statement_table += "\"Auftragsnummer\" VARCHAR(255),";
                            database_statement_table += "\"Artikelnummer\" VARCHAR(255),";
                            database_statement_table += "\"Anz_Pruefung\" VARCHAR(255),";
                            database_statement_table += "\"Dauer\" VARCHAR(255),";
                            database_statement_table += "\"Pruefverlauf\" VARCHAR(255),";
                            database_statement_table += "\"Software-Version\" VARCHAR(255),";
                            database_statement_table += "\"Switch-Version\" VARCHAR(255),";
                        }
                        catch
                        {
                            MessageBox.Show("Datenbankfehler! Konnte statische Spalte nicht generieren", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        try
                        {
                            i = 0;
                            for (i = 0; i < item_col1.Length; i++)
                            {
                                // Four columns per result row, numbered from 0; the comma is left
                                // off after the last one. Example with 2 rows: Pruef_Name_0 to
                                // Pruef_1_IST, 8 columns.
                                database_statement_table += "\"Pruef_Name_" + i.ToString() + "\" VARCHAR(255),";
                                database_statement_table += "\"Pruef_" + i.ToString() + "_MIN\" VARCHAR(255),";
                                database_statement_table += "\"Pruef_" + i.ToString() + "_MAX\" VARCHAR(255),";
                                database_statement_table += "\"Pruef_" + i.ToString() + "_IST\" VARCHAR(255)";
                                if (i < item_col1.Length - 1) database_statement_table += ", ";
                            }
                        }
                        catch
                        {
                            MessageBox.Show("Datenbankfehler! Konnte dynamische Spalte nicht generieren", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        #endregion
                        #region Erzeugen der SQL-syntax - Value

                        try
                        {
                            String Fehlerpruefung = "";
                            // The Ist list entries joined with a trailing comma after each, e.g.
                            // "a,b,". With an empty list the result is "".
                            for (i = 0; i < lst_ok_nio.Items.Count; i++)
                            {
                                Fehlerpruefung += lst_ok_nio.Items[i].ToString();
                                Fehlerpruefung += ",";
                            }
                            // The twelve static values in the same order as the twelve static
                            // columns. Together with the four per row, the counts match: 12 +
                            // 4·rows.
                            database_werte.Add(String.Format("{0:s}", System.DateTime.Now));
                            database_werte.Add(String.Format("{0:d}", DateTime.Now));
                            database_werte.Add(String.Format("{0:T}", DateTime.Now));
                            database_werte.Add(geprüft_ok.ToString());
                            database_werte.Add(lbl_serial.Text);
                            database_werte.Add(lbl_Auftragsnummer.Text);
                            database_werte.Add(lbl_Artikelnummer.Text);
                            database_werte.Add(lst_pruefung.Items.Count.ToString());
                            database_werte.Add(pruef_sec.ToString());
                            database_werte.Add(Fehlerpruefung);
                            database_werte.Add(version());
                            database_werte.Add(switch_version);
                        }
                        catch
                        {
                            MessageBox.Show("Datenbankfehler! Konnte statische Values nicht richtig generieren", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        try
                        {
                            int y = 0;
                            for (y = 0; y < item_col1.Length; y++)
                            {
                                database_werte.Add(item_col1[y]);
                                database_werte.Add(item_col2[y]);
                                database_werte.Add(item_col3[y]);
                                database_werte.Add(item_col4[y]);
                            }

                        }
                        catch
                        {
                            MessageBox.Show("Datenbankfehler! Konnte dynamische Values nicht richtig generieren", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // One placeholder per value. Only @p0 is cast to timestamp, because the
                        // first value is a sortable date string. Example with 2 rows:
                        // @p0::timestamp, @p1 … @p19.
                        for (int k = 0; k < database_werte.Count; k++)
                        {
                            database_statement_daten += (k == 0) ? "@p0::timestamp" : "@p" + k.ToString();
                            if (k < database_werte.Count - 1) database_statement_daten += ", ";
                        }
                        string database_name;
                        // The table name follows module type and adapter. Any other combination
                        // writes to the table "noname".
                        database_name = "noname";
                        if (modul_typ == 1 && FT)
                        {
                            database_name = "FT_Switch_8";
                        }
                        else
                        if (modul_typ == 1 && HFT)
                        {
                            database_name = "HFT_Switch_8";

                        }
                        else
                       if (modul_typ == 0 && FT)
                        {
                            database_name = "FT_Switch_4";

                        }  
                        else
                        if (modul_typ == 0 && HFT)
                        {
                            database_name = "HFT_Switch_4";
                        }

                        #endregion
                        // Erzeugen der für die Postgrsql eine eigene Datenbank Datei 
                        try
                        {
                            // Tries to create the database on the server without a database in the
                            // connection string. Errors are ignored, including the one for an
                            // existing database, so this step runs before every save.
                            string connstring = string.Format("Server={0};User ID={1};Password={2};", ausgabe_data_adress, ausgabe_data_user, ausgabe_data_pass);
                            using (NpgsqlConnection conn = new NpgsqlConnection(connstring))
                            {
                                conn.Open();
                                NpgsqlCommand command = new NpgsqlCommand("CREATE DATABASE \"" + ausgabe_data_name.ToLower().Replace("\"", "\"\"") + "\"", conn);

                                command.ExecuteNonQuery();
                                conn.Close();
                            };
                        }
                        catch { };

                        #region Anlegen der Tabelle  in die Datenbank
                        // Kept outside the try so that the finally block can close the connection
                        // after an error too.
                        NpgsqlConnection tabellen_verbindung = null;   // closed in finally, also after an error
                        try
                        {
                            string connstring = string.Format(
                            "Server={0};Database={1};User ID={2};Password={3};",
                            ausgabe_data_adress, ausgabe_data_name.ToLower(), ausgabe_data_user, ausgabe_data_pass);
                            NpgsqlConnection conn = new NpgsqlConnection(connstring);
                            tabellen_verbindung = conn;
                            conn.Open();

                            NpgsqlDataAdapter da = new NpgsqlDataAdapter();

                            // Example for the 4-port FT adapter: CREATE TABLE IF NOT EXISTS
                            // FT_Switch_4 (FT_Switch_4_id serial NOT NULL, … , CONSTRAINT
                            // FT_Switch_4_id PRIMARY KEY (FT_Switch_4_id)). A table that already
                            // exists is left as it is.
                            var sql = "CREATE TABLE IF NOT EXISTS " + database_name + " ("
                                      + database_name + "_id" + " serial NOT NULL, "
                                      + database_statement_table +
                                      ", CONSTRAINT " + database_name + "_id" + " PRIMARY KEY (" + database_name + "_id" + "));";

                            // Every generated statement is also appended to a text file in
                            // config_dir, so these files grow with each save.
                            File.AppendAllText(config_dir + "tet_create_Tabel_cmd.sql", sql);
                            IDbCommand cmd = conn.CreateCommand();
                            cmd.CommandText = sql;
                            cmd.ExecuteNonQuery();
                            cmd.Dispose();
                            cmd = null;

                            // Strips the types to turn the CREATE column list into an INSERT
                            // column list. Example: "\"Serial\" VARCHAR(255)," becomes "\"Serial\"
                            // ,".
                            database_statement_table = database_statement_table.Replace("VARCHAR(255)", ""); 
                            database_statement_table = database_statement_table.Replace("VARCHAR(10)", ""); 
                            database_statement_table = database_statement_table.Replace("TIMESTAMP", "");
                            var sql2 = "INSERT INTO " + database_name + "(" + database_statement_table + ") VALUES (" + database_statement_daten + ");";
                            File.AppendAllText(config_dir + "tet_insert_value_cmd.sql", sql2);
                            IDbCommand cmd2 = conn.CreateCommand();
                            cmd2.CommandText = sql2;
                            for (int k = 0; k < database_werte.Count; k++)
                            {
                                IDbDataParameter parameter = cmd2.CreateParameter();
                                parameter.ParameterName = "p" + k.ToString();
                                // Binds each value by name p0, p1 and so on to its placeholder. A
                                // null entry becomes DBNull.
                                parameter.Value = (object)database_werte[k] ?? DBNull.Value;
                                cmd2.Parameters.Add(parameter);
                            }
                            cmd2.ExecuteNonQuery();
                            cmd2.Dispose();
                            cmd2 = null;
                            conn.Close();
                            conn = null;
                        }
                        catch
                        {
                            MessageBox.Show("Datenbankfehler", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        finally { if (tabellen_verbindung != null) tabellen_verbindung.Close(); }
                        #endregion
                    }
                    catch
                    {
                        MessageBox.Show("Datenbankfehler", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                #endregion
                #region Ausgabe ValdalioDataBase

                // Writes to the central database through save_valdalio_db. The two conditions
                // below lead to at most one call.
                if (ausgabe_valdalio_db)
                {
                    if (lbl_Schrank.Visible)
                    {
                        MessageBox.Show("PrüfungsThread - Status: " + worker.IsAlive.ToString());
                    }

                    if (ausgabe_valdalio_db_only_good && geprüft_ok) save_valdalio_db(geprüft_ok);
                    if (!ausgabe_valdalio_db_only_good)
                        save_valdalio_db(geprüft_ok);
                }
                #endregion
            }
            else
            {
                MessageBox.Show("Interner Datenbankfehler", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes one test case, one constant and one test step per result row, with 1-based
        /// indexes. It stops with false at the first call that fails. When single results are
        /// switched off, it writes nothing and returns true.
        /// </summary>
        private bool save_valdalio_db_pruefergebnisse(valdalio_db data)
        {
            if (ausgabe_valdalio_db_enzel)
            {
                try
                {
                    for (int i = 0; i < lst_pruefung.Items.Count; i++)
                    {
                        bool ergebnis_ok = false;
                        string name = lst_pruefung.Items[i].Text;
                        // A row counts as passed only if Pruefablauf coloured it YellowGreen; any
                        // other colour is a failure.
                        if (lst_pruefung.Items[i].BackColor == Color.YellowGreen) ergebnis_ok = true;
                        Tuple<string, string> MIN = ExtractNumbers(lst_pruefung.Items[i].SubItems[1].Text);
                        Tuple<string, string> MAX = ExtractNumbers(lst_pruefung.Items[i].SubItems[2].Text);
                        Tuple<string, string> IST = ExtractNumbers(lst_pruefung.Items[i].SubItems[3].Text);
                        // When Min or Max is empty, the other limit is used for both. When both
                        // are empty, the Ist value serves as both limits.
                        if (lst_pruefung.Items[i].SubItems[1].Text == "") MIN = ExtractNumbers(lst_pruefung.Items[i].SubItems[2].Text);
                        if (lst_pruefung.Items[i].SubItems[2].Text == "") MAX = ExtractNumbers(lst_pruefung.Items[i].SubItems[1].Text);
                        if (lst_pruefung.Items[i].SubItems[1].Text == "" && lst_pruefung.Items[i].SubItems[2].Text == "") { MIN = ExtractNumbers(lst_pruefung.Items[i].SubItems[3].Text); MAX = ExtractNumbers(lst_pruefung.Items[i].SubItems[3].Text); }

                        // The unit is taken from the text part of the Ist value. Example: "128mA"
                        // gives value "128" and unit "mA", with limits "100" and "130" from
                        // "100mA" and "130mA".
                        string einheit = IST.Item2;
                        if (einheit == "") einheit = "Keine Einheit";


                        string min_wert = MIN.Item1;
                        string max_wert = MAX.Item1;
                        string ist_wert = IST.Item1;


                        if (!(data.set_TestcaseResult(name, i + 1, ergebnis_ok) && data.set_Constant(einheit)) || !data.set_TeststepResult(name, einheit, ist_wert, min_wert, max_wert, i + 1))
                        {
                            if (lbl_Schrank.Visible)
                            {
                                MessageBox.Show("Fehler beim Speicher der Prüfergebnisse");
                            }
                            return false;
                        }

                    }
                    return true;
                }
                catch
                {
                    if (lbl_Schrank.Visible)
                    {
                        MessageBox.Show("Catch-Fehler beim Speicher der Prüfergebnisse");
                    }
                    return false;
                }
            }
            else return true;
        }
        private bool save_valdalio_db_laser(valdalio_db data, bool pruef_ok)
        {
            try
            {
                // The laser step is written only for a passed HFT part with the laser option on.
                // In every other case the method returns true so the chain in save_valdalio_db
                // goes on.
                if (ausgabe_valdalio_db_laser & pruef_ok && HFT)
                {
                    // The laser step uses index 0, ahead of the result rows, which are numbered
                    // from 1.
                    if (data.set_TestcaseResult("Laserablauf", 0) && data.set_Constant("Ohne Einheit") && data.set_TeststepResult("Laserablauf", "Ohne Einheit", "0.0", "0.0", "0.0", 0)) return true;
                    return false;
                }
                return true;
            }
            catch {
                return false;
            }
        }
        /// <summary>
        /// Diese Funktion sorgt dafür, dass die Ergebnisse in die zentrale Valdalio Datenbank kommen
        /// </summary>
        /// <returns></returns>
        public bool save_valdalio_db(bool pruef_ok)
        {
            if (lbl_Schrank.Visible) MessageBox.Show("Valdalio Datenbank: Speichervorgang gestartet");

            int i = 0;
            valdalio_db data = null;
            try // Haupt- Versuch starten 
            {
                // FT is passed in the constructor, and a non-numeric provider field throws here
                // into the catch.
                data = new valdalio_db(Valdalio_DB_UID, Valdalio_DB_PWD, Valdalio_DB_Database, Valdalio_DB_server, Valdalio_DB_pruefgeraet_nr, Valdalio_DB_File_Pfad, Convert.ToInt16(ValdalioDB_Povider), FT);
                // At most 10 connect calls with 1 s between them: after the 10th failure, i
                // reaches 10 and the loop ends without an 11th call. All of this runs on the UI
                // thread, so the window stops responding for up to about 10 s.
                while (i < 10 && data.Database_verbinde() == false)
                {
                    i++;
                    Thread.Sleep(1000);
                }
                // The link is checked once more after the retries. A failed link shows an error
                // and returns false without writing anything.
                if (data.check_Database_link() == false)
                {
                    if (lbl_Schrank.Visible) MessageBox.Show("Valdalio Datenbank Verbidnungsstatus: " + data.check_Database_link().ToString(), "Datenbanklink");
                    MessageBox.Show("Valdalio Datenbankfehler", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (lbl_Schrank.Visible) MessageBox.Show("Valdalio Datenbank S " + lbl_Auftragsnummer.Text + "\nSerienNr:" + lbl_serial.Text + "\nModulMac:n.a." + "\nPruefDauer:" + pruef_sec.ToString() + " \nGUT:" + pruef_ok.ToString(), "Datenbank - Set Data");


                // Stores order number, serial number, test seconds and the result in the object
                // before any write step runs.
                data.set_data(lbl_Auftragsnummer.Text, lbl_serial.Text, "", "", pruef_sec, pruef_ok);
                // The steps run in this order and stop at the first one returning false. The
                // connection is closed on both paths; an exception ends in the catch, which closes
                // it too.
                if (data.set_TestProtocol() && save_valdalio_db_laser(data, pruef_ok) && save_valdalio_db_pruefergebnisse(data) && data.set_Produkt())
                {
                    data.Database_schließen();
                    return true;
                }
                else
                {
                    data.Database_schließen();
                    return false;
                }

            }
            catch
            {
                if (data != null) data.Database_schließen();
                MessageBox.Show("Valdalio Datenbankfehler", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion
        #region Diverse
        /// <summary>
        /// The same gated-editor pattern as the other menu handlers: the item is disabled while the
        /// password dialog and editor are open, so it can't be opened twice, and it is enabled
        /// again after either outcome.
        /// </summary>
        private void TSMpruefparamter_Click(object sender, EventArgs e)
        {
            TSMpruefparamter.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_pruefkonstanten pruefkonstanten = new frm_edit_pruefkonstanten(this);
                pruefkonstanten.ShowDialog();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            TSMpruefparamter.Enabled = true;
        }
        /// <summary>
        /// Splits a display value into its number and its unit. Values containing "Nr", "Fehler",
        /// "Error" or "Bilder", and values without any digit, come back whole with the unit "TEXT".
        /// Otherwise digits, ',' and '.' go to the number and every other character to the unit.
        /// Example: "100mBit/s" gives ("100", "mBit/s"); "true" gives ("true", "TEXT").
        /// </summary>
        private Tuple<string, string> ExtractNumbers(string strValue)
        {
            // Holt die eigentliche Zahl aus einem String Wert

            string numberPart = string.Empty;
            string textPart = string.Empty;
            // The word checks come before the digit check, so "Zu wenige Bilder: 5" stays text
            // even though it contains a digit.
            if (strValue.Contains("Nr") || strValue.Contains("Fehler") || strValue.Contains("Error") || strValue.Contains("Bilder")) return Tuple.Create(strValue, "TEXT");
            if (new string[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" }.Any(strValue.Contains))
            {
                foreach (var character in strValue.ToCharArray())
                {
                    if (char.IsNumber(character) || character == ',') numberPart += character;
                    else if (character == '.') numberPart += character;
                    else textPart += character;
                }
                return Tuple.Create(numberPart, textPart);
            }
            else
            {
                return Tuple.Create(strValue, "TEXT");
            }
        }
        /// <summary>
        /// Returns the description of the last result row. An empty list makes the index -1 and
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public string get_last_error()
        {
            int count = lst_pruefung.Items.Count - 1;
            return lst_pruefung.Items[count].Text;
        }
        /// <summary>
        /// Reads the whole file into a buffer sized from its length. It loops because
        /// FileStream.Read may return fewer bytes than requested; the loop ends when Read returns
        /// 0. The stream is closed even if reading throws.
        /// </summary>
        private byte[] ReadFile(string filePath)
        {
            byte[] buffer;
            FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read);
            try
            {
                int length = (int)fileStream.Length;  // get file length
                buffer = new byte[length];            // create buffer
                int count;                            // actual number of bytes read
                int sum = 0;                          // total number of bytes read

                // read until Read method returns 0 (end of the stream has been reached)
                while ((count = fileStream.Read(buffer, sum, length - sum)) > 0)
                    sum += count;  // sum is a buffer offset for next reading
            }
            finally
            {
                fileStream.Close();
            }
            return buffer;
        }
        #endregion
        #region Extras
        /// <summary>
        /// Disables the whole form while the IP editor is open and reads the address file again
        /// afterwards. Only the device_ip list is refreshed here; the device objects keep the
        /// addresses they were built with in init_geraete_klassen.
        /// </summary>
        private void tsm_geraet_ip_Click(object sender, EventArgs e)
        {
            tsm_geraet_ip.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_geraete_ip geraet_ip = new frm_edit_geraete_ip(this);
                Enabled = false;
                geraet_ip.ShowDialog();
                fuelle_geraete_addressen();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Enabled = true;
            tsm_geraet_ip.Enabled = true;
        }
        private void tsm_toleranzenm_Click(object sender, EventArgs e)
        {
            tsm_toleranzenm.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_toleranzen toleranzen = new frm_edit_toleranzen(this);
                toleranzen.ShowDialog();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            tsm_toleranzenm.Enabled = true;
        }
        /// <summary>
        /// After the editor closes, ausgabe.aim is read again, so the new output settings apply to
        /// the next Pruefung_save.
        /// </summary>
        private void ausgabePrüfberichtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ausgabePrüfberichtToolStripMenuItem.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_ausgabe ausgabe = new frm_edit_ausgabe(this);
                ausgabe.ShowDialog();
                get_ausgabe_art();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ausgabePrüfberichtToolStripMenuItem.Enabled = true;
        }
        /// <summary>
        /// Toggles ignore_error from the current check mark. The item has no CheckOnClick, so the
        /// mark itself is updated by trm_device_Tick from the flag within one second.
        /// </summary>
        private void tsm_beiFehlerPrüfungFortsetzen_Click(object sender, EventArgs e)
        {
            tsm_beiFehlerPrüfungFortsetzen.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                if (!tsm_beiFehlerPrüfungFortsetzen.Checked) ignore_error = true;
                else ignore_error = false;
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            tsm_beiFehlerPrüfungFortsetzen.Enabled = true;
        }
        /// <summary>
        /// Toggles hold_on the same way; trm_device_Tick then sets the check mark and clears
        /// ignore_error.
        /// </summary>
        private void TSM_pruef_hold_Click(object sender, EventArgs e)
        {

            TSM_pruef_hold.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                if (!TSM_pruef_hold.Checked) hold_on = true;
                else hold_on = false;
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            TSM_pruef_hold.Enabled = true;
        }
        #endregion 
        /// <summary>
        /// After editing, config.aim is read again and the order fields are laid out anew.
        /// </summary>
        private void TMS_allconfig_Click(object sender, EventArgs e)
        {
            TMS_allconfig.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_all_config aconfig = new frm_edit_all_config(this);
                aconfig.ShowDialog();
                lade_config_algemein();
                Label_configuration();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            TMS_allconfig.Enabled = true;
        }
        private void TSM_info_Click(object sender, EventArgs e)
        {
            frm_info info = new frm_info(this);
            info.ShowDialog();
        }
        /// <summary>
        /// Runs every second once the first device check has passed. It counts test seconds, keeps
        /// ignore_error and hold_on from both being true and mirrors them into the check marks, and
        /// shows the diagnostics menu while both debug labels are visible. It also sets FT/HFT from
        /// the adapter types.
        /// </summary>
        private void trm_device_Tick(object sender, EventArgs e)
        {
            if (teiler != 111) teiler++; else { teiler = 0; }
            if (pruefung_laeuft) pruef_sec++;
            // ignore_error is checked first, so if both flags are set it wins and hold_on is
            // cleared. The hold_on branch below then finds hold_on false.
            if (ignore_error)
            {
                hold_on = false;
                tsm_beiFehlerPrüfungFortsetzen.Checked = true;
            }
            else tsm_beiFehlerPrüfungFortsetzen.Checked = false;
            if (lbl_Schrank.Visible && label7.Visible)
            {
                tsm_schrnak_info_fenster.Checked = true;
                diagnoseAdminToolStripMenuItem.Visible = true;
            }
            else
            {
                tsm_schrnak_info_fenster.Checked = false;
                diagnoseAdminToolStripMenuItem.Visible = false;
            }
            if (hold_on)
            {
                ignore_error = false;
                TSM_pruef_hold.Checked = true;
            }
            else
            {
                TSM_pruef_hold.Checked = false;
            }
            // FT/HFT change only when the UT adapter reads 0 and the OT adapter is one of 1 to 4.
            // Otherwise they keep their previous values.
            if (adapter_typ_OT == 1 && adapter_typ_UT == 0) { FT = false; HFT = true; }
            if (adapter_typ_OT == 2 && adapter_typ_UT == 0) { FT = true; HFT = false; }
            if (adapter_typ_OT == 3 && adapter_typ_UT == 0) { FT = false; HFT = true; }
            if (adapter_typ_OT == 4 && adapter_typ_UT == 0) { FT = true; HFT = false; }
        }
        /// <summary>
        /// Returns the network-deployment version if the application was installed that way,
        /// otherwise "Debug". If the deployment query throws, it falls back to the assembly
        /// version, and to "Fehler" if that fails as well.
        /// </summary>
        public string version()
        {
            try
            {
                if (ApplicationDeployment.IsNetworkDeployed)
                {
                    return ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                }
                else
                {
                    return "Debug";
                }
            }
            catch
            {
                try
                {
                    return Assembly.GetExecutingAssembly().GetName().Version.ToString();
                }
                catch
                {
                    return "Fehler";
                }
            }
        }
        /// <summary>
        /// Opens the database editor only after the password dialog returns OK.
        /// </summary>
        private void datenbankToolStripMenuItem_Click(object sender, EventArgs e)
        {


            datenbankToolStripMenuItem.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_database edit_all = new frm_database(this);
                edit_all.ShowDialog();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            datenbankToolStripMenuItem.Enabled = true;


        }

        private void checkCubeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the cube output addressed by (0, 2, …, 2) to true; clearOutput uses the same
        /// address with false.
        /// </summary>
        private void setOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
           valdalioCube.set_output(0,2,true,2);                       
                       

        }

        private void clearOutputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            valdalioCube.set_output(0, 2, false, 2);
        }

        /// <summary>
        /// Keeps zusatz_infos in step with the check box, which is visible only in Debug mode.
        /// </summary>
        private void chk_extra_info_CheckedChanged(object sender, EventArgs e)
        {
            zusatz_infos = chk_extra_info.Checked;
        }

        /// <summary>
        /// Shows or hides the two cube status labels. trm_device_Tick then updates the check mark
        /// and shows or hides the diagnostics menu to match.
        /// </summary>
        private void tsm_schrnak_info_fenster_Click(object sender, EventArgs e)
        {
            tsm_schrnak_info_fenster.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                if (!tsm_schrnak_info_fenster.Checked)
                {
                    label7.Visible = true;
                    lbl_Schrank.Visible = true;
                }
                else
                {
                    label7.Visible = false;
                    lbl_Schrank.Visible = false;
                }
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            tsm_schrnak_info_fenster.Enabled = true;


        }

        /// <summary>
        /// After editing, passwd.aim is read again so the new password applies to the next dialog.
        /// </summary>
        private void tsm_edit_admin_paswd_Click(object sender, EventArgs e)
        {
            tsm_edit_admin_paswd.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_admin_passwd edit_all = new frm_edit_admin_passwd(this);
                edit_all.ShowDialog();
                check_passwd();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            tsm_edit_admin_paswd.Enabled = true;
        }

        /// <summary>
        /// Adds sample rows to the result list and sends them to the central database, covering
        /// unit values, empty Max, empty Min and Max, a value with "Nr" and one with "Bilder". Each
        /// of these takes a different path through ExtractNumbers and
        /// save_valdalio_db_pruefergebnisse.
        /// </summary>
        private void valdalioDBTestToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListViewItem item = new ListViewItem();
            item.Text = "P1.0.1 - Stromaufnahme des Moduls - Prüfung UA=24V und UB=0V - Strom UA";
            item.SubItems.Add("100mA");
            item.SubItems.Add("130mA");
            item.SubItems.Add("128mA");
            item.BackColor = Color.YellowGreen;
            lst_pruefung.Items.Add(item);
            item = new ListViewItem();
            item.Text = "P1.0.4 - Prüfebool werte";
            item.SubItems.Add("false");
            item.SubItems.Add("false");
            item.SubItems.Add("true");
            item.BackColor = Color.Red;
            lst_pruefung.Items.Add(item);
            item = new ListViewItem();
            item.Text = "P1.0.2 - Stromaufnahme des Moduls - Prüfung UA=0V und UB=24V - Strom UB";
            item.SubItems.Add("100mA");
            item.SubItems.Add("130mA");
            item.SubItems.Add("115mA");
            item.BackColor = Color.YellowGreen;
            lst_pruefung.Items.Add(item);
            item = new ListViewItem();
            item.Text = "P1.0.3 - Stromaufnahme des Moduls - Prüfung UA=24V und UB=24V - Strom UA";
            item.SubItems.Add("50mA");
            item.SubItems.Add("65mA");
            item.SubItems.Add("63");
            item.BackColor = Color.YellowGreen;
            lst_pruefung.Items.Add(item);
            item = new ListViewItem();
            item.Text = "P1.0.4 - Stromaufnahme des Moduls - Prüfung UA=24V und UB=24V - Strom UB";
            item.SubItems.Add("50mA");
            item.SubItems.Add("65mA");
            item.SubItems.Add("58mA");
            item.BackColor = Color.YellowGreen;
            lst_pruefung.Items.Add(item);
            item = new ListViewItem();
            item.Text = "P1.0.44 - Prüfe MBITS";
            item.SubItems.Add("100mBit/s");
            item.SubItems.Add("");
            item.SubItems.Add("100mBit/s");
            item.BackColor = Color.YellowGreen;
            lst_pruefung.Items.Add(item);
            item = new ListViewItem();
            item.Text = "P1.0.44 - LEDS";
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("ok");
            item.BackColor = Color.YellowGreen;
            lst_pruefung.Items.Add(item);
            item = new ListViewItem();
            item.Text = "P1.0.44 - LEDS";
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("X:4, Y=43,2  -  Nr: 4 - Name: ROT1");
            item.BackColor = Color.YellowGreen;
            lst_pruefung.Items.Add(item);
            item = new ListViewItem();
            item.Text = "P1.0.44 - LEDS";
            item.SubItems.Add("");
            item.SubItems.Add("");
            item.SubItems.Add("Zu wenige Bilder: 5");
            item.BackColor = Color.YellowGreen;
            lst_pruefung.Items.Add(item);

            save_valdalio_db(true);
        }

        /// <summary>
        /// Shows all stored connection fields in a message box, then reports check_Database_link
        /// for a new object on which Database_verbinde has not been called.
        /// </summary>
        private void valdalioDBInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("User: " + Valdalio_DB_UID + "\nPasswd: " + Valdalio_DB_PWD + "\nDatenbank: " + Valdalio_DB_Database + "\nServer: " + Valdalio_DB_server + "\nNummer: " + Valdalio_DB_pruefgeraet_nr + "\nFile: " + Valdalio_DB_File_Pfad, " Valdalio-Datenbank");
            valdalio_db test = new valdalio_db(Valdalio_DB_UID, Valdalio_DB_PWD, Valdalio_DB_Database, Valdalio_DB_server, Valdalio_DB_pruefgeraet_nr, Valdalio_DB_File_Pfad, Convert.ToInt16(ValdalioDB_Povider), FT);
            MessageBox.Show("Link: " + test.check_Database_link().ToString());
        }

        /// <summary>
        /// The same gated pattern for the wait-time editor, whose menu item the designer starts
        /// disabled.
        /// </summary>
        private void tsm_aktualisierungswartezeiten_Click(object sender, EventArgs e)
        {
            tsm_aktualisierungswartezeiten.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_aktualisierungszeiten zeiten = new frm_edit_aktualisierungszeiten(this);
                zeiten.ShowDialog();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            tsm_aktualisierungswartezeiten.Enabled = true;
        }

        private void cmd_close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Passes the supply, camera and network analyser objects to the LED editor and disables
        /// the main form while it is open.
        /// </summary>
        private void TSM_edit_LED_Click(object sender, EventArgs e)
        {
            TSM_edit_LED.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_LEDs led = new frm_edit_LEDs(this, dual_netzteil, MatrixVisionCam, netzwerkanalysator);
                Enabled = false;
                led.ShowDialog();
                led.Close();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Enabled = true;
            TSM_edit_LED.Enabled = true;
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// The same gated pattern for the camera LED configuration, with the main form disabled
        /// while the editor is open.
        /// </summary>
        private void tsm_kamKonfig_Click(object sender, EventArgs e)
        {
            tsm_kamKonfig.Enabled = false;
            frm_passwort passwort = new frm_passwort(this);
            if (passwort.ShowDialog() == DialogResult.OK)
            {
                frm_edit_led_config ledc = new frm_edit_led_config(this);
                Enabled = false;
                ledc.ShowDialog();
                ledc.Close();
            }
            else
            {
                MessageBox.Show("Zugang verweigert!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Enabled = true;
            tsm_kamKonfig.Enabled = true;
        }
    }
}
