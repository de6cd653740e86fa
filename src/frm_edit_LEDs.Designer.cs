namespace Switch_Pruefsoftware
{
    partial class frm_edit_LEDs
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView1 = new System.Windows.Forms.ListView();
            this.cmhNR = new System.Windows.Forms.ColumnHeader();
            this.cmh_koordinate = new System.Windows.Forms.ColumnHeader();
            this.cmh_Farbe = new System.Windows.Forms.ColumnHeader();
            this.cmh_rgb = new System.Windows.Forms.ColumnHeader();
            this.cmh_ist_RGB = new System.Windows.Forms.ColumnHeader();
            this.cmh_check = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdb_switch_8 = new System.Windows.Forms.RadioButton();
            this.rdb_switch_4 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdb_volt = new System.Windows.Forms.RadioButton();
            this.rdb_unvolt = new System.Windows.Forms.RadioButton();
            this.rdb_none = new System.Windows.Forms.RadioButton();
            this.rdb_yellow = new System.Windows.Forms.RadioButton();
            this.rdb_green = new System.Windows.Forms.RadioButton();
            this.rdb_red = new System.Windows.Forms.RadioButton();
            this.cmd_get_bild = new System.Windows.Forms.Button();
            this.cmd_load = new System.Windows.Forms.Button();
            this.cmd_save = new System.Windows.Forms.Button();
            this.cmd_man_check = new System.Windows.Forms.Button();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.grb_Expose = new System.Windows.Forms.GroupBox();
            this.num_exp_inc = new System.Windows.Forms.NumericUpDown();
            this.num_exp_max = new System.Windows.Forms.NumericUpDown();
            this.num_exp_min = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_status = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_del_test = new System.Windows.Forms.Button();
            this.btn_add_test = new System.Windows.Forms.Button();
            this.cmb_led_test_auswahl = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.grb_Expose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_exp_inc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_exp_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_exp_min)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cmhNR,
            this.cmh_koordinate,
            this.cmh_Farbe,
            this.cmh_rgb,
            this.cmh_ist_RGB,
            this.cmh_check});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(427, 12);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(521, 139);
            this.listView1.TabIndex = 8;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.DoubleClick += new System.EventHandler(this.listView1_DoubleClick);
            // 
            // cmhNR
            // 
            this.cmhNR.Text = "NR";
            this.cmhNR.Width = 30;
            // 
            // cmh_koordinate
            // 
            this.cmh_koordinate.Text = "Koordinate";
            this.cmh_koordinate.Width = 80;
            // 
            // cmh_Farbe
            // 
            this.cmh_Farbe.Text = "Soll_Farbe";
            this.cmh_Farbe.Width = 80;
            // 
            // cmh_rgb
            // 
            this.cmh_rgb.Text = "Bild RGB";
            this.cmh_rgb.Width = 100;
            // 
            // cmh_ist_RGB
            // 
            this.cmh_ist_RGB.Text = "Opt. Bild RGB";
            this.cmh_ist_RGB.Width = 100;
            // 
            // cmh_check
            // 
            this.cmh_check.Text = "Status";
            this.cmh_check.Width = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(202, 252);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(383, 73);
            this.label1.TabIndex = 9;
            this.label1.Text = "Bitte warten";
            this.label1.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdb_switch_8);
            this.groupBox1.Controls.Add(this.rdb_switch_4);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(308, 45);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Modultyp";
            // 
            // rdb_switch_8
            // 
            this.rdb_switch_8.AutoSize = true;
            this.rdb_switch_8.Location = new System.Drawing.Point(108, 19);
            this.rdb_switch_8.Name = "rdb_switch_8";
            this.rdb_switch_8.Size = new System.Drawing.Size(88, 17);
            this.rdb_switch_8.TabIndex = 9;
            this.rdb_switch_8.TabStop = true;
            this.rdb_switch_8.Text = "Switch 8 Port";
            this.rdb_switch_8.UseVisualStyleBackColor = true;
            this.rdb_switch_8.CheckedChanged += new System.EventHandler(this.rdb_switch_8_CheckedChanged);
            // 
            // rdb_switch_4
            // 
            this.rdb_switch_4.AutoSize = true;
            this.rdb_switch_4.Location = new System.Drawing.Point(6, 19);
            this.rdb_switch_4.Name = "rdb_switch_4";
            this.rdb_switch_4.Size = new System.Drawing.Size(88, 17);
            this.rdb_switch_4.TabIndex = 8;
            this.rdb_switch_4.TabStop = true;
            this.rdb_switch_4.Text = "Switch 4 Port";
            this.rdb_switch_4.UseVisualStyleBackColor = true;
            this.rdb_switch_4.CheckedChanged += new System.EventHandler(this.rdb_switch_4_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdb_volt);
            this.groupBox2.Controls.Add(this.rdb_unvolt);
            this.groupBox2.Controls.Add(this.rdb_none);
            this.groupBox2.Controls.Add(this.rdb_yellow);
            this.groupBox2.Controls.Add(this.rdb_green);
            this.groupBox2.Controls.Add(this.rdb_red);
            this.groupBox2.Location = new System.Drawing.Point(18, 192);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(308, 41);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "LED Auswahl";
            this.groupBox2.Visible = false;
            // 
            // rdb_volt
            // 
            this.rdb_volt.AutoSize = true;
            this.rdb_volt.Location = new System.Drawing.Point(215, 15);
            this.rdb_volt.Name = "rdb_volt";
            this.rdb_volt.Size = new System.Drawing.Size(43, 17);
            this.rdb_volt.TabIndex = 6;
            this.rdb_volt.TabStop = true;
            this.rdb_volt.Text = "Volt";
            this.rdb_volt.UseVisualStyleBackColor = true;
            // 
            // rdb_unvolt
            // 
            this.rdb_unvolt.AutoSize = true;
            this.rdb_unvolt.Location = new System.Drawing.Point(142, 15);
            this.rdb_unvolt.Name = "rdb_unvolt";
            this.rdb_unvolt.Size = new System.Drawing.Size(72, 17);
            this.rdb_unvolt.TabIndex = 5;
            this.rdb_unvolt.TabStop = true;
            this.rdb_unvolt.Text = "Unter-Volt";
            this.rdb_unvolt.UseVisualStyleBackColor = true;
            // 
            // rdb_none
            // 
            this.rdb_none.AutoSize = true;
            this.rdb_none.Location = new System.Drawing.Point(260, 15);
            this.rdb_none.Name = "rdb_none";
            this.rdb_none.Size = new System.Drawing.Size(42, 17);
            this.rdb_none.TabIndex = 3;
            this.rdb_none.TabStop = true;
            this.rdb_none.Text = "aus";
            this.rdb_none.UseVisualStyleBackColor = true;
            this.rdb_none.CheckedChanged += new System.EventHandler(this.rdb_none_CheckedChanged);
            // 
            // rdb_yellow
            // 
            this.rdb_yellow.AutoSize = true;
            this.rdb_yellow.Location = new System.Drawing.Point(96, 15);
            this.rdb_yellow.Name = "rdb_yellow";
            this.rdb_yellow.Size = new System.Drawing.Size(45, 17);
            this.rdb_yellow.TabIndex = 2;
            this.rdb_yellow.TabStop = true;
            this.rdb_yellow.Text = "gelb";
            this.rdb_yellow.UseVisualStyleBackColor = true;
            this.rdb_yellow.CheckedChanged += new System.EventHandler(this.rdb_yellow_CheckedChanged);
            // 
            // rdb_green
            // 
            this.rdb_green.AutoSize = true;
            this.rdb_green.Location = new System.Drawing.Point(48, 15);
            this.rdb_green.Name = "rdb_green";
            this.rdb_green.Size = new System.Drawing.Size(46, 17);
            this.rdb_green.TabIndex = 1;
            this.rdb_green.TabStop = true;
            this.rdb_green.Text = "grün";
            this.rdb_green.UseVisualStyleBackColor = true;
            this.rdb_green.CheckedChanged += new System.EventHandler(this.rdb_green_CheckedChanged);
            // 
            // rdb_red
            // 
            this.rdb_red.AutoSize = true;
            this.rdb_red.Location = new System.Drawing.Point(7, 15);
            this.rdb_red.Name = "rdb_red";
            this.rdb_red.Size = new System.Drawing.Size(37, 17);
            this.rdb_red.TabIndex = 0;
            this.rdb_red.TabStop = true;
            this.rdb_red.Text = "rot";
            this.rdb_red.UseVisualStyleBackColor = true;
            this.rdb_red.CheckedChanged += new System.EventHandler(this.rdb_red_CheckedChanged);
            // 
            // cmd_get_bild
            // 
            this.cmd_get_bild.Location = new System.Drawing.Point(326, 17);
            this.cmd_get_bild.Name = "cmd_get_bild";
            this.cmd_get_bild.Size = new System.Drawing.Size(95, 23);
            this.cmd_get_bild.TabIndex = 12;
            this.cmd_get_bild.Text = "Bildabholen";
            this.cmd_get_bild.UseVisualStyleBackColor = true;
            this.cmd_get_bild.Click += new System.EventHandler(this.cmd_get_bild_Click);
            // 
            // cmd_load
            // 
            this.cmd_load.Enabled = false;
            this.cmd_load.Location = new System.Drawing.Point(326, 47);
            this.cmd_load.Name = "cmd_load";
            this.cmd_load.Size = new System.Drawing.Size(95, 23);
            this.cmd_load.TabIndex = 13;
            this.cmd_load.Text = "Config laden";
            this.cmd_load.UseVisualStyleBackColor = true;
            this.cmd_load.Click += new System.EventHandler(this.cmd_load_Click);
            // 
            // cmd_save
            // 
            this.cmd_save.Enabled = false;
            this.cmd_save.Location = new System.Drawing.Point(326, 77);
            this.cmd_save.Name = "cmd_save";
            this.cmd_save.Size = new System.Drawing.Size(95, 23);
            this.cmd_save.TabIndex = 14;
            this.cmd_save.Text = "Config speichern";
            this.cmd_save.UseVisualStyleBackColor = true;
            this.cmd_save.Click += new System.EventHandler(this.cmd_save_Click);
            // 
            // cmd_man_check
            // 
            this.cmd_man_check.Enabled = false;
            this.cmd_man_check.Location = new System.Drawing.Point(326, 125);
            this.cmd_man_check.Name = "cmd_man_check";
            this.cmd_man_check.Size = new System.Drawing.Size(95, 23);
            this.cmd_man_check.TabIndex = 15;
            this.cmd_man_check.Text = "Manuelle Prüfung";
            this.cmd_man_check.UseVisualStyleBackColor = true;
            this.cmd_man_check.Click += new System.EventHandler(this.cmd_man_check_Click);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // grb_Expose
            // 
            this.grb_Expose.Controls.Add(this.num_exp_inc);
            this.grb_Expose.Controls.Add(this.num_exp_max);
            this.grb_Expose.Controls.Add(this.num_exp_min);
            this.grb_Expose.Controls.Add(this.label5);
            this.grb_Expose.Controls.Add(this.label6);
            this.grb_Expose.Controls.Add(this.label7);
            this.grb_Expose.Location = new System.Drawing.Point(12, 110);
            this.grb_Expose.Name = "grb_Expose";
            this.grb_Expose.Size = new System.Drawing.Size(308, 40);
            this.grb_Expose.TabIndex = 17;
            this.grb_Expose.TabStop = false;
            this.grb_Expose.Text = "Belichtungszeit";
            // 
            // num_exp_inc
            // 
            this.num_exp_inc.Cursor = System.Windows.Forms.Cursors.Default;
            this.num_exp_inc.DecimalPlaces = 2;
            this.num_exp_inc.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_exp_inc.Location = new System.Drawing.Point(251, 14);
            this.num_exp_inc.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_exp_inc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.num_exp_inc.Name = "num_exp_inc";
            this.num_exp_inc.Size = new System.Drawing.Size(51, 20);
            this.num_exp_inc.TabIndex = 11;
            this.num_exp_inc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_exp_inc.ValueChanged += new System.EventHandler(this.num_exp_inc_ValueChanged);
            // 
            // num_exp_max
            // 
            this.num_exp_max.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_exp_max.Location = new System.Drawing.Point(137, 14);
            this.num_exp_max.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.num_exp_max.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_exp_max.Name = "num_exp_max";
            this.num_exp_max.Size = new System.Drawing.Size(77, 20);
            this.num_exp_max.TabIndex = 10;
            this.num_exp_max.Value = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.num_exp_max.ValueChanged += new System.EventHandler(this.num_exp_max_ValueChanged);
            // 
            // num_exp_min
            // 
            this.num_exp_min.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.num_exp_min.Location = new System.Drawing.Point(27, 15);
            this.num_exp_min.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.num_exp_min.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_exp_min.Name = "num_exp_min";
            this.num_exp_min.Size = new System.Drawing.Size(77, 20);
            this.num_exp_min.TabIndex = 9;
            this.num_exp_min.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_exp_min.ValueChanged += new System.EventHandler(this.num_exp_min_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(220, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Inc:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(105, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "Max:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(2, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(27, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Min:";
            // 
            // lbl_status
            // 
            this.lbl_status.AutoSize = true;
            this.lbl_status.Location = new System.Drawing.Point(12, 153);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(0, 13);
            this.lbl_status.TabIndex = 18;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_del_test);
            this.groupBox3.Controls.Add(this.btn_add_test);
            this.groupBox3.Controls.Add(this.cmb_led_test_auswahl);
            this.groupBox3.Location = new System.Drawing.Point(12, 64);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(308, 40);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "LED Auswahl";
            // 
            // btn_del_test
            // 
            this.btn_del_test.Location = new System.Drawing.Point(214, 13);
            this.btn_del_test.Name = "btn_del_test";
            this.btn_del_test.Size = new System.Drawing.Size(88, 23);
            this.btn_del_test.TabIndex = 2;
            this.btn_del_test.Text = "Test löschen";
            this.btn_del_test.UseVisualStyleBackColor = true;
            this.btn_del_test.Visible = false;
            this.btn_del_test.Click += new System.EventHandler(this.btn_del_test_Click);
            // 
            // btn_add_test
            // 
            this.btn_add_test.Location = new System.Drawing.Point(133, 13);
            this.btn_add_test.Name = "btn_add_test";
            this.btn_add_test.Size = new System.Drawing.Size(75, 23);
            this.btn_add_test.TabIndex = 1;
            this.btn_add_test.Text = "Neuer Test";
            this.btn_add_test.UseVisualStyleBackColor = true;
            this.btn_add_test.Visible = false;
            this.btn_add_test.Click += new System.EventHandler(this.btn_add_test_Click);
            // 
            // cmb_led_test_auswahl
            // 
            this.cmb_led_test_auswahl.FormattingEnabled = true;
            this.cmb_led_test_auswahl.Items.AddRange(new object[] {
            "100 MBit",
            "10 MBit",
            "kein Link",
            "UA normal",
            "UB normal",
            "UA und UB unter"});
            this.cmb_led_test_auswahl.Location = new System.Drawing.Point(6, 15);
            this.cmb_led_test_auswahl.Name = "cmb_led_test_auswahl";
            this.cmb_led_test_auswahl.Size = new System.Drawing.Size(121, 21);
            this.cmb_led_test_auswahl.TabIndex = 0;
            this.cmb_led_test_auswahl.SelectedIndexChanged += new System.EventHandler(this.cmb_led_test_auswahl_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Location = new System.Drawing.Point(8, 169);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(940, 398);
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // frm_edit_LEDs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(960, 579);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.grb_Expose);
            this.Controls.Add(this.cmd_man_check);
            this.Controls.Add(this.cmd_save);
            this.Controls.Add(this.cmd_load);
            this.Controls.Add(this.cmd_get_bild);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_LEDs";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit LEDs";
            this.Load += new System.EventHandler(this.frm_edit_LEDs_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.grb_Expose.ResumeLayout(false);
            this.grb_Expose.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_exp_inc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_exp_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_exp_min)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader cmhNR;
        private System.Windows.Forms.ColumnHeader cmh_koordinate;
        private System.Windows.Forms.ColumnHeader cmh_rgb;
        private System.Windows.Forms.ColumnHeader cmh_ist_RGB;
        private System.Windows.Forms.ColumnHeader cmh_check;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdb_switch_8;
        private System.Windows.Forms.RadioButton rdb_switch_4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rdb_yellow;
        private System.Windows.Forms.RadioButton rdb_green;
        private System.Windows.Forms.RadioButton rdb_red;
        private System.Windows.Forms.RadioButton rdb_none;
        private System.Windows.Forms.Button cmd_get_bild;
        private System.Windows.Forms.Button cmd_load;
        private System.Windows.Forms.Button cmd_save;
        private System.Windows.Forms.Button cmd_man_check;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.GroupBox grb_Expose;
        private System.Windows.Forms.NumericUpDown num_exp_inc;
        private System.Windows.Forms.NumericUpDown num_exp_max;
        private System.Windows.Forms.NumericUpDown num_exp_min;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.RadioButton rdb_unvolt;
        private System.Windows.Forms.RadioButton rdb_volt;
        private System.Windows.Forms.ColumnHeader cmh_Farbe;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox cmb_led_test_auswahl;
        private System.Windows.Forms.Button btn_del_test;
        private System.Windows.Forms.Button btn_add_test;
    }
}
