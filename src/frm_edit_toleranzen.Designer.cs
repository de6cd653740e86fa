namespace Switch_Pruefsoftware
{
    partial class frm_edit_toleranzen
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_8_pruefname_1 = new System.Windows.Forms.Label();
            this.lbl_8_pruefname_2 = new System.Windows.Forms.Label();
            this.lbl_8_pruefnr_1 = new System.Windows.Forms.Label();
            this.lbl_8_pruefnr_2 = new System.Windows.Forms.Label();
            this.num_8_pruef1_min = new System.Windows.Forms.NumericUpDown();
            this.num_8_pruef1_max = new System.Windows.Forms.NumericUpDown();
            this.num_8_pruef2_max = new System.Windows.Forms.NumericUpDown();
            this.num_8_pruef2_min = new System.Windows.Forms.NumericUpDown();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbl_8_pruefname_7 = new System.Windows.Forms.Label();
            this.lbl_8_pruefnr_7 = new System.Windows.Forms.Label();
            this.num_8_pruef7_min = new System.Windows.Forms.NumericUpDown();
            this.num_8_pruef7_max = new System.Windows.Forms.NumericUpDown();
            this.cmb_speed_status_8 = new System.Windows.Forms.ComboBox();
            this.cmb_duplex_status_8 = new System.Windows.Forms.ComboBox();
            this.cmb_link_status_8 = new System.Windows.Forms.ComboBox();
            this.lbl_8_pruefname_6 = new System.Windows.Forms.Label();
            this.lbl_8_pruefnr_6 = new System.Windows.Forms.Label();
            this.num_8_pruef6_min = new System.Windows.Forms.NumericUpDown();
            this.num_8_pruef6_max = new System.Windows.Forms.NumericUpDown();
            this.num_8_pruef5_min = new System.Windows.Forms.TextBox();
            this.lbl_8_pruefname_5 = new System.Windows.Forms.Label();
            this.lbl_8_pruefnr_5 = new System.Windows.Forms.Label();
            this.num_8_pruef4_min = new System.Windows.Forms.TextBox();
            this.lbl_8_pruefname_4 = new System.Windows.Forms.Label();
            this.lbl_8_pruefnr_4 = new System.Windows.Forms.Label();
            this.num_8_pruef3_min = new System.Windows.Forms.TextBox();
            this.lbl_8_pruefname_3 = new System.Windows.Forms.Label();
            this.lbl_8_pruefnr_3 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lbl_4_pruefname_7 = new System.Windows.Forms.Label();
            this.lbl_4_pruefnr_7 = new System.Windows.Forms.Label();
            this.num_4_pruef7_min = new System.Windows.Forms.NumericUpDown();
            this.num_4_pruef7_max = new System.Windows.Forms.NumericUpDown();
            this.cmb_speed_status_4 = new System.Windows.Forms.ComboBox();
            this.cmb_duplex_status_4 = new System.Windows.Forms.ComboBox();
            this.cmb_link_status_4 = new System.Windows.Forms.ComboBox();
            this.lbl_4_pruefname_6 = new System.Windows.Forms.Label();
            this.lbl_4_pruefnr_6 = new System.Windows.Forms.Label();
            this.num_4_pruef6_min = new System.Windows.Forms.NumericUpDown();
            this.num_4_pruef6_max = new System.Windows.Forms.NumericUpDown();
            this.num_4_pruef5_min = new System.Windows.Forms.TextBox();
            this.lbl_4_pruefname_5 = new System.Windows.Forms.Label();
            this.lbl_4_pruefnr_5 = new System.Windows.Forms.Label();
            this.num_4_pruef4_min = new System.Windows.Forms.TextBox();
            this.lbl_4_pruefname_4 = new System.Windows.Forms.Label();
            this.lbl_4_pruefnr_4 = new System.Windows.Forms.Label();
            this.num_4_pruef3_min = new System.Windows.Forms.TextBox();
            this.lbl_4_pruefname_3 = new System.Windows.Forms.Label();
            this.lbl_4_pruefnr_3 = new System.Windows.Forms.Label();
            this.lbl_4_pruefname_1 = new System.Windows.Forms.Label();
            this.lbl_4_pruefname_2 = new System.Windows.Forms.Label();
            this.lbl_4_pruefnr_1 = new System.Windows.Forms.Label();
            this.lbl_4_pruefnr_2 = new System.Windows.Forms.Label();
            this.num_4_pruef1_min = new System.Windows.Forms.NumericUpDown();
            this.num_4_pruef1_max = new System.Windows.Forms.NumericUpDown();
            this.num_4_pruef2_min = new System.Windows.Forms.NumericUpDown();
            this.num_4_pruef2_max = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef1_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef1_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef2_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef2_min)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef7_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef7_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef6_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef6_max)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef7_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef7_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef6_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef6_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef1_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef1_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef2_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef2_max)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_8_pruefname_1
            // 
            this.lbl_8_pruefname_1.AutoSize = true;
            this.lbl_8_pruefname_1.Location = new System.Drawing.Point(114, 37);
            this.lbl_8_pruefname_1.Name = "lbl_8_pruefname_1";
            this.lbl_8_pruefname_1.Size = new System.Drawing.Size(339, 13);
            this.lbl_8_pruefname_1.TabIndex = 0;
            this.lbl_8_pruefname_1.Text = "Stromaufnahme des Moduls - Prüfung UA=24V und UB=0V - Strom UA";
            // 
            // lbl_8_pruefname_2
            // 
            this.lbl_8_pruefname_2.AutoSize = true;
            this.lbl_8_pruefname_2.Location = new System.Drawing.Point(114, 63);
            this.lbl_8_pruefname_2.Name = "lbl_8_pruefname_2";
            this.lbl_8_pruefname_2.Size = new System.Drawing.Size(339, 13);
            this.lbl_8_pruefname_2.TabIndex = 1;
            this.lbl_8_pruefname_2.Text = "Stromaufnahme des Moduls - Prüfung UA=0V und UB=24V - Strom UB";
            // 
            // lbl_8_pruefnr_1
            // 
            this.lbl_8_pruefnr_1.AutoSize = true;
            this.lbl_8_pruefnr_1.Location = new System.Drawing.Point(6, 37);
            this.lbl_8_pruefnr_1.Name = "lbl_8_pruefnr_1";
            this.lbl_8_pruefnr_1.Size = new System.Drawing.Size(80, 13);
            this.lbl_8_pruefnr_1.TabIndex = 36;
            this.lbl_8_pruefnr_1.Text = "Prüfung_1_0_1";
            // 
            // lbl_8_pruefnr_2
            // 
            this.lbl_8_pruefnr_2.AutoSize = true;
            this.lbl_8_pruefnr_2.Location = new System.Drawing.Point(6, 63);
            this.lbl_8_pruefnr_2.Name = "lbl_8_pruefnr_2";
            this.lbl_8_pruefnr_2.Size = new System.Drawing.Size(80, 13);
            this.lbl_8_pruefnr_2.TabIndex = 37;
            this.lbl_8_pruefnr_2.Text = "Prüfung_1_0_2";
            // 
            // num_8_pruef1_min
            // 
            this.num_8_pruef1_min.DecimalPlaces = 3;
            this.num_8_pruef1_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_8_pruef1_min.Location = new System.Drawing.Point(459, 35);
            this.num_8_pruef1_min.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_8_pruef1_min.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147287040});
            this.num_8_pruef1_min.Name = "num_8_pruef1_min";
            this.num_8_pruef1_min.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef1_min.TabIndex = 0;
            this.num_8_pruef1_min.Value = new decimal(new int[] {
            10,
            0,
            0,
            -2147287040});
            // 
            // num_8_pruef1_max
            // 
            this.num_8_pruef1_max.DecimalPlaces = 3;
            this.num_8_pruef1_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_8_pruef1_max.Location = new System.Drawing.Point(528, 35);
            this.num_8_pruef1_max.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_8_pruef1_max.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            196608});
            this.num_8_pruef1_max.Name = "num_8_pruef1_max";
            this.num_8_pruef1_max.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef1_max.TabIndex = 73;
            this.num_8_pruef1_max.Value = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            // 
            // num_8_pruef2_max
            // 
            this.num_8_pruef2_max.DecimalPlaces = 3;
            this.num_8_pruef2_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_8_pruef2_max.Location = new System.Drawing.Point(528, 61);
            this.num_8_pruef2_max.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_8_pruef2_max.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_8_pruef2_max.Name = "num_8_pruef2_max";
            this.num_8_pruef2_max.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef2_max.TabIndex = 75;
            this.num_8_pruef2_max.Value = new decimal(new int[] {
            6,
            0,
            0,
            196608});
            // 
            // num_8_pruef2_min
            // 
            this.num_8_pruef2_min.DecimalPlaces = 3;
            this.num_8_pruef2_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_8_pruef2_min.Location = new System.Drawing.Point(459, 61);
            this.num_8_pruef2_min.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_8_pruef2_min.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147287040});
            this.num_8_pruef2_min.Name = "num_8_pruef2_min";
            this.num_8_pruef2_min.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef2_min.TabIndex = 74;
            this.num_8_pruef2_min.Value = new decimal(new int[] {
            10,
            0,
            0,
            -2147287040});
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(459, 12);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(24, 13);
            this.label73.TabIndex = 80;
            this.label73.Text = "Min";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(528, 12);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(27, 13);
            this.label74.TabIndex = 81;
            this.label74.Text = "Max";
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(442, 477);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(174, 42);
            this.btn_ok.TabIndex = 170;
            this.btn_ok.Text = "Ok";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(12, 477);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(174, 42);
            this.btn_abbrechen.TabIndex = 169;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_abbrechen.UseVisualStyleBackColor = true;
            this.btn_abbrechen.Click += new System.EventHandler(this.btn_abbrechen_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(604, 459);
            this.tabControl1.TabIndex = 175;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.lbl_8_pruefname_7);
            this.tabPage1.Controls.Add(this.lbl_8_pruefnr_7);
            this.tabPage1.Controls.Add(this.num_8_pruef7_min);
            this.tabPage1.Controls.Add(this.num_8_pruef7_max);
            this.tabPage1.Controls.Add(this.cmb_speed_status_8);
            this.tabPage1.Controls.Add(this.cmb_duplex_status_8);
            this.tabPage1.Controls.Add(this.cmb_link_status_8);
            this.tabPage1.Controls.Add(this.lbl_8_pruefname_6);
            this.tabPage1.Controls.Add(this.lbl_8_pruefnr_6);
            this.tabPage1.Controls.Add(this.num_8_pruef6_min);
            this.tabPage1.Controls.Add(this.num_8_pruef6_max);
            this.tabPage1.Controls.Add(this.num_8_pruef5_min);
            this.tabPage1.Controls.Add(this.lbl_8_pruefname_5);
            this.tabPage1.Controls.Add(this.lbl_8_pruefnr_5);
            this.tabPage1.Controls.Add(this.num_8_pruef4_min);
            this.tabPage1.Controls.Add(this.lbl_8_pruefname_4);
            this.tabPage1.Controls.Add(this.lbl_8_pruefnr_4);
            this.tabPage1.Controls.Add(this.num_8_pruef3_min);
            this.tabPage1.Controls.Add(this.lbl_8_pruefname_3);
            this.tabPage1.Controls.Add(this.lbl_8_pruefnr_3);
            this.tabPage1.Controls.Add(this.lbl_8_pruefname_1);
            this.tabPage1.Controls.Add(this.lbl_8_pruefname_2);
            this.tabPage1.Controls.Add(this.lbl_8_pruefnr_1);
            this.tabPage1.Controls.Add(this.lbl_8_pruefnr_2);
            this.tabPage1.Controls.Add(this.num_8_pruef1_min);
            this.tabPage1.Controls.Add(this.num_8_pruef1_max);
            this.tabPage1.Controls.Add(this.num_8_pruef2_min);
            this.tabPage1.Controls.Add(this.num_8_pruef2_max);
            this.tabPage1.Controls.Add(this.label73);
            this.tabPage1.Controls.Add(this.label74);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(596, 433);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Switch 8";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbl_8_pruefname_7
            // 
            this.lbl_8_pruefname_7.AutoSize = true;
            this.lbl_8_pruefname_7.Location = new System.Drawing.Point(364, 195);
            this.lbl_8_pruefname_7.Name = "lbl_8_pruefname_7";
            this.lbl_8_pruefname_7.Size = new System.Drawing.Size(89, 13);
            this.lbl_8_pruefname_7.TabIndex = 113;
            this.lbl_8_pruefname_7.Text = "Verlorene Pakete";
            // 
            // lbl_8_pruefnr_7
            // 
            this.lbl_8_pruefnr_7.AutoSize = true;
            this.lbl_8_pruefnr_7.Location = new System.Drawing.Point(6, 195);
            this.lbl_8_pruefnr_7.Name = "lbl_8_pruefnr_7";
            this.lbl_8_pruefnr_7.Size = new System.Drawing.Size(80, 13);
            this.lbl_8_pruefnr_7.TabIndex = 114;
            this.lbl_8_pruefnr_7.Text = "Prüfung_4_1_1";
            // 
            // num_8_pruef7_min
            // 
            this.num_8_pruef7_min.Location = new System.Drawing.Point(459, 193);
            this.num_8_pruef7_min.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_8_pruef7_min.Name = "num_8_pruef7_min";
            this.num_8_pruef7_min.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef7_min.TabIndex = 112;
            // 
            // num_8_pruef7_max
            // 
            this.num_8_pruef7_max.Location = new System.Drawing.Point(527, 193);
            this.num_8_pruef7_max.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_8_pruef7_max.Name = "num_8_pruef7_max";
            this.num_8_pruef7_max.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef7_max.TabIndex = 115;
            // 
            // cmb_speed_status_8
            // 
            this.cmb_speed_status_8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_speed_status_8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_speed_status_8.FormattingEnabled = true;
            this.cmb_speed_status_8.Items.AddRange(new object[] {
            "100",
            "10"});
            this.cmb_speed_status_8.Location = new System.Drawing.Point(459, 141);
            this.cmb_speed_status_8.Name = "cmb_speed_status_8";
            this.cmb_speed_status_8.Size = new System.Drawing.Size(63, 21);
            this.cmb_speed_status_8.TabIndex = 111;
            this.cmb_speed_status_8.SelectedIndexChanged += new System.EventHandler(this.cmb_speed_status_8_SelectedIndexChanged);
            // 
            // cmb_duplex_status_8
            // 
            this.cmb_duplex_status_8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_duplex_status_8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_duplex_status_8.FormattingEnabled = true;
            this.cmb_duplex_status_8.Items.AddRange(new object[] {
            "Full",
            "Half"});
            this.cmb_duplex_status_8.Location = new System.Drawing.Point(459, 114);
            this.cmb_duplex_status_8.Name = "cmb_duplex_status_8";
            this.cmb_duplex_status_8.Size = new System.Drawing.Size(63, 21);
            this.cmb_duplex_status_8.TabIndex = 110;
            this.cmb_duplex_status_8.SelectedIndexChanged += new System.EventHandler(this.cmb_duplex_status_8_SelectedIndexChanged);
            // 
            // cmb_link_status_8
            // 
            this.cmb_link_status_8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_link_status_8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_link_status_8.FormattingEnabled = true;
            this.cmb_link_status_8.Items.AddRange(new object[] {
            "up",
            "down"});
            this.cmb_link_status_8.Location = new System.Drawing.Point(459, 87);
            this.cmb_link_status_8.Name = "cmb_link_status_8";
            this.cmb_link_status_8.Size = new System.Drawing.Size(63, 21);
            this.cmb_link_status_8.TabIndex = 109;
            this.cmb_link_status_8.SelectedIndexChanged += new System.EventHandler(this.cmb_link_status_8_SelectedIndexChanged);
            // 
            // lbl_8_pruefname_6
            // 
            this.lbl_8_pruefname_6.AutoSize = true;
            this.lbl_8_pruefname_6.Location = new System.Drawing.Point(266, 169);
            this.lbl_8_pruefname_6.Name = "lbl_8_pruefname_6";
            this.lbl_8_pruefname_6.Size = new System.Drawing.Size(187, 13);
            this.lbl_8_pruefname_6.TabIndex = 106;
            this.lbl_8_pruefname_6.Text = "Übertragungsgeschwindigkeit Port 1-8";
            // 
            // lbl_8_pruefnr_6
            // 
            this.lbl_8_pruefnr_6.AutoSize = true;
            this.lbl_8_pruefnr_6.Location = new System.Drawing.Point(6, 169);
            this.lbl_8_pruefnr_6.Name = "lbl_8_pruefnr_6";
            this.lbl_8_pruefnr_6.Size = new System.Drawing.Size(80, 13);
            this.lbl_8_pruefnr_6.TabIndex = 107;
            this.lbl_8_pruefnr_6.Text = "Prüfung_4_0_1";
            // 
            // num_8_pruef6_min
            // 
            this.num_8_pruef6_min.Location = new System.Drawing.Point(459, 167);
            this.num_8_pruef6_min.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_8_pruef6_min.Name = "num_8_pruef6_min";
            this.num_8_pruef6_min.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef6_min.TabIndex = 105;
            this.num_8_pruef6_min.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // num_8_pruef6_max
            // 
            this.num_8_pruef6_max.Location = new System.Drawing.Point(527, 167);
            this.num_8_pruef6_max.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.num_8_pruef6_max.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_8_pruef6_max.Name = "num_8_pruef6_max";
            this.num_8_pruef6_max.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef6_max.TabIndex = 108;
            this.num_8_pruef6_max.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // num_8_pruef5_min
            // 
            this.num_8_pruef5_min.Location = new System.Drawing.Point(527, 141);
            this.num_8_pruef5_min.Name = "num_8_pruef5_min";
            this.num_8_pruef5_min.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef5_min.TabIndex = 92;
            this.num_8_pruef5_min.Text = "100";
            this.num_8_pruef5_min.Visible = false;
            // 
            // lbl_8_pruefname_5
            // 
            this.lbl_8_pruefname_5.AutoSize = true;
            this.lbl_8_pruefname_5.Location = new System.Drawing.Point(340, 144);
            this.lbl_8_pruefname_5.Name = "lbl_8_pruefname_5";
            this.lbl_8_pruefname_5.Size = new System.Drawing.Size(111, 13);
            this.lbl_8_pruefname_5.TabIndex = 90;
            this.lbl_8_pruefname_5.Text = "Port 1-8 Speed Status";
            // 
            // lbl_8_pruefnr_5
            // 
            this.lbl_8_pruefnr_5.AutoSize = true;
            this.lbl_8_pruefnr_5.Location = new System.Drawing.Point(5, 144);
            this.lbl_8_pruefnr_5.Name = "lbl_8_pruefnr_5";
            this.lbl_8_pruefnr_5.Size = new System.Drawing.Size(80, 13);
            this.lbl_8_pruefnr_5.TabIndex = 91;
            this.lbl_8_pruefnr_5.Text = "Prüfung_3_1_1";
            // 
            // num_8_pruef4_min
            // 
            this.num_8_pruef4_min.Location = new System.Drawing.Point(527, 113);
            this.num_8_pruef4_min.Name = "num_8_pruef4_min";
            this.num_8_pruef4_min.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef4_min.TabIndex = 88;
            this.num_8_pruef4_min.Text = "Full-Duplex";
            this.num_8_pruef4_min.Visible = false;
            // 
            // lbl_8_pruefname_4
            // 
            this.lbl_8_pruefname_4.AutoSize = true;
            this.lbl_8_pruefname_4.Location = new System.Drawing.Point(340, 116);
            this.lbl_8_pruefname_4.Name = "lbl_8_pruefname_4";
            this.lbl_8_pruefname_4.Size = new System.Drawing.Size(113, 13);
            this.lbl_8_pruefname_4.TabIndex = 86;
            this.lbl_8_pruefname_4.Text = "Port 1-8 Duplex Status";
            // 
            // lbl_8_pruefnr_4
            // 
            this.lbl_8_pruefnr_4.AutoSize = true;
            this.lbl_8_pruefnr_4.Location = new System.Drawing.Point(5, 117);
            this.lbl_8_pruefnr_4.Name = "lbl_8_pruefnr_4";
            this.lbl_8_pruefnr_4.Size = new System.Drawing.Size(80, 13);
            this.lbl_8_pruefnr_4.TabIndex = 87;
            this.lbl_8_pruefnr_4.Text = "Prüfung_3_0_1";
            // 
            // num_8_pruef3_min
            // 
            this.num_8_pruef3_min.Location = new System.Drawing.Point(527, 87);
            this.num_8_pruef3_min.Name = "num_8_pruef3_min";
            this.num_8_pruef3_min.Size = new System.Drawing.Size(63, 20);
            this.num_8_pruef3_min.TabIndex = 84;
            this.num_8_pruef3_min.Text = "true";
            this.num_8_pruef3_min.Visible = false;
            // 
            // lbl_8_pruefname_3
            // 
            this.lbl_8_pruefname_3.AutoSize = true;
            this.lbl_8_pruefname_3.Location = new System.Drawing.Point(353, 90);
            this.lbl_8_pruefname_3.Name = "lbl_8_pruefname_3";
            this.lbl_8_pruefname_3.Size = new System.Drawing.Size(100, 13);
            this.lbl_8_pruefname_3.TabIndex = 82;
            this.lbl_8_pruefname_3.Text = "Port 1-8 Link Status";
            // 
            // lbl_8_pruefnr_3
            // 
            this.lbl_8_pruefnr_3.AutoSize = true;
            this.lbl_8_pruefnr_3.Location = new System.Drawing.Point(5, 90);
            this.lbl_8_pruefnr_3.Name = "lbl_8_pruefnr_3";
            this.lbl_8_pruefnr_3.Size = new System.Drawing.Size(80, 13);
            this.lbl_8_pruefnr_3.TabIndex = 83;
            this.lbl_8_pruefnr_3.Text = "Prüfung_2_0_1";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.lbl_4_pruefname_7);
            this.tabPage2.Controls.Add(this.lbl_4_pruefnr_7);
            this.tabPage2.Controls.Add(this.num_4_pruef7_min);
            this.tabPage2.Controls.Add(this.num_4_pruef7_max);
            this.tabPage2.Controls.Add(this.cmb_speed_status_4);
            this.tabPage2.Controls.Add(this.cmb_duplex_status_4);
            this.tabPage2.Controls.Add(this.cmb_link_status_4);
            this.tabPage2.Controls.Add(this.lbl_4_pruefname_6);
            this.tabPage2.Controls.Add(this.lbl_4_pruefnr_6);
            this.tabPage2.Controls.Add(this.num_4_pruef6_min);
            this.tabPage2.Controls.Add(this.num_4_pruef6_max);
            this.tabPage2.Controls.Add(this.num_4_pruef5_min);
            this.tabPage2.Controls.Add(this.lbl_4_pruefname_5);
            this.tabPage2.Controls.Add(this.lbl_4_pruefnr_5);
            this.tabPage2.Controls.Add(this.num_4_pruef4_min);
            this.tabPage2.Controls.Add(this.lbl_4_pruefname_4);
            this.tabPage2.Controls.Add(this.lbl_4_pruefnr_4);
            this.tabPage2.Controls.Add(this.num_4_pruef3_min);
            this.tabPage2.Controls.Add(this.lbl_4_pruefname_3);
            this.tabPage2.Controls.Add(this.lbl_4_pruefnr_3);
            this.tabPage2.Controls.Add(this.lbl_4_pruefname_1);
            this.tabPage2.Controls.Add(this.lbl_4_pruefname_2);
            this.tabPage2.Controls.Add(this.lbl_4_pruefnr_1);
            this.tabPage2.Controls.Add(this.lbl_4_pruefnr_2);
            this.tabPage2.Controls.Add(this.num_4_pruef1_min);
            this.tabPage2.Controls.Add(this.num_4_pruef1_max);
            this.tabPage2.Controls.Add(this.num_4_pruef2_min);
            this.tabPage2.Controls.Add(this.num_4_pruef2_max);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(596, 433);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Switch 4";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lbl_4_pruefname_7
            // 
            this.lbl_4_pruefname_7.AutoSize = true;
            this.lbl_4_pruefname_7.Location = new System.Drawing.Point(364, 197);
            this.lbl_4_pruefname_7.Name = "lbl_4_pruefname_7";
            this.lbl_4_pruefname_7.Size = new System.Drawing.Size(89, 13);
            this.lbl_4_pruefname_7.TabIndex = 117;
            this.lbl_4_pruefname_7.Text = "Verlorene Pakete";
            // 
            // lbl_4_pruefnr_7
            // 
            this.lbl_4_pruefnr_7.AutoSize = true;
            this.lbl_4_pruefnr_7.Location = new System.Drawing.Point(6, 197);
            this.lbl_4_pruefnr_7.Name = "lbl_4_pruefnr_7";
            this.lbl_4_pruefnr_7.Size = new System.Drawing.Size(80, 13);
            this.lbl_4_pruefnr_7.TabIndex = 118;
            this.lbl_4_pruefnr_7.Text = "Prüfung_4_1_1";
            // 
            // num_4_pruef7_min
            // 
            this.num_4_pruef7_min.Location = new System.Drawing.Point(459, 195);
            this.num_4_pruef7_min.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_4_pruef7_min.Name = "num_4_pruef7_min";
            this.num_4_pruef7_min.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef7_min.TabIndex = 116;
            // 
            // num_4_pruef7_max
            // 
            this.num_4_pruef7_max.Location = new System.Drawing.Point(527, 195);
            this.num_4_pruef7_max.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_4_pruef7_max.Name = "num_4_pruef7_max";
            this.num_4_pruef7_max.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef7_max.TabIndex = 119;
            // 
            // cmb_speed_status_4
            // 
            this.cmb_speed_status_4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_speed_status_4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_speed_status_4.FormattingEnabled = true;
            this.cmb_speed_status_4.Items.AddRange(new object[] {
            "100",
            "10"});
            this.cmb_speed_status_4.Location = new System.Drawing.Point(459, 142);
            this.cmb_speed_status_4.Name = "cmb_speed_status_4";
            this.cmb_speed_status_4.Size = new System.Drawing.Size(63, 21);
            this.cmb_speed_status_4.TabIndex = 112;
            this.cmb_speed_status_4.SelectedIndexChanged += new System.EventHandler(this.cmb_speed_status_4_SelectedIndexChanged);
            // 
            // cmb_duplex_status_4
            // 
            this.cmb_duplex_status_4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_duplex_status_4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_duplex_status_4.FormattingEnabled = true;
            this.cmb_duplex_status_4.Items.AddRange(new object[] {
            "Full",
            "Half"});
            this.cmb_duplex_status_4.Location = new System.Drawing.Point(459, 115);
            this.cmb_duplex_status_4.Name = "cmb_duplex_status_4";
            this.cmb_duplex_status_4.Size = new System.Drawing.Size(63, 21);
            this.cmb_duplex_status_4.TabIndex = 111;
            this.cmb_duplex_status_4.SelectedIndexChanged += new System.EventHandler(this.cmb_duplex_status_4_SelectedIndexChanged);
            // 
            // cmb_link_status_4
            // 
            this.cmb_link_status_4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_link_status_4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_link_status_4.FormattingEnabled = true;
            this.cmb_link_status_4.Items.AddRange(new object[] {
            "up",
            "down"});
            this.cmb_link_status_4.Location = new System.Drawing.Point(459, 88);
            this.cmb_link_status_4.Name = "cmb_link_status_4";
            this.cmb_link_status_4.Size = new System.Drawing.Size(63, 21);
            this.cmb_link_status_4.TabIndex = 110;
            this.cmb_link_status_4.SelectedIndexChanged += new System.EventHandler(this.cmb_link_status_4_SelectedIndexChanged);
            // 
            // lbl_4_pruefname_6
            // 
            this.lbl_4_pruefname_6.AutoSize = true;
            this.lbl_4_pruefname_6.Location = new System.Drawing.Point(266, 171);
            this.lbl_4_pruefname_6.Name = "lbl_4_pruefname_6";
            this.lbl_4_pruefname_6.Size = new System.Drawing.Size(187, 13);
            this.lbl_4_pruefname_6.TabIndex = 102;
            this.lbl_4_pruefname_6.Text = "Übertragungsgeschwindigkeit Port 1-4";
            // 
            // lbl_4_pruefnr_6
            // 
            this.lbl_4_pruefnr_6.AutoSize = true;
            this.lbl_4_pruefnr_6.Location = new System.Drawing.Point(6, 171);
            this.lbl_4_pruefnr_6.Name = "lbl_4_pruefnr_6";
            this.lbl_4_pruefnr_6.Size = new System.Drawing.Size(80, 13);
            this.lbl_4_pruefnr_6.TabIndex = 103;
            this.lbl_4_pruefnr_6.Text = "Prüfung_4_0_1";
            // 
            // num_4_pruef6_min
            // 
            this.num_4_pruef6_min.Location = new System.Drawing.Point(459, 169);
            this.num_4_pruef6_min.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_4_pruef6_min.Name = "num_4_pruef6_min";
            this.num_4_pruef6_min.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef6_min.TabIndex = 101;
            this.num_4_pruef6_min.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // num_4_pruef6_max
            // 
            this.num_4_pruef6_max.Location = new System.Drawing.Point(528, 169);
            this.num_4_pruef6_max.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.num_4_pruef6_max.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_4_pruef6_max.Name = "num_4_pruef6_max";
            this.num_4_pruef6_max.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef6_max.TabIndex = 104;
            this.num_4_pruef6_max.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // num_4_pruef5_min
            // 
            this.num_4_pruef5_min.Location = new System.Drawing.Point(527, 142);
            this.num_4_pruef5_min.Name = "num_4_pruef5_min";
            this.num_4_pruef5_min.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef5_min.TabIndex = 100;
            this.num_4_pruef5_min.Text = "100";
            this.num_4_pruef5_min.Visible = false;
            // 
            // lbl_4_pruefname_5
            // 
            this.lbl_4_pruefname_5.AutoSize = true;
            this.lbl_4_pruefname_5.Location = new System.Drawing.Point(340, 145);
            this.lbl_4_pruefname_5.Name = "lbl_4_pruefname_5";
            this.lbl_4_pruefname_5.Size = new System.Drawing.Size(111, 13);
            this.lbl_4_pruefname_5.TabIndex = 98;
            this.lbl_4_pruefname_5.Text = "Port 1-4 Speed Status";
            // 
            // lbl_4_pruefnr_5
            // 
            this.lbl_4_pruefnr_5.AutoSize = true;
            this.lbl_4_pruefnr_5.Location = new System.Drawing.Point(6, 145);
            this.lbl_4_pruefnr_5.Name = "lbl_4_pruefnr_5";
            this.lbl_4_pruefnr_5.Size = new System.Drawing.Size(80, 13);
            this.lbl_4_pruefnr_5.TabIndex = 99;
            this.lbl_4_pruefnr_5.Text = "Prüfung_3_1_1";
            // 
            // num_4_pruef4_min
            // 
            this.num_4_pruef4_min.Location = new System.Drawing.Point(527, 115);
            this.num_4_pruef4_min.Name = "num_4_pruef4_min";
            this.num_4_pruef4_min.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef4_min.TabIndex = 97;
            this.num_4_pruef4_min.Text = "Full-Duplex";
            this.num_4_pruef4_min.Visible = false;
            // 
            // lbl_4_pruefname_4
            // 
            this.lbl_4_pruefname_4.AutoSize = true;
            this.lbl_4_pruefname_4.Location = new System.Drawing.Point(340, 118);
            this.lbl_4_pruefname_4.Name = "lbl_4_pruefname_4";
            this.lbl_4_pruefname_4.Size = new System.Drawing.Size(113, 13);
            this.lbl_4_pruefname_4.TabIndex = 95;
            this.lbl_4_pruefname_4.Text = "Port 1-4 Duplex Status";
            // 
            // lbl_4_pruefnr_4
            // 
            this.lbl_4_pruefnr_4.AutoSize = true;
            this.lbl_4_pruefnr_4.Location = new System.Drawing.Point(6, 118);
            this.lbl_4_pruefnr_4.Name = "lbl_4_pruefnr_4";
            this.lbl_4_pruefnr_4.Size = new System.Drawing.Size(80, 13);
            this.lbl_4_pruefnr_4.TabIndex = 96;
            this.lbl_4_pruefnr_4.Text = "Prüfung_3_0_1";
            // 
            // num_4_pruef3_min
            // 
            this.num_4_pruef3_min.Location = new System.Drawing.Point(527, 88);
            this.num_4_pruef3_min.Name = "num_4_pruef3_min";
            this.num_4_pruef3_min.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef3_min.TabIndex = 94;
            this.num_4_pruef3_min.Text = "true";
            this.num_4_pruef3_min.Visible = false;
            // 
            // lbl_4_pruefname_3
            // 
            this.lbl_4_pruefname_3.AutoSize = true;
            this.lbl_4_pruefname_3.Location = new System.Drawing.Point(353, 91);
            this.lbl_4_pruefname_3.Name = "lbl_4_pruefname_3";
            this.lbl_4_pruefname_3.Size = new System.Drawing.Size(100, 13);
            this.lbl_4_pruefname_3.TabIndex = 92;
            this.lbl_4_pruefname_3.Text = "Port 1-4 Link Status";
            // 
            // lbl_4_pruefnr_3
            // 
            this.lbl_4_pruefnr_3.AutoSize = true;
            this.lbl_4_pruefnr_3.Location = new System.Drawing.Point(6, 91);
            this.lbl_4_pruefnr_3.Name = "lbl_4_pruefnr_3";
            this.lbl_4_pruefnr_3.Size = new System.Drawing.Size(80, 13);
            this.lbl_4_pruefnr_3.TabIndex = 93;
            this.lbl_4_pruefnr_3.Text = "Prüfung_2_0_1";
            // 
            // lbl_4_pruefname_1
            // 
            this.lbl_4_pruefname_1.AutoSize = true;
            this.lbl_4_pruefname_1.Location = new System.Drawing.Point(114, 38);
            this.lbl_4_pruefname_1.Name = "lbl_4_pruefname_1";
            this.lbl_4_pruefname_1.Size = new System.Drawing.Size(339, 13);
            this.lbl_4_pruefname_1.TabIndex = 83;
            this.lbl_4_pruefname_1.Text = "Stromaufnahme des Moduls - Prüfung UA=24V und UB=0V - Strom UA";
            // 
            // lbl_4_pruefname_2
            // 
            this.lbl_4_pruefname_2.AutoSize = true;
            this.lbl_4_pruefname_2.Location = new System.Drawing.Point(114, 64);
            this.lbl_4_pruefname_2.Name = "lbl_4_pruefname_2";
            this.lbl_4_pruefname_2.Size = new System.Drawing.Size(339, 13);
            this.lbl_4_pruefname_2.TabIndex = 84;
            this.lbl_4_pruefname_2.Text = "Stromaufnahme des Moduls - Prüfung UA=0V und UB=24V - Strom UB";
            // 
            // lbl_4_pruefnr_1
            // 
            this.lbl_4_pruefnr_1.AutoSize = true;
            this.lbl_4_pruefnr_1.Location = new System.Drawing.Point(6, 38);
            this.lbl_4_pruefnr_1.Name = "lbl_4_pruefnr_1";
            this.lbl_4_pruefnr_1.Size = new System.Drawing.Size(80, 13);
            this.lbl_4_pruefnr_1.TabIndex = 85;
            this.lbl_4_pruefnr_1.Text = "Prüfung_1_0_1";
            // 
            // lbl_4_pruefnr_2
            // 
            this.lbl_4_pruefnr_2.AutoSize = true;
            this.lbl_4_pruefnr_2.Location = new System.Drawing.Point(6, 64);
            this.lbl_4_pruefnr_2.Name = "lbl_4_pruefnr_2";
            this.lbl_4_pruefnr_2.Size = new System.Drawing.Size(80, 13);
            this.lbl_4_pruefnr_2.TabIndex = 86;
            this.lbl_4_pruefnr_2.Text = "Prüfung_1_0_2";
            // 
            // num_4_pruef1_min
            // 
            this.num_4_pruef1_min.DecimalPlaces = 3;
            this.num_4_pruef1_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_4_pruef1_min.Location = new System.Drawing.Point(459, 36);
            this.num_4_pruef1_min.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_4_pruef1_min.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147287040});
            this.num_4_pruef1_min.Name = "num_4_pruef1_min";
            this.num_4_pruef1_min.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef1_min.TabIndex = 82;
            this.num_4_pruef1_min.Value = new decimal(new int[] {
            10,
            0,
            0,
            -2147287040});
            // 
            // num_4_pruef1_max
            // 
            this.num_4_pruef1_max.DecimalPlaces = 3;
            this.num_4_pruef1_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_4_pruef1_max.Location = new System.Drawing.Point(528, 36);
            this.num_4_pruef1_max.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_4_pruef1_max.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            196608});
            this.num_4_pruef1_max.Name = "num_4_pruef1_max";
            this.num_4_pruef1_max.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef1_max.TabIndex = 87;
            this.num_4_pruef1_max.Value = new decimal(new int[] {
            200,
            0,
            0,
            196608});
            // 
            // num_4_pruef2_min
            // 
            this.num_4_pruef2_min.DecimalPlaces = 3;
            this.num_4_pruef2_min.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_4_pruef2_min.Location = new System.Drawing.Point(459, 62);
            this.num_4_pruef2_min.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_4_pruef2_min.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147287040});
            this.num_4_pruef2_min.Name = "num_4_pruef2_min";
            this.num_4_pruef2_min.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef2_min.TabIndex = 88;
            this.num_4_pruef2_min.Value = new decimal(new int[] {
            10,
            0,
            0,
            -2147287040});
            // 
            // num_4_pruef2_max
            // 
            this.num_4_pruef2_max.DecimalPlaces = 3;
            this.num_4_pruef2_max.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_4_pruef2_max.Location = new System.Drawing.Point(528, 62);
            this.num_4_pruef2_max.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_4_pruef2_max.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.num_4_pruef2_max.Name = "num_4_pruef2_max";
            this.num_4_pruef2_max.Size = new System.Drawing.Size(63, 20);
            this.num_4_pruef2_max.TabIndex = 89;
            this.num_4_pruef2_max.Value = new decimal(new int[] {
            6,
            0,
            0,
            196608});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(459, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(24, 13);
            this.label5.TabIndex = 90;
            this.label5.Text = "Min";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(528, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 91;
            this.label6.Text = "Max";
            // 
            // frm_edit_toleranzen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(628, 531);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_toleranzen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prüftoleranzen bearbeiten";
            this.Load += new System.EventHandler(this.frm_edit_toleranzen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef1_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef1_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef2_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef2_min)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef7_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef7_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef6_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_8_pruef6_max)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef7_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef7_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef6_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef6_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef1_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef1_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef2_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_4_pruef2_max)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lbl_8_pruefname_1;
        private System.Windows.Forms.Label lbl_8_pruefname_2;
        private System.Windows.Forms.Label lbl_8_pruefnr_1;
        private System.Windows.Forms.Label lbl_8_pruefnr_2;
        private System.Windows.Forms.NumericUpDown num_8_pruef1_min;
        private System.Windows.Forms.NumericUpDown num_8_pruef1_max;
        private System.Windows.Forms.NumericUpDown num_8_pruef2_max;
        private System.Windows.Forms.NumericUpDown num_8_pruef2_min;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_abbrechen;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lbl_4_pruefname_1;
        private System.Windows.Forms.Label lbl_4_pruefname_2;
        private System.Windows.Forms.Label lbl_4_pruefnr_1;
        private System.Windows.Forms.Label lbl_4_pruefnr_2;
        private System.Windows.Forms.NumericUpDown num_4_pruef1_min;
        private System.Windows.Forms.NumericUpDown num_4_pruef1_max;
        private System.Windows.Forms.NumericUpDown num_4_pruef2_min;
        private System.Windows.Forms.NumericUpDown num_4_pruef2_max;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_8_pruefname_3;
        private System.Windows.Forms.Label lbl_8_pruefnr_3;
        private System.Windows.Forms.TextBox num_8_pruef3_min;
        private System.Windows.Forms.TextBox num_4_pruef3_min;
        private System.Windows.Forms.Label lbl_4_pruefname_3;
        private System.Windows.Forms.Label lbl_4_pruefnr_3;
        private System.Windows.Forms.TextBox num_8_pruef5_min;
        private System.Windows.Forms.Label lbl_8_pruefname_5;
        private System.Windows.Forms.Label lbl_8_pruefnr_5;
        private System.Windows.Forms.TextBox num_8_pruef4_min;
        private System.Windows.Forms.Label lbl_8_pruefname_4;
        private System.Windows.Forms.Label lbl_8_pruefnr_4;
        private System.Windows.Forms.TextBox num_4_pruef5_min;
        private System.Windows.Forms.Label lbl_4_pruefname_5;
        private System.Windows.Forms.Label lbl_4_pruefnr_5;
        private System.Windows.Forms.TextBox num_4_pruef4_min;
        private System.Windows.Forms.Label lbl_4_pruefname_4;
        private System.Windows.Forms.Label lbl_4_pruefnr_4;
        private System.Windows.Forms.Label lbl_4_pruefname_6;
        private System.Windows.Forms.Label lbl_4_pruefnr_6;
        private System.Windows.Forms.NumericUpDown num_4_pruef6_min;
        private System.Windows.Forms.NumericUpDown num_4_pruef6_max;
        private System.Windows.Forms.Label lbl_8_pruefname_6;
        private System.Windows.Forms.Label lbl_8_pruefnr_6;
        private System.Windows.Forms.NumericUpDown num_8_pruef6_min;
        private System.Windows.Forms.NumericUpDown num_8_pruef6_max;
        private System.Windows.Forms.ComboBox cmb_link_status_8;
        private System.Windows.Forms.ComboBox cmb_link_status_4;
        private System.Windows.Forms.ComboBox cmb_duplex_status_8;
        private System.Windows.Forms.ComboBox cmb_duplex_status_4;
        private System.Windows.Forms.ComboBox cmb_speed_status_8;
        private System.Windows.Forms.ComboBox cmb_speed_status_4;
        private System.Windows.Forms.Label lbl_8_pruefname_7;
        private System.Windows.Forms.Label lbl_8_pruefnr_7;
        private System.Windows.Forms.NumericUpDown num_8_pruef7_min;
        private System.Windows.Forms.NumericUpDown num_8_pruef7_max;
        private System.Windows.Forms.Label lbl_4_pruefname_7;
        private System.Windows.Forms.Label lbl_4_pruefnr_7;
        private System.Windows.Forms.NumericUpDown num_4_pruef7_min;
        private System.Windows.Forms.NumericUpDown num_4_pruef7_max;


        private bool aktualliseren = false;

        public frm_edit_toleranzen(frm_pruefsystem hauptfenster, bool aktualliseren)
        {

            InitializeComponent();
            this.hauptfenster = hauptfenster;
            einzeldaten_8_1 = new System.Windows.Forms.ListBox();
            einzeldaten_8_2 = new System.Windows.Forms.ListBox();
            einzeldaten_4_1 = new System.Windows.Forms.ListBox();
            einzeldaten_4_2 = new System.Windows.Forms.ListBox();
            this.aktualliseren = aktualliseren;

        }


    }
}
