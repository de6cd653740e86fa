namespace Switch_Pruefsoftware
{
    partial class frm_pruefsystem
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_pruefsystem));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_hft_ft = new System.Windows.Forms.Label();
            this.lbl_Artikelnummer_Eingabe = new System.Windows.Forms.Label();
            this.lbl_menge = new System.Windows.Forms.Label();
            this.lbl_Auftragsnummer = new System.Windows.Forms.Label();
            this.lbl_Artikelnummer = new System.Windows.Forms.Label();
            this.lbl_anz_artikelnummer = new System.Windows.Forms.Label();
            this.lbl_anz_auftragsnummer = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_anz_schlecht = new System.Windows.Forms.Label();
            this.lbl_anz_gut = new System.Windows.Forms.Label();
            this.lbl_ges = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_serial = new System.Windows.Forms.Label();
            this.lst_gruppe = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lbl_pass = new System.Windows.Forms.Label();
            this.lbl_fail = new System.Windows.Forms.Label();
            this.lst_pruefung = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM_beenden = new System.Windows.Forms.ToolStripMenuItem();
            this.prüfgeräteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM_Check = new System.Windows.Forms.ToolStripMenuItem();
            this.benutzereingabeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM_auftrag = new System.Windows.Forms.ToolStripMenuItem();
            this.prüfungToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fehlerDruckenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM_Pruefgruppeausw = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM_pruef_hold = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_beiFehlerPrüfungFortsetzen = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TMS_allconfig = new System.Windows.Forms.ToolStripMenuItem();
            this.ausgabePrüfberichtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_geraet_ip = new System.Windows.Forms.ToolStripMenuItem();
            this.toleranzenBearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_toleranzenm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_aktualisierungswartezeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.kameraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_kamKonfig = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM_edit_LED = new System.Windows.Forms.ToolStripMenuItem();
            this.selbsttestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_edit_admin_paswd = new System.Windows.Forms.ToolStripMenuItem();
            this.zusatzFunktionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsm_schrnak_info_fenster = new System.Windows.Forms.ToolStripMenuItem();
            this.kameraKonfiguratinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceTicketToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.erfassenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schließenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenbankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM_info = new System.Windows.Forms.ToolStripMenuItem();
            this.diagnoseAdminToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkCubeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearOutputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valdalioDBTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.valdalioDBInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testingFormToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trm_input = new System.Windows.Forms.Timer(this.components);
            this.lbl_work = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbl_ignore = new System.Windows.Forms.Label();
            this.trm_device = new System.Windows.Forms.Timer(this.components);
            this.lbl_einzel_schritt = new System.Windows.Forms.Label();
            this.lbl_adapter = new System.Windows.Forms.Label();
            this.lst_ok_nio = new System.Windows.Forms.ListBox();
            this.lbl_anzeige_dummy = new System.Windows.Forms.Label();
            this.lst_ok_nio_soll = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chk_extra_info = new System.Windows.Forms.CheckBox();
            this.lbl_Schrank = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmd_close = new System.Windows.Forms.Button();
            this.TSMpruefparamter = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox1.Controls.Add(this.lbl_hft_ft);
            this.groupBox1.Controls.Add(this.lbl_Artikelnummer_Eingabe);
            this.groupBox1.Controls.Add(this.lbl_menge);
            this.groupBox1.Controls.Add(this.lbl_Auftragsnummer);
            this.groupBox1.Controls.Add(this.lbl_Artikelnummer);
            this.groupBox1.Controls.Add(this.lbl_anz_artikelnummer);
            this.groupBox1.Controls.Add(this.lbl_anz_auftragsnummer);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(62, 20);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 100);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Auftragsdaten";
            // 
            // lbl_hft_ft
            // 
            this.lbl_hft_ft.AutoSize = true;
            this.lbl_hft_ft.Dock = System.Windows.Forms.DockStyle.Right;
            this.lbl_hft_ft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_hft_ft.Location = new System.Drawing.Point(256, 22);
            this.lbl_hft_ft.Name = "lbl_hft_ft";
            this.lbl_hft_ft.Size = new System.Drawing.Size(53, 15);
            this.lbl_hft_ft.TabIndex = 33;
            this.lbl_hft_ft.Text = "HFT/FT";
            // 
            // lbl_Artikelnummer_Eingabe
            // 
            this.lbl_Artikelnummer_Eingabe.AutoSize = true;
            this.lbl_Artikelnummer_Eingabe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Artikelnummer_Eingabe.Location = new System.Drawing.Point(127, 23);
            this.lbl_Artikelnummer_Eingabe.Name = "lbl_Artikelnummer_Eingabe";
            this.lbl_Artikelnummer_Eingabe.Size = new System.Drawing.Size(0, 15);
            this.lbl_Artikelnummer_Eingabe.TabIndex = 32;
            // 
            // lbl_menge
            // 
            this.lbl_menge.AutoSize = true;
            this.lbl_menge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_menge.Location = new System.Drawing.Point(127, 75);
            this.lbl_menge.Name = "lbl_menge";
            this.lbl_menge.Size = new System.Drawing.Size(0, 15);
            this.lbl_menge.TabIndex = 31;
            // 
            // lbl_Auftragsnummer
            // 
            this.lbl_Auftragsnummer.AutoSize = true;
            this.lbl_Auftragsnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Auftragsnummer.Location = new System.Drawing.Point(127, 49);
            this.lbl_Auftragsnummer.Name = "lbl_Auftragsnummer";
            this.lbl_Auftragsnummer.Size = new System.Drawing.Size(0, 15);
            this.lbl_Auftragsnummer.TabIndex = 30;
            // 
            // lbl_Artikelnummer
            // 
            this.lbl_Artikelnummer.AutoSize = true;
            this.lbl_Artikelnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Artikelnummer.Location = new System.Drawing.Point(127, 23);
            this.lbl_Artikelnummer.Name = "lbl_Artikelnummer";
            this.lbl_Artikelnummer.Size = new System.Drawing.Size(0, 15);
            this.lbl_Artikelnummer.TabIndex = 29;
            // 
            // lbl_anz_artikelnummer
            // 
            this.lbl_anz_artikelnummer.AutoSize = true;
            this.lbl_anz_artikelnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_anz_artikelnummer.Location = new System.Drawing.Point(21, 23);
            this.lbl_anz_artikelnummer.Name = "lbl_anz_artikelnummer";
            this.lbl_anz_artikelnummer.Size = new System.Drawing.Size(100, 15);
            this.lbl_anz_artikelnummer.TabIndex = 28;
            this.lbl_anz_artikelnummer.Text = "Artikelnummer";
            // 
            // lbl_anz_auftragsnummer
            // 
            this.lbl_anz_auftragsnummer.AutoSize = true;
            this.lbl_anz_auftragsnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_anz_auftragsnummer.Location = new System.Drawing.Point(9, 49);
            this.lbl_anz_auftragsnummer.Name = "lbl_anz_auftragsnummer";
            this.lbl_anz_auftragsnummer.Size = new System.Drawing.Size(112, 15);
            this.lbl_anz_auftragsnummer.TabIndex = 27;
            this.lbl_anz_auftragsnummer.Text = "Auftragsnummer";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(70, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 15);
            this.label6.TabIndex = 8;
            this.label6.Text = "Menge";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox2.Controls.Add(this.lbl_anz_schlecht);
            this.groupBox2.Controls.Add(this.lbl_anz_gut);
            this.groupBox2.Controls.Add(this.lbl_ges);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(506, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(263, 100);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Stückzahlen";
            // 
            // lbl_anz_schlecht
            // 
            this.lbl_anz_schlecht.AutoSize = true;
            this.lbl_anz_schlecht.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_anz_schlecht.ForeColor = System.Drawing.Color.Red;
            this.lbl_anz_schlecht.Location = new System.Drawing.Point(86, 75);
            this.lbl_anz_schlecht.Name = "lbl_anz_schlecht";
            this.lbl_anz_schlecht.Size = new System.Drawing.Size(0, 15);
            this.lbl_anz_schlecht.TabIndex = 34;
            // 
            // lbl_anz_gut
            // 
            this.lbl_anz_gut.AutoSize = true;
            this.lbl_anz_gut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_anz_gut.ForeColor = System.Drawing.Color.Green;
            this.lbl_anz_gut.Location = new System.Drawing.Point(86, 49);
            this.lbl_anz_gut.Name = "lbl_anz_gut";
            this.lbl_anz_gut.Size = new System.Drawing.Size(0, 15);
            this.lbl_anz_gut.TabIndex = 33;
            // 
            // lbl_ges
            // 
            this.lbl_ges.AutoSize = true;
            this.lbl_ges.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ges.Location = new System.Drawing.Point(86, 23);
            this.lbl_ges.Name = "lbl_ges";
            this.lbl_ges.Size = new System.Drawing.Size(0, 15);
            this.lbl_ges.TabIndex = 32;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(18, 75);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "Schlecht";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(51, 49);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "Gut";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(7, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "Insgesamt";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox3.Controls.Add(this.lbl_serial);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox3.Location = new System.Drawing.Point(878, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(239, 100);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Aktuelle Seriennummer";
            // 
            // lbl_serial
            // 
            this.lbl_serial.AutoSize = true;
            this.lbl_serial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_serial.Location = new System.Drawing.Point(16, 50);
            this.lbl_serial.Name = "lbl_serial";
            this.lbl_serial.Size = new System.Drawing.Size(159, 15);
            this.lbl_serial.TabIndex = 36;
            this.lbl_serial.Text = "0000000000000000000";
            // 
            // lst_gruppe
            // 
            this.lst_gruppe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lst_gruppe.FullRowSelect = true;
            this.lst_gruppe.GridLines = true;
            this.lst_gruppe.HideSelection = false;
            this.lst_gruppe.Location = new System.Drawing.Point(6, 126);
            this.lst_gruppe.Name = "lst_gruppe";
            this.lst_gruppe.Size = new System.Drawing.Size(250, 188);
            this.lst_gruppe.TabIndex = 3;
            this.lst_gruppe.UseCompatibleStateImageBehavior = false;
            this.lst_gruppe.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Test Gruppe";
            this.columnHeader1.Width = 155;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Status";
            this.columnHeader2.Width = 88;
            // 
            // lbl_pass
            // 
            this.lbl_pass.BackColor = System.Drawing.Color.Lime;
            this.lbl_pass.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pass.Location = new System.Drawing.Point(6, 321);
            this.lbl_pass.Name = "lbl_pass";
            this.lbl_pass.Size = new System.Drawing.Size(250, 194);
            this.lbl_pass.TabIndex = 4;
            this.lbl_pass.Text = "Pass";
            this.lbl_pass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_pass.Visible = false;
            // 
            // lbl_fail
            // 
            this.lbl_fail.BackColor = System.Drawing.Color.Red;
            this.lbl_fail.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_fail.Location = new System.Drawing.Point(6, 321);
            this.lbl_fail.Name = "lbl_fail";
            this.lbl_fail.Size = new System.Drawing.Size(250, 194);
            this.lbl_fail.TabIndex = 5;
            this.lbl_fail.Text = "FAIL";
            this.lbl_fail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_fail.Visible = false;
            // 
            // lst_pruefung
            // 
            this.lst_pruefung.BackColor = System.Drawing.SystemColors.Window;
            this.lst_pruefung.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lst_pruefung.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lst_pruefung.FullRowSelect = true;
            this.lst_pruefung.GridLines = true;
            this.lst_pruefung.HideSelection = false;
            this.lst_pruefung.Location = new System.Drawing.Point(263, 126);
            this.lst_pruefung.MultiSelect = false;
            this.lst_pruefung.Name = "lst_pruefung";
            this.lst_pruefung.Size = new System.Drawing.Size(955, 389);
            this.lst_pruefung.TabIndex = 6;
            this.lst_pruefung.UseCompatibleStateImageBehavior = false;
            this.lst_pruefung.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Beschreibung";
            this.columnHeader3.Width = 395;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Min";
            this.columnHeader4.Width = 95;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Max";
            this.columnHeader5.Width = 95;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Ist";
            this.columnHeader6.Width = 340;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.prüfgeräteToolStripMenuItem,
            this.benutzereingabeToolStripMenuItem,
            this.prüfungToolStripMenuItem,
            this.extrasToolStripMenuItem,
            this.serviceTicketToolStripMenuItem,
            this.datenbankToolStripMenuItem,
            this.TSM_info,
            this.diagnoseAdminToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1272, 24);
            this.menuStrip1.TabIndex = 8;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSM_beenden});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(46, 20);
            this.toolStripMenuItem1.Text = "Datei";
            // 
            // TSM_beenden
            // 
            this.TSM_beenden.Name = "TSM_beenden";
            this.TSM_beenden.Size = new System.Drawing.Size(120, 22);
            this.TSM_beenden.Text = "Beenden";
            this.TSM_beenden.Click += new System.EventHandler(this.TSM_beenden_Click);
            // 
            // prüfgeräteToolStripMenuItem
            // 
            this.prüfgeräteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSM_Check});
            this.prüfgeräteToolStripMenuItem.Name = "prüfgeräteToolStripMenuItem";
            this.prüfgeräteToolStripMenuItem.Size = new System.Drawing.Size(82, 20);
            this.prüfgeräteToolStripMenuItem.Text = "Prüfschrank";
            // 
            // TSM_Check
            // 
            this.TSM_Check.Name = "TSM_Check";
            this.TSM_Check.Size = new System.Drawing.Size(107, 22);
            this.TSM_Check.Text = "Check";
            this.TSM_Check.Click += new System.EventHandler(this.TSM_Check_Click);
            // 
            // benutzereingabeToolStripMenuItem
            // 
            this.benutzereingabeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSM_auftrag});
            this.benutzereingabeToolStripMenuItem.Name = "benutzereingabeToolStripMenuItem";
            this.benutzereingabeToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.benutzereingabeToolStripMenuItem.Text = "Benutzereingabe";
            // 
            // TSM_auftrag
            // 
            this.TSM_auftrag.Name = "TSM_auftrag";
            this.TSM_auftrag.Size = new System.Drawing.Size(160, 22);
            this.TSM_auftrag.Text = "Auftrag erfassen";
            this.TSM_auftrag.Click += new System.EventHandler(this.TSM_auftrag_Click);
            // 
            // prüfungToolStripMenuItem
            // 
            this.prüfungToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fehlerDruckenToolStripMenuItem,
            this.TSM_Pruefgruppeausw,
            this.TSM_pruef_hold,
            this.tsm_beiFehlerPrüfungFortsetzen});
            this.prüfungToolStripMenuItem.Name = "prüfungToolStripMenuItem";
            this.prüfungToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.prüfungToolStripMenuItem.Text = "Prüfung";
            // 
            // fehlerDruckenToolStripMenuItem
            // 
            this.fehlerDruckenToolStripMenuItem.Enabled = false;
            this.fehlerDruckenToolStripMenuItem.Name = "fehlerDruckenToolStripMenuItem";
            this.fehlerDruckenToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.fehlerDruckenToolStripMenuItem.Text = "Fehler drucken";
            // 
            // TSM_Pruefgruppeausw
            // 
            this.TSM_Pruefgruppeausw.Enabled = false;
            this.TSM_Pruefgruppeausw.Name = "TSM_Pruefgruppeausw";
            this.TSM_Pruefgruppeausw.Size = new System.Drawing.Size(226, 22);
            this.TSM_Pruefgruppeausw.Text = "Pruefgruppe";
            // 
            // TSM_pruef_hold
            // 
            this.TSM_pruef_hold.Name = "TSM_pruef_hold";
            this.TSM_pruef_hold.Size = new System.Drawing.Size(226, 22);
            this.TSM_pruef_hold.Text = "Bei jeder Prüfung anhalten";
            this.TSM_pruef_hold.Click += new System.EventHandler(this.TSM_pruef_hold_Click);
            // 
            // tsm_beiFehlerPrüfungFortsetzen
            // 
            this.tsm_beiFehlerPrüfungFortsetzen.Name = "tsm_beiFehlerPrüfungFortsetzen";
            this.tsm_beiFehlerPrüfungFortsetzen.Size = new System.Drawing.Size(226, 22);
            this.tsm_beiFehlerPrüfungFortsetzen.Text = "Bei Fehler Prüfung fortsetzen";
            this.tsm_beiFehlerPrüfungFortsetzen.Click += new System.EventHandler(this.tsm_beiFehlerPrüfungFortsetzen_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TMS_allconfig,
            this.ausgabePrüfberichtToolStripMenuItem,
            this.tsm_geraet_ip,
            this.toleranzenBearbeitenToolStripMenuItem,
            this.kameraToolStripMenuItem,
            this.selbsttestToolStripMenuItem,
            this.tsm_edit_admin_paswd,
            this.zusatzFunktionenToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.extrasToolStripMenuItem.Text = "Extras";
            // 
            // TMS_allconfig
            // 
            this.TMS_allconfig.Name = "TMS_allconfig";
            this.TMS_allconfig.Size = new System.Drawing.Size(231, 22);
            this.TMS_allconfig.Text = "Allgemeine Konfig";
            this.TMS_allconfig.Click += new System.EventHandler(this.TMS_allconfig_Click);
            // 
            // ausgabePrüfberichtToolStripMenuItem
            // 
            this.ausgabePrüfberichtToolStripMenuItem.Name = "ausgabePrüfberichtToolStripMenuItem";
            this.ausgabePrüfberichtToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.ausgabePrüfberichtToolStripMenuItem.Text = "Ausgabe Prüfbericht";
            this.ausgabePrüfberichtToolStripMenuItem.Click += new System.EventHandler(this.ausgabePrüfberichtToolStripMenuItem_Click);
            // 
            // tsm_geraet_ip
            // 
            this.tsm_geraet_ip.Name = "tsm_geraet_ip";
            this.tsm_geraet_ip.Size = new System.Drawing.Size(231, 22);
            this.tsm_geraet_ip.Text = "Geräte Ip Adressen bearbeiten";
            this.tsm_geraet_ip.Click += new System.EventHandler(this.tsm_geraet_ip_Click);
            // 
            // toleranzenBearbeitenToolStripMenuItem
            // 
            this.toleranzenBearbeitenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_toleranzenm,
            this.tsm_aktualisierungswartezeiten,
            this.TSMpruefparamter});
            this.toleranzenBearbeitenToolStripMenuItem.Name = "toleranzenBearbeitenToolStripMenuItem";
            this.toleranzenBearbeitenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.toleranzenBearbeitenToolStripMenuItem.Text = "Toleranzen bearbeiten";
            // 
            // tsm_toleranzenm
            // 
            this.tsm_toleranzenm.Name = "tsm_toleranzenm";
            this.tsm_toleranzenm.Size = new System.Drawing.Size(215, 22);
            this.tsm_toleranzenm.Text = "Toleranzen bearbeiten";
            this.tsm_toleranzenm.Click += new System.EventHandler(this.tsm_toleranzenm_Click);
            // 
            // tsm_aktualisierungswartezeiten
            // 
            this.tsm_aktualisierungswartezeiten.Enabled = false;
            this.tsm_aktualisierungswartezeiten.Name = "tsm_aktualisierungswartezeiten";
            this.tsm_aktualisierungswartezeiten.Size = new System.Drawing.Size(215, 22);
            this.tsm_aktualisierungswartezeiten.Text = "Aktualisierungswartezeiten";
            this.tsm_aktualisierungswartezeiten.Click += new System.EventHandler(this.tsm_aktualisierungswartezeiten_Click);
            // 
            // kameraToolStripMenuItem
            // 
            this.kameraToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_kamKonfig,
            this.TSM_edit_LED});
            this.kameraToolStripMenuItem.Name = "kameraToolStripMenuItem";
            this.kameraToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.kameraToolStripMenuItem.Text = "Kamera";
            // 
            // tsm_kamKonfig
            // 
            this.tsm_kamKonfig.Enabled = false;
            this.tsm_kamKonfig.Name = "tsm_kamKonfig";
            this.tsm_kamKonfig.Size = new System.Drawing.Size(179, 22);
            this.tsm_kamKonfig.Text = "Konfiguration";
            this.tsm_kamKonfig.Click += new System.EventHandler(this.tsm_kamKonfig_Click);
            // 
            // TSM_edit_LED
            // 
            this.TSM_edit_LED.Enabled = false;
            this.TSM_edit_LED.Name = "TSM_edit_LED";
            this.TSM_edit_LED.Size = new System.Drawing.Size(179, 22);
            this.TSM_edit_LED.Text = "LED-Test bearbeiten";
            this.TSM_edit_LED.Click += new System.EventHandler(this.TSM_edit_LED_Click);
            // 
            // selbsttestToolStripMenuItem
            // 
            this.selbsttestToolStripMenuItem.Enabled = false;
            this.selbsttestToolStripMenuItem.Name = "selbsttestToolStripMenuItem";
            this.selbsttestToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.selbsttestToolStripMenuItem.Text = "Selbsttest";
            // 
            // tsm_edit_admin_paswd
            // 
            this.tsm_edit_admin_paswd.Name = "tsm_edit_admin_paswd";
            this.tsm_edit_admin_paswd.Size = new System.Drawing.Size(231, 22);
            this.tsm_edit_admin_paswd.Text = "Admin Passwort ändern";
            this.tsm_edit_admin_paswd.Click += new System.EventHandler(this.tsm_edit_admin_paswd_Click);
            // 
            // zusatzFunktionenToolStripMenuItem
            // 
            this.zusatzFunktionenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsm_schrnak_info_fenster,
            this.kameraKonfiguratinToolStripMenuItem});
            this.zusatzFunktionenToolStripMenuItem.Name = "zusatzFunktionenToolStripMenuItem";
            this.zusatzFunktionenToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.zusatzFunktionenToolStripMenuItem.Text = "Zusatz Funktionen";
            // 
            // tsm_schrnak_info_fenster
            // 
            this.tsm_schrnak_info_fenster.Name = "tsm_schrnak_info_fenster";
            this.tsm_schrnak_info_fenster.Size = new System.Drawing.Size(183, 22);
            this.tsm_schrnak_info_fenster.Text = "Schrank Info Fenster";
            this.tsm_schrnak_info_fenster.Click += new System.EventHandler(this.tsm_schrnak_info_fenster_Click);
            // 
            // kameraKonfiguratinToolStripMenuItem
            // 
            this.kameraKonfiguratinToolStripMenuItem.Name = "kameraKonfiguratinToolStripMenuItem";
            this.kameraKonfiguratinToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.kameraKonfiguratinToolStripMenuItem.Text = "Kamera Konfiguratin";
            // 
            // serviceTicketToolStripMenuItem
            // 
            this.serviceTicketToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.erfassenToolStripMenuItem,
            this.bearbeitenToolStripMenuItem,
            this.schließenToolStripMenuItem});
            this.serviceTicketToolStripMenuItem.Enabled = false;
            this.serviceTicketToolStripMenuItem.Name = "serviceTicketToolStripMenuItem";
            this.serviceTicketToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.serviceTicketToolStripMenuItem.Text = "Service Ticket";
            // 
            // erfassenToolStripMenuItem
            // 
            this.erfassenToolStripMenuItem.Name = "erfassenToolStripMenuItem";
            this.erfassenToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.erfassenToolStripMenuItem.Text = "Erfassen";
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            // 
            // schließenToolStripMenuItem
            // 
            this.schließenToolStripMenuItem.Name = "schließenToolStripMenuItem";
            this.schließenToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.schließenToolStripMenuItem.Text = "Schließen";
            // 
            // datenbankToolStripMenuItem
            // 
            this.datenbankToolStripMenuItem.Name = "datenbankToolStripMenuItem";
            this.datenbankToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.datenbankToolStripMenuItem.Text = "Datenbank";
            this.datenbankToolStripMenuItem.Click += new System.EventHandler(this.datenbankToolStripMenuItem_Click);
            // 
            // TSM_info
            // 
            this.TSM_info.Name = "TSM_info";
            this.TSM_info.Size = new System.Drawing.Size(44, 20);
            this.TSM_info.Text = "Über";
            this.TSM_info.Click += new System.EventHandler(this.TSM_info_Click);
            // 
            // diagnoseAdminToolStripMenuItem
            // 
            this.diagnoseAdminToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkCubeToolStripMenuItem,
            this.setOutputToolStripMenuItem,
            this.clearOutputToolStripMenuItem,
            this.valdalioDBTestToolStripMenuItem,
            this.valdalioDBInfoToolStripMenuItem,
            this.testingFormToolStripMenuItem});
            this.diagnoseAdminToolStripMenuItem.Name = "diagnoseAdminToolStripMenuItem";
            this.diagnoseAdminToolStripMenuItem.Size = new System.Drawing.Size(107, 20);
            this.diagnoseAdminToolStripMenuItem.Text = "Diagnose Admin";
            this.diagnoseAdminToolStripMenuItem.Visible = false;
            // 
            // checkCubeToolStripMenuItem
            // 
            this.checkCubeToolStripMenuItem.Name = "checkCubeToolStripMenuItem";
            this.checkCubeToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.checkCubeToolStripMenuItem.Text = "Check Cube";
            this.checkCubeToolStripMenuItem.Click += new System.EventHandler(this.checkCubeToolStripMenuItem_Click);
            // 
            // setOutputToolStripMenuItem
            // 
            this.setOutputToolStripMenuItem.Name = "setOutputToolStripMenuItem";
            this.setOutputToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.setOutputToolStripMenuItem.Text = "Set Output";
            this.setOutputToolStripMenuItem.Click += new System.EventHandler(this.setOutputToolStripMenuItem_Click);
            // 
            // clearOutputToolStripMenuItem
            // 
            this.clearOutputToolStripMenuItem.Name = "clearOutputToolStripMenuItem";
            this.clearOutputToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.clearOutputToolStripMenuItem.Text = "clear output";
            this.clearOutputToolStripMenuItem.Click += new System.EventHandler(this.clearOutputToolStripMenuItem_Click);
            // 
            // valdalioDBTestToolStripMenuItem
            // 
            this.valdalioDBTestToolStripMenuItem.Name = "valdalioDBTestToolStripMenuItem";
            this.valdalioDBTestToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.valdalioDBTestToolStripMenuItem.Text = "ValdalioDB - Test";
            this.valdalioDBTestToolStripMenuItem.Click += new System.EventHandler(this.valdalioDBTestToolStripMenuItem_Click);
            // 
            // valdalioDBInfoToolStripMenuItem
            // 
            this.valdalioDBInfoToolStripMenuItem.Name = "valdalioDBInfoToolStripMenuItem";
            this.valdalioDBInfoToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.valdalioDBInfoToolStripMenuItem.Text = "ValdalioDB - Info";
            this.valdalioDBInfoToolStripMenuItem.Click += new System.EventHandler(this.valdalioDBInfoToolStripMenuItem_Click);
            // 
            // testingFormToolStripMenuItem
            // 
            this.testingFormToolStripMenuItem.Name = "testingFormToolStripMenuItem";
            this.testingFormToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.testingFormToolStripMenuItem.Text = "Testing Form";
            // 
            // trm_input
            // 
            this.trm_input.Interval = 500;
            this.trm_input.Tick += new System.EventHandler(this.trm_input_Tick);
            // 
            // lbl_work
            // 
            this.lbl_work.BackColor = System.Drawing.Color.Yellow;
            this.lbl_work.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_work.Location = new System.Drawing.Point(6, 321);
            this.lbl_work.Name = "lbl_work";
            this.lbl_work.Size = new System.Drawing.Size(250, 194);
            this.lbl_work.TabIndex = 9;
            this.lbl_work.Text = "Wait";
            this.lbl_work.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_work.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(1088, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "label7";
            this.label7.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.SystemColors.Control;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(407, 573);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(569, 167);
            this.label8.TabIndex = 11;
            this.label8.Text = "Aktualisiere Geräteliste..\r\n\r\nBitte warten";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label8.Visible = false;
            // 
            // lbl_ignore
            // 
            this.lbl_ignore.BackColor = System.Drawing.Color.RoyalBlue;
            this.lbl_ignore.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ignore.Location = new System.Drawing.Point(6, 321);
            this.lbl_ignore.Name = "lbl_ignore";
            this.lbl_ignore.Size = new System.Drawing.Size(250, 194);
            this.lbl_ignore.TabIndex = 12;
            this.lbl_ignore.Text = "Ignore";
            this.lbl_ignore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ignore.Visible = false;
            // 
            // trm_device
            // 
            this.trm_device.Interval = 1000;
            this.trm_device.Tick += new System.EventHandler(this.trm_device_Tick);
            // 
            // lbl_einzel_schritt
            // 
            this.lbl_einzel_schritt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lbl_einzel_schritt.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_einzel_schritt.Location = new System.Drawing.Point(6, 321);
            this.lbl_einzel_schritt.Name = "lbl_einzel_schritt";
            this.lbl_einzel_schritt.Size = new System.Drawing.Size(250, 194);
            this.lbl_einzel_schritt.TabIndex = 13;
            this.lbl_einzel_schritt.Text = "Einzelschritt";
            this.lbl_einzel_schritt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_einzel_schritt.Visible = false;
            // 
            // lbl_adapter
            // 
            this.lbl_adapter.AutoSize = true;
            this.lbl_adapter.Location = new System.Drawing.Point(637, 0);
            this.lbl_adapter.Name = "lbl_adapter";
            this.lbl_adapter.Size = new System.Drawing.Size(38, 13);
            this.lbl_adapter.TabIndex = 14;
            this.lbl_adapter.Text = "sdgsdf";
            this.lbl_adapter.Visible = false;
            // 
            // lst_ok_nio
            // 
            this.lst_ok_nio.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lst_ok_nio.FormattingEnabled = true;
            this.lst_ok_nio.ItemHeight = 12;
            this.lst_ok_nio.Location = new System.Drawing.Point(1239, 153);
            this.lst_ok_nio.Name = "lst_ok_nio";
            this.lst_ok_nio.Size = new System.Drawing.Size(63, 364);
            this.lst_ok_nio.TabIndex = 15;
            this.lst_ok_nio.Visible = false;
            // 
            // lbl_anzeige_dummy
            // 
            this.lbl_anzeige_dummy.BackColor = System.Drawing.Color.Cyan;
            this.lbl_anzeige_dummy.Font = new System.Drawing.Font("Microsoft Sans Serif", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_anzeige_dummy.Location = new System.Drawing.Point(6, 321);
            this.lbl_anzeige_dummy.Name = "lbl_anzeige_dummy";
            this.lbl_anzeige_dummy.Size = new System.Drawing.Size(250, 194);
            this.lbl_anzeige_dummy.TabIndex = 16;
            this.lbl_anzeige_dummy.Text = "Dummy";
            this.lbl_anzeige_dummy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_anzeige_dummy.Visible = false;
            // 
            // lst_ok_nio_soll
            // 
            this.lst_ok_nio_soll.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lst_ok_nio_soll.FormattingEnabled = true;
            this.lst_ok_nio_soll.ItemHeight = 12;
            this.lst_ok_nio_soll.Location = new System.Drawing.Point(1307, 152);
            this.lst_ok_nio_soll.Name = "lst_ok_nio_soll";
            this.lst_ok_nio_soll.Size = new System.Drawing.Size(63, 364);
            this.lst_ok_nio_soll.TabIndex = 17;
            this.lst_ok_nio_soll.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(1236, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(18, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Ist";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(1304, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Soll";
            // 
            // chk_extra_info
            // 
            this.chk_extra_info.AutoSize = true;
            this.chk_extra_info.Checked = true;
            this.chk_extra_info.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_extra_info.Location = new System.Drawing.Point(1118, 0);
            this.chk_extra_info.Name = "chk_extra_info";
            this.chk_extra_info.Size = new System.Drawing.Size(77, 17);
            this.chk_extra_info.TabIndex = 20;
            this.chk_extra_info.Text = "extra INFO";
            this.chk_extra_info.UseVisualStyleBackColor = true;
            this.chk_extra_info.Visible = false;
            this.chk_extra_info.CheckedChanged += new System.EventHandler(this.chk_extra_info_CheckedChanged);
            // 
            // lbl_Schrank
            // 
            this.lbl_Schrank.AutoSize = true;
            this.lbl_Schrank.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Schrank.Location = new System.Drawing.Point(1088, 29);
            this.lbl_Schrank.Name = "lbl_Schrank";
            this.lbl_Schrank.Size = new System.Drawing.Size(29, 12);
            this.lbl_Schrank.TabIndex = 21;
            this.lbl_Schrank.Text = "label1";
            this.lbl_Schrank.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.lbl_adapter);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Controls.Add(this.lbl_Schrank);
            this.groupBox4.Controls.Add(this.chk_extra_info);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.lst_ok_nio_soll);
            this.groupBox4.Controls.Add(this.groupBox3);
            this.groupBox4.Controls.Add(this.lst_ok_nio);
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.lbl_ignore);
            this.groupBox4.Controls.Add(this.lbl_pass);
            this.groupBox4.Controls.Add(this.lbl_work);
            this.groupBox4.Controls.Add(this.lbl_fail);
            this.groupBox4.Controls.Add(this.lbl_anzeige_dummy);
            this.groupBox4.Controls.Add(this.lbl_einzel_schritt);
            this.groupBox4.Controls.Add(this.lst_gruppe);
            this.groupBox4.Controls.Add(this.lst_pruefung);
            this.groupBox4.Location = new System.Drawing.Point(11, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(1235, 525);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.TabStop = false;
            // 
            // cmd_close
            // 
            this.cmd_close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmd_close.Location = new System.Drawing.Point(1165, 27);
            this.cmd_close.Name = "cmd_close";
            this.cmd_close.Size = new System.Drawing.Size(100, 52);
            this.cmd_close.TabIndex = 23;
            this.cmd_close.Text = "Beenden";
            this.cmd_close.UseVisualStyleBackColor = true;
            this.cmd_close.Visible = false;
            this.cmd_close.Click += new System.EventHandler(this.cmd_close_Click);
            // 
            // TSMpruefparamter
            // 
            this.TSMpruefparamter.Name = "TSMpruefparamter";
            this.TSMpruefparamter.Size = new System.Drawing.Size(215, 22);
            this.TSMpruefparamter.Text = "Prüfparamter";
            this.TSMpruefparamter.Click += new System.EventHandler(this.TSMpruefparamter_Click);
            // 
            // frm_pruefsystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1272, 607);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.cmd_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frm_pruefsystem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Switch_Pruefsoftware";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_pruefsystem_FormClosing);
            this.Load += new System.EventHandler(this.frm_pruefsystem_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_anz_auftragsnummer;
        private System.Windows.Forms.Label lbl_anz_artikelnummer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_anz_schlecht;
        private System.Windows.Forms.Label lbl_anz_gut;
        private System.Windows.Forms.Label lbl_ges;
        private System.Windows.Forms.ListView lst_gruppe;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Label lbl_pass;
        private System.Windows.Forms.Label lbl_fail;
        private System.Windows.Forms.ListView lst_pruefung;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem TSM_beenden;
        private System.Windows.Forms.ToolStripMenuItem prüfgeräteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSM_Check;
        private System.Windows.Forms.ToolStripMenuItem benutzereingabeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSM_auftrag;
        private System.Windows.Forms.ToolStripMenuItem prüfungToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fehlerDruckenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TSM_Pruefgruppeausw;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selbsttestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem serviceTicketToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem erfassenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem schließenToolStripMenuItem;
        public System.Windows.Forms.Label lbl_menge;
        public System.Windows.Forms.Label lbl_Auftragsnummer;
        public System.Windows.Forms.Label lbl_Artikelnummer;
        public System.Windows.Forms.Label lbl_serial;
        private System.Windows.Forms.Timer trm_input;
        private System.Windows.Forms.Label lbl_work;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolStripMenuItem tsm_geraet_ip;
        private System.Windows.Forms.ToolStripMenuItem ausgabePrüfberichtToolStripMenuItem;
        private System.Windows.Forms.Label lbl_ignore;
        private System.Windows.Forms.Timer trm_device;
        private System.Windows.Forms.ToolStripMenuItem TSM_info;
        private System.Windows.Forms.ToolStripMenuItem TMS_allconfig;
        private System.Windows.Forms.ToolStripMenuItem TSM_pruef_hold;
        private System.Windows.Forms.ToolStripMenuItem tsm_beiFehlerPrüfungFortsetzen;
        private System.Windows.Forms.Label lbl_einzel_schritt;
        private System.Windows.Forms.Label lbl_adapter;
        private System.Windows.Forms.ToolStripMenuItem datenbankToolStripMenuItem;
        public System.Windows.Forms.ListBox lst_ok_nio;
        private System.Windows.Forms.Label lbl_anzeige_dummy;
        public System.Windows.Forms.ListBox lst_ok_nio_soll;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripMenuItem diagnoseAdminToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkCubeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setOutputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearOutputToolStripMenuItem;
        public System.Windows.Forms.CheckBox chk_extra_info;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label lbl_Schrank;
        private System.Windows.Forms.ToolStripMenuItem zusatzFunktionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsm_schrnak_info_fenster;
        private System.Windows.Forms.ToolStripMenuItem tsm_edit_admin_paswd;
        private System.Windows.Forms.ToolStripMenuItem valdalioDBTestToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem valdalioDBInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toleranzenBearbeitenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsm_toleranzenm;
        private System.Windows.Forms.ToolStripMenuItem tsm_aktualisierungswartezeiten;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ToolStripMenuItem testingFormToolStripMenuItem;
        public System.Windows.Forms.Label lbl_Artikelnummer_Eingabe;
        private System.Windows.Forms.Button cmd_close;
        private System.Windows.Forms.ToolStripMenuItem kameraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsm_kamKonfig;
        private System.Windows.Forms.ToolStripMenuItem TSM_edit_LED;
        private System.Windows.Forms.ToolStripMenuItem kameraKonfiguratinToolStripMenuItem;
        public System.Windows.Forms.Label lbl_hft_ft;
        private System.Windows.Forms.ToolStripMenuItem TSMpruefparamter;
    }
}
