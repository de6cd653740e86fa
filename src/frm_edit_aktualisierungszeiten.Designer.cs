namespace Switch_Pruefsoftware
{
    partial class frm_edit_aktualisierungszeiten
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.num_p_2_0_4 = new System.Windows.Forms.NumericUpDown();
            this.lbl_mvk_p_2_0_4 = new System.Windows.Forms.Label();
            this.num_p_2_0_3 = new System.Windows.Forms.NumericUpDown();
            this.lbl_mvk_p_2_0_3 = new System.Windows.Forms.Label();
            this.num_p_4_2_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_4_1_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_4_0_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_3_4_0 = new System.Windows.Forms.NumericUpDown();
            this.num_p_3_2_0 = new System.Windows.Forms.NumericUpDown();
            this.num_p_2_2_3 = new System.Windows.Forms.NumericUpDown();
            this.num_p_2_2_2 = new System.Windows.Forms.NumericUpDown();
            this.num_p_2_2_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_2_1_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_14_0 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_13_2 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_13_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_11_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_10_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_6_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_5_3 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_5_2 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_5_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_4_3 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_4_2 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_4_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_3_2 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_3_1 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_1_2 = new System.Windows.Forms.NumericUpDown();
            this.num_p_1_1_1 = new System.Windows.Forms.NumericUpDown();
            this.lbl_mvk_p_4_2_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_11_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_4_1_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_4_0_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_14_0 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_3_4_0 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_3_2_0 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_2_2_3 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_2_2_2 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_2_2_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_2_1_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_13_2 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_13_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_10_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_6_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_5_3 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_5_2 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_5_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_4_3 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_4_2 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_4_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_3_2 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_3_1 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_1_2 = new System.Windows.Forms.Label();
            this.lbl_mvk_p_1_1_1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.num_mvkpush_p_2_0_4 = new System.Windows.Forms.NumericUpDown();
            this.lbl_mvkpush_p_2_0_4 = new System.Windows.Forms.Label();
            this.num_mvkpush_p_2_0_3 = new System.Windows.Forms.NumericUpDown();
            this.lbl_mvkpush_p_2_0_3 = new System.Windows.Forms.Label();
            this.num_mvkpush_p_4_2_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_4_1_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_4_0_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_3_4_0 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_3_2_0 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_2_2_3 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_2_2_2 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_2_2_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_2_1_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_14_0 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_13_2 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_13_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_11_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_10_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_6_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_5_3 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_5_2 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_5_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_4_3 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_4_2 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_4_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_3_2 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_3_1 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_1_2 = new System.Windows.Forms.NumericUpDown();
            this.num_mvkpush_p_1_1_1 = new System.Windows.Forms.NumericUpDown();
            this.lbl_mvkpush_p_4_2_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_11_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_4_1_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_4_0_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_14_0 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_3_4_0 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_3_2_0 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_2_2_3 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_2_2_2 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_2_2_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_2_1_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_13_2 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_13_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_10_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_6_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_5_3 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_5_2 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_5_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_4_3 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_4_2 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_4_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_3_2 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_3_1 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_1_2 = new System.Windows.Forms.Label();
            this.lbl_mvkpush_p_1_1_1 = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.lbl_mvk_allgemein = new System.Windows.Forms.Label();
            this.num_mvk_aktuzeit = new System.Windows.Forms.NumericUpDown();
            this.num_push_aktuzeit = new System.Windows.Forms.NumericUpDown();
            this.lbl_mvkpush_allgemein = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_0_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_0_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_4_2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_4_1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_4_0_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_3_4_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_3_2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_14_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_13_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_13_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_11_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_10_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_6_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_5_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_5_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_5_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_1_1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_0_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_0_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_4_2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_4_1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_4_0_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_3_4_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_3_2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_2_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_2_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_14_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_13_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_13_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_11_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_10_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_6_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_5_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_5_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_5_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_4_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_4_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_4_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_3_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvk_aktuzeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_push_aktuzeit)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(653, 484);
            this.tabControl1.TabIndex = 25;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.num_mvk_aktuzeit);
            this.tabPage1.Controls.Add(this.lbl_mvk_allgemein);
            this.tabPage1.Controls.Add(this.num_p_2_0_4);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_2_0_4);
            this.tabPage1.Controls.Add(this.num_p_2_0_3);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_2_0_3);
            this.tabPage1.Controls.Add(this.num_p_4_2_1);
            this.tabPage1.Controls.Add(this.num_p_4_1_1);
            this.tabPage1.Controls.Add(this.num_p_4_0_1);
            this.tabPage1.Controls.Add(this.num_p_3_4_0);
            this.tabPage1.Controls.Add(this.num_p_3_2_0);
            this.tabPage1.Controls.Add(this.num_p_2_2_3);
            this.tabPage1.Controls.Add(this.num_p_2_2_2);
            this.tabPage1.Controls.Add(this.num_p_2_2_1);
            this.tabPage1.Controls.Add(this.num_p_2_1_1);
            this.tabPage1.Controls.Add(this.num_p_1_14_0);
            this.tabPage1.Controls.Add(this.num_p_1_13_2);
            this.tabPage1.Controls.Add(this.num_p_1_13_1);
            this.tabPage1.Controls.Add(this.num_p_1_11_1);
            this.tabPage1.Controls.Add(this.num_p_1_10_1);
            this.tabPage1.Controls.Add(this.num_p_1_6_1);
            this.tabPage1.Controls.Add(this.num_p_1_5_3);
            this.tabPage1.Controls.Add(this.num_p_1_5_2);
            this.tabPage1.Controls.Add(this.num_p_1_5_1);
            this.tabPage1.Controls.Add(this.num_p_1_4_3);
            this.tabPage1.Controls.Add(this.num_p_1_4_2);
            this.tabPage1.Controls.Add(this.num_p_1_4_1);
            this.tabPage1.Controls.Add(this.num_p_1_3_2);
            this.tabPage1.Controls.Add(this.num_p_1_3_1);
            this.tabPage1.Controls.Add(this.num_p_1_1_2);
            this.tabPage1.Controls.Add(this.num_p_1_1_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_4_2_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_11_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_4_1_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_4_0_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_14_0);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_3_4_0);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_3_2_0);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_2_2_3);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_2_2_2);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_2_2_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_2_1_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_13_2);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_13_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_10_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_6_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_5_3);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_5_2);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_5_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_4_3);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_4_2);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_4_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_3_2);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_3_1);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_1_2);
            this.tabPage1.Controls.Add(this.lbl_mvk_p_1_1_1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(645, 458);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "MVK";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // num_p_2_0_4
            // 
            this.num_p_2_0_4.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_2_0_4.Location = new System.Drawing.Point(492, 490);
            this.num_p_2_0_4.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_2_0_4.Name = "num_p_2_0_4";
            this.num_p_2_0_4.Size = new System.Drawing.Size(120, 20);
            this.num_p_2_0_4.TabIndex = 103;
            this.num_p_2_0_4.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // lbl_mvk_p_2_0_4
            // 
            this.lbl_mvk_p_2_0_4.AutoSize = true;
            this.lbl_mvk_p_2_0_4.Location = new System.Drawing.Point(6, 492);
            this.lbl_mvk_p_2_0_4.Name = "lbl_mvk_p_2_0_4";
            this.lbl_mvk_p_2_0_4.Size = new System.Drawing.Size(299, 13);
            this.lbl_mvk_p_2_0_4.TabIndex = 102;
            this.lbl_mvk_p_2_0_4.Text = "P2.0.4 - Funktion Rückleseeingänge an DI-Versorgung, Slave";
            // 
            // num_p_2_0_3
            // 
            this.num_p_2_0_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_2_0_3.Location = new System.Drawing.Point(492, 464);
            this.num_p_2_0_3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_2_0_3.Name = "num_p_2_0_3";
            this.num_p_2_0_3.Size = new System.Drawing.Size(120, 20);
            this.num_p_2_0_3.TabIndex = 101;
            this.num_p_2_0_3.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // lbl_mvk_p_2_0_3
            // 
            this.lbl_mvk_p_2_0_3.AutoSize = true;
            this.lbl_mvk_p_2_0_3.Location = new System.Drawing.Point(6, 466);
            this.lbl_mvk_p_2_0_3.Name = "lbl_mvk_p_2_0_3";
            this.lbl_mvk_p_2_0_3.Size = new System.Drawing.Size(304, 13);
            this.lbl_mvk_p_2_0_3.TabIndex = 100;
            this.lbl_mvk_p_2_0_3.Text = "P2.0.3 - Funktion Rückleseeingänge an DI-Versorgung, Master";
            // 
            // num_p_4_2_1
            // 
            this.num_p_4_2_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_4_2_1.Location = new System.Drawing.Point(492, 724);
            this.num_p_4_2_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_4_2_1.Name = "num_p_4_2_1";
            this.num_p_4_2_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_4_2_1.TabIndex = 99;
            // 
            // num_p_4_1_1
            // 
            this.num_p_4_1_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_4_1_1.Location = new System.Drawing.Point(492, 698);
            this.num_p_4_1_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_4_1_1.Name = "num_p_4_1_1";
            this.num_p_4_1_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_4_1_1.TabIndex = 98;
            // 
            // num_p_4_0_1
            // 
            this.num_p_4_0_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_4_0_1.Location = new System.Drawing.Point(492, 672);
            this.num_p_4_0_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_4_0_1.Name = "num_p_4_0_1";
            this.num_p_4_0_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_4_0_1.TabIndex = 97;
            // 
            // num_p_3_4_0
            // 
            this.num_p_3_4_0.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_3_4_0.Location = new System.Drawing.Point(492, 646);
            this.num_p_3_4_0.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_3_4_0.Name = "num_p_3_4_0";
            this.num_p_3_4_0.Size = new System.Drawing.Size(120, 20);
            this.num_p_3_4_0.TabIndex = 96;
            this.num_p_3_4_0.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // num_p_3_2_0
            // 
            this.num_p_3_2_0.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_3_2_0.Location = new System.Drawing.Point(492, 620);
            this.num_p_3_2_0.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_3_2_0.Name = "num_p_3_2_0";
            this.num_p_3_2_0.Size = new System.Drawing.Size(120, 20);
            this.num_p_3_2_0.TabIndex = 95;
            this.num_p_3_2_0.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // num_p_2_2_3
            // 
            this.num_p_2_2_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_2_2_3.Location = new System.Drawing.Point(492, 594);
            this.num_p_2_2_3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_2_2_3.Name = "num_p_2_2_3";
            this.num_p_2_2_3.Size = new System.Drawing.Size(120, 20);
            this.num_p_2_2_3.TabIndex = 94;
            this.num_p_2_2_3.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // num_p_2_2_2
            // 
            this.num_p_2_2_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_2_2_2.Location = new System.Drawing.Point(492, 568);
            this.num_p_2_2_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_2_2_2.Name = "num_p_2_2_2";
            this.num_p_2_2_2.Size = new System.Drawing.Size(120, 20);
            this.num_p_2_2_2.TabIndex = 93;
            this.num_p_2_2_2.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // num_p_2_2_1
            // 
            this.num_p_2_2_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_2_2_1.Location = new System.Drawing.Point(492, 542);
            this.num_p_2_2_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_2_2_1.Name = "num_p_2_2_1";
            this.num_p_2_2_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_2_2_1.TabIndex = 92;
            this.num_p_2_2_1.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // num_p_2_1_1
            // 
            this.num_p_2_1_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_2_1_1.Location = new System.Drawing.Point(492, 516);
            this.num_p_2_1_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_2_1_1.Name = "num_p_2_1_1";
            this.num_p_2_1_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_2_1_1.TabIndex = 91;
            this.num_p_2_1_1.Value = new decimal(new int[] { 400, 0, 0, 0 });
            // 
            // num_p_1_14_0
            // 
            this.num_p_1_14_0.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_14_0.Location = new System.Drawing.Point(492, 438);
            this.num_p_1_14_0.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_14_0.Name = "num_p_1_14_0";
            this.num_p_1_14_0.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_14_0.TabIndex = 90;
            this.num_p_1_14_0.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // num_p_1_13_2
            // 
            this.num_p_1_13_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_13_2.Location = new System.Drawing.Point(492, 412);
            this.num_p_1_13_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_13_2.Name = "num_p_1_13_2";
            this.num_p_1_13_2.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_13_2.TabIndex = 89;
            this.num_p_1_13_2.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_p_1_13_1
            // 
            this.num_p_1_13_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_13_1.Location = new System.Drawing.Point(492, 386);
            this.num_p_1_13_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_13_1.Name = "num_p_1_13_1";
            this.num_p_1_13_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_13_1.TabIndex = 88;
            this.num_p_1_13_1.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_p_1_11_1
            // 
            this.num_p_1_11_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_11_1.Location = new System.Drawing.Point(492, 360);
            this.num_p_1_11_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_11_1.Name = "num_p_1_11_1";
            this.num_p_1_11_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_11_1.TabIndex = 87;
            // 
            // num_p_1_10_1
            // 
            this.num_p_1_10_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_10_1.Location = new System.Drawing.Point(492, 334);
            this.num_p_1_10_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_10_1.Name = "num_p_1_10_1";
            this.num_p_1_10_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_10_1.TabIndex = 86;
            // 
            // num_p_1_6_1
            // 
            this.num_p_1_6_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_6_1.Location = new System.Drawing.Point(492, 308);
            this.num_p_1_6_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_6_1.Name = "num_p_1_6_1";
            this.num_p_1_6_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_6_1.TabIndex = 85;
            // 
            // num_p_1_5_3
            // 
            this.num_p_1_5_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_5_3.Location = new System.Drawing.Point(492, 282);
            this.num_p_1_5_3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_5_3.Name = "num_p_1_5_3";
            this.num_p_1_5_3.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_5_3.TabIndex = 84;
            this.num_p_1_5_3.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_p_1_5_2
            // 
            this.num_p_1_5_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_5_2.Location = new System.Drawing.Point(492, 256);
            this.num_p_1_5_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_5_2.Name = "num_p_1_5_2";
            this.num_p_1_5_2.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_5_2.TabIndex = 83;
            this.num_p_1_5_2.Value = new decimal(new int[] { 550, 0, 0, 0 });
            // 
            // num_p_1_5_1
            // 
            this.num_p_1_5_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_5_1.Location = new System.Drawing.Point(492, 230);
            this.num_p_1_5_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_5_1.Name = "num_p_1_5_1";
            this.num_p_1_5_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_5_1.TabIndex = 82;
            this.num_p_1_5_1.Value = new decimal(new int[] { 550, 0, 0, 0 });
            // 
            // num_p_1_4_3
            // 
            this.num_p_1_4_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_4_3.Location = new System.Drawing.Point(492, 204);
            this.num_p_1_4_3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_4_3.Name = "num_p_1_4_3";
            this.num_p_1_4_3.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_4_3.TabIndex = 81;
            this.num_p_1_4_3.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_p_1_4_2
            // 
            this.num_p_1_4_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_4_2.Location = new System.Drawing.Point(492, 178);
            this.num_p_1_4_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_4_2.Name = "num_p_1_4_2";
            this.num_p_1_4_2.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_4_2.TabIndex = 80;
            this.num_p_1_4_2.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_p_1_4_1
            // 
            this.num_p_1_4_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_4_1.Location = new System.Drawing.Point(492, 152);
            this.num_p_1_4_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_4_1.Name = "num_p_1_4_1";
            this.num_p_1_4_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_4_1.TabIndex = 79;
            this.num_p_1_4_1.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_p_1_3_2
            // 
            this.num_p_1_3_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_3_2.Location = new System.Drawing.Point(492, 126);
            this.num_p_1_3_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_3_2.Name = "num_p_1_3_2";
            this.num_p_1_3_2.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_3_2.TabIndex = 78;
            // 
            // num_p_1_3_1
            // 
            this.num_p_1_3_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_3_1.Location = new System.Drawing.Point(492, 100);
            this.num_p_1_3_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_3_1.Name = "num_p_1_3_1";
            this.num_p_1_3_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_3_1.TabIndex = 77;
            // 
            // num_p_1_1_2
            // 
            this.num_p_1_1_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_1_2.Location = new System.Drawing.Point(492, 74);
            this.num_p_1_1_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_1_2.Name = "num_p_1_1_2";
            this.num_p_1_1_2.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_1_2.TabIndex = 76;
            // 
            // num_p_1_1_1
            // 
            this.num_p_1_1_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_p_1_1_1.Location = new System.Drawing.Point(492, 48);
            this.num_p_1_1_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_p_1_1_1.Name = "num_p_1_1_1";
            this.num_p_1_1_1.Size = new System.Drawing.Size(120, 20);
            this.num_p_1_1_1.TabIndex = 75;
            // 
            // lbl_mvk_p_4_2_1
            // 
            this.lbl_mvk_p_4_2_1.AutoSize = true;
            this.lbl_mvk_p_4_2_1.Location = new System.Drawing.Point(6, 726);
            this.lbl_mvk_p_4_2_1.Name = "lbl_mvk_p_4_2_1";
            this.lbl_mvk_p_4_2_1.Size = new System.Drawing.Size(198, 13);
            this.lbl_mvk_p_4_2_1.TabIndex = 74;
            this.lbl_mvk_p_4_2_1.Text = "P4.2.1 - Prüfung MAC-Adresse-Vergleich";
            // 
            // lbl_mvk_p_1_11_1
            // 
            this.lbl_mvk_p_1_11_1.AutoSize = true;
            this.lbl_mvk_p_1_11_1.Location = new System.Drawing.Point(6, 362);
            this.lbl_mvk_p_1_11_1.Name = "lbl_mvk_p_1_11_1";
            this.lbl_mvk_p_1_11_1.Size = new System.Drawing.Size(371, 13);
            this.lbl_mvk_p_1_11_1.TabIndex = 73;
            this.lbl_mvk_p_1_11_1.Text = "P1.11.1 - Prüfung Netzwerkbuchsen - Verbindungen, Geschwindigkeit, Mode";
            // 
            // lbl_mvk_p_4_1_1
            // 
            this.lbl_mvk_p_4_1_1.AutoSize = true;
            this.lbl_mvk_p_4_1_1.Location = new System.Drawing.Point(6, 700);
            this.lbl_mvk_p_4_1_1.Name = "lbl_mvk_p_4_1_1";
            this.lbl_mvk_p_4_1_1.Size = new System.Drawing.Size(193, 13);
            this.lbl_mvk_p_4_1_1.TabIndex = 72;
            this.lbl_mvk_p_4_1_1.Text = "P4.1.1 - Prüfung Software-Stand Safety";
            // 
            // lbl_mvk_p_4_0_1
            // 
            this.lbl_mvk_p_4_0_1.AutoSize = true;
            this.lbl_mvk_p_4_0_1.Location = new System.Drawing.Point(6, 674);
            this.lbl_mvk_p_4_0_1.Name = "lbl_mvk_p_4_0_1";
            this.lbl_mvk_p_4_0_1.Size = new System.Drawing.Size(187, 13);
            this.lbl_mvk_p_4_0_1.TabIndex = 71;
            this.lbl_mvk_p_4_0_1.Text = "P4.0.1 - Prüfung Software-Stand NetX";
            // 
            // lbl_mvk_p_1_14_0
            // 
            this.lbl_mvk_p_1_14_0.AutoSize = true;
            this.lbl_mvk_p_1_14_0.Location = new System.Drawing.Point(6, 440);
            this.lbl_mvk_p_1_14_0.Name = "lbl_mvk_p_1_14_0";
            this.lbl_mvk_p_1_14_0.Size = new System.Drawing.Size(135, 13);
            this.lbl_mvk_p_1_14_0.TabIndex = 70;
            this.lbl_mvk_p_1_14_0.Text = "P1.14.0 - AD-Wandler Test";
            // 
            // lbl_mvk_p_3_4_0
            // 
            this.lbl_mvk_p_3_4_0.AutoSize = true;
            this.lbl_mvk_p_3_4_0.Location = new System.Drawing.Point(6, 648);
            this.lbl_mvk_p_3_4_0.Name = "lbl_mvk_p_3_4_0";
            this.lbl_mvk_p_3_4_0.Size = new System.Drawing.Size(125, 13);
            this.lbl_mvk_p_3_4_0.TabIndex = 69;
            this.lbl_mvk_p_3_4_0.Text = "P3.4.0 - Rücklesepin DO";
            // 
            // lbl_mvk_p_3_2_0
            // 
            this.lbl_mvk_p_3_2_0.AutoSize = true;
            this.lbl_mvk_p_3_2_0.Location = new System.Drawing.Point(6, 622);
            this.lbl_mvk_p_3_2_0.Name = "lbl_mvk_p_3_2_0";
            this.lbl_mvk_p_3_2_0.Size = new System.Drawing.Size(210, 13);
            this.lbl_mvk_p_3_2_0.TabIndex = 68;
            this.lbl_mvk_p_3_2_0.Text = "P3.2.0 & P3.3.0 - Strommesseinrichtung Last";
            // 
            // lbl_mvk_p_2_2_3
            // 
            this.lbl_mvk_p_2_2_3.AutoSize = true;
            this.lbl_mvk_p_2_2_3.Location = new System.Drawing.Point(6, 596);
            this.lbl_mvk_p_2_2_3.Name = "lbl_mvk_p_2_2_3";
            this.lbl_mvk_p_2_2_3.Size = new System.Drawing.Size(376, 13);
            this.lbl_mvk_p_2_2_3.TabIndex = 67;
            this.lbl_mvk_p_2_2_3.Text = "P2.2.3 - Funktion digitaler Eingänge bei unterer Ein-Schwelle, gebrückt - Slave";
            // 
            // lbl_mvk_p_2_2_2
            // 
            this.lbl_mvk_p_2_2_2.AutoSize = true;
            this.lbl_mvk_p_2_2_2.Location = new System.Drawing.Point(6, 570);
            this.lbl_mvk_p_2_2_2.Name = "lbl_mvk_p_2_2_2";
            this.lbl_mvk_p_2_2_2.Size = new System.Drawing.Size(381, 13);
            this.lbl_mvk_p_2_2_2.TabIndex = 66;
            this.lbl_mvk_p_2_2_2.Text = "P2.2.2 - Funktion digitaler Eingänge bei unterer Ein-Schwelle, gebrückt - Master";
            // 
            // lbl_mvk_p_2_2_1
            // 
            this.lbl_mvk_p_2_2_1.AutoSize = true;
            this.lbl_mvk_p_2_2_1.Location = new System.Drawing.Point(6, 544);
            this.lbl_mvk_p_2_2_1.Name = "lbl_mvk_p_2_2_1";
            this.lbl_mvk_p_2_2_1.Size = new System.Drawing.Size(366, 13);
            this.lbl_mvk_p_2_2_1.TabIndex = 65;
            this.lbl_mvk_p_2_2_1.Text = "P2.2.1 - Funktion digitaler Eingänge bei unterer Ein-Schwelle, nicht gebrückt";
            // 
            // lbl_mvk_p_2_1_1
            // 
            this.lbl_mvk_p_2_1_1.AutoSize = true;
            this.lbl_mvk_p_2_1_1.Location = new System.Drawing.Point(6, 518);
            this.lbl_mvk_p_2_1_1.Name = "lbl_mvk_p_2_1_1";
            this.lbl_mvk_p_2_1_1.Size = new System.Drawing.Size(295, 13);
            this.lbl_mvk_p_2_1_1.TabIndex = 64;
            this.lbl_mvk_p_2_1_1.Text = "P2.1.1 - Funktion digitaler Eingänge bei unterer Aus-Schwelle";
            // 
            // lbl_mvk_p_1_13_2
            // 
            this.lbl_mvk_p_1_13_2.AutoSize = true;
            this.lbl_mvk_p_1_13_2.Location = new System.Drawing.Point(6, 414);
            this.lbl_mvk_p_1_13_2.Name = "lbl_mvk_p_1_13_2";
            this.lbl_mvk_p_1_13_2.Size = new System.Drawing.Size(281, 13);
            this.lbl_mvk_p_1_13_2.TabIndex = 63;
            this.lbl_mvk_p_1_13_2.Text = "P1.13.2 - Interne Überwachung von UA (24V) - Netx-seitig";
            // 
            // lbl_mvk_p_1_13_1
            // 
            this.lbl_mvk_p_1_13_1.AutoSize = true;
            this.lbl_mvk_p_1_13_1.Location = new System.Drawing.Point(6, 388);
            this.lbl_mvk_p_1_13_1.Name = "lbl_mvk_p_1_13_1";
            this.lbl_mvk_p_1_13_1.Size = new System.Drawing.Size(281, 13);
            this.lbl_mvk_p_1_13_1.TabIndex = 62;
            this.lbl_mvk_p_1_13_1.Text = "P1.13.1 - Interne Überwachung von US (24V) - Netx-seitig";
            // 
            // lbl_mvk_p_1_10_1
            // 
            this.lbl_mvk_p_1_10_1.AutoSize = true;
            this.lbl_mvk_p_1_10_1.Location = new System.Drawing.Point(6, 336);
            this.lbl_mvk_p_1_10_1.Name = "lbl_mvk_p_1_10_1";
            this.lbl_mvk_p_1_10_1.Size = new System.Drawing.Size(146, 13);
            this.lbl_mvk_p_1_10_1.TabIndex = 61;
            this.lbl_mvk_p_1_10_1.Text = "P1.10.1 - PROFIsafe Adresse";
            // 
            // lbl_mvk_p_1_6_1
            // 
            this.lbl_mvk_p_1_6_1.AutoSize = true;
            this.lbl_mvk_p_1_6_1.Location = new System.Drawing.Point(6, 310);
            this.lbl_mvk_p_1_6_1.Name = "lbl_mvk_p_1_6_1";
            this.lbl_mvk_p_1_6_1.Size = new System.Drawing.Size(237, 13);
            this.lbl_mvk_p_1_6_1.TabIndex = 60;
            this.lbl_mvk_p_1_6_1.Text = "P1.6.1 - Temperaturüberwachung -  Master-seitig";
            // 
            // lbl_mvk_p_1_5_3
            // 
            this.lbl_mvk_p_1_5_3.AutoSize = true;
            this.lbl_mvk_p_1_5_3.Location = new System.Drawing.Point(6, 284);
            this.lbl_mvk_p_1_5_3.Name = "lbl_mvk_p_1_5_3";
            this.lbl_mvk_p_1_5_3.Size = new System.Drawing.Size(280, 13);
            this.lbl_mvk_p_1_5_3.TabIndex = 59;
            this.lbl_mvk_p_1_5_3.Text = "P1.5.3 - Interne Überwachung von UA (30V) - Slave-seitig";
            // 
            // lbl_mvk_p_1_5_2
            // 
            this.lbl_mvk_p_1_5_2.AutoSize = true;
            this.lbl_mvk_p_1_5_2.Location = new System.Drawing.Point(6, 258);
            this.lbl_mvk_p_1_5_2.Name = "lbl_mvk_p_1_5_2";
            this.lbl_mvk_p_1_5_2.Size = new System.Drawing.Size(280, 13);
            this.lbl_mvk_p_1_5_2.TabIndex = 58;
            this.lbl_mvk_p_1_5_2.Text = "P1.5.2 - Interne Überwachung von UA (24V) - Slave-seitig";
            // 
            // lbl_mvk_p_1_5_1
            // 
            this.lbl_mvk_p_1_5_1.AutoSize = true;
            this.lbl_mvk_p_1_5_1.Location = new System.Drawing.Point(6, 232);
            this.lbl_mvk_p_1_5_1.Name = "lbl_mvk_p_1_5_1";
            this.lbl_mvk_p_1_5_1.Size = new System.Drawing.Size(289, 13);
            this.lbl_mvk_p_1_5_1.TabIndex = 57;
            this.lbl_mvk_p_1_5_1.Text = "P1.5.1 - Interne Überwachung von UA (17,5V) - Slave-seitig";
            // 
            // lbl_mvk_p_1_4_3
            // 
            this.lbl_mvk_p_1_4_3.AutoSize = true;
            this.lbl_mvk_p_1_4_3.Location = new System.Drawing.Point(6, 206);
            this.lbl_mvk_p_1_4_3.Name = "lbl_mvk_p_1_4_3";
            this.lbl_mvk_p_1_4_3.Size = new System.Drawing.Size(285, 13);
            this.lbl_mvk_p_1_4_3.TabIndex = 56;
            this.lbl_mvk_p_1_4_3.Text = "P1.4.3 - Interne Überwachung von US (30V) - Master-seitig";
            // 
            // lbl_mvk_p_1_4_2
            // 
            this.lbl_mvk_p_1_4_2.AutoSize = true;
            this.lbl_mvk_p_1_4_2.Location = new System.Drawing.Point(6, 180);
            this.lbl_mvk_p_1_4_2.Name = "lbl_mvk_p_1_4_2";
            this.lbl_mvk_p_1_4_2.Size = new System.Drawing.Size(285, 13);
            this.lbl_mvk_p_1_4_2.TabIndex = 55;
            this.lbl_mvk_p_1_4_2.Text = "P1.4.2 - Interne Überwachung von US (24V) - Master-seitig";
            // 
            // lbl_mvk_p_1_4_1
            // 
            this.lbl_mvk_p_1_4_1.AutoSize = true;
            this.lbl_mvk_p_1_4_1.Location = new System.Drawing.Point(6, 154);
            this.lbl_mvk_p_1_4_1.Name = "lbl_mvk_p_1_4_1";
            this.lbl_mvk_p_1_4_1.Size = new System.Drawing.Size(294, 13);
            this.lbl_mvk_p_1_4_1.TabIndex = 54;
            this.lbl_mvk_p_1_4_1.Text = "P1.4.1 - Interne Überwachung von US (17,5V) - Master-seitig";
            // 
            // lbl_mvk_p_1_3_2
            // 
            this.lbl_mvk_p_1_3_2.AutoSize = true;
            this.lbl_mvk_p_1_3_2.Location = new System.Drawing.Point(6, 128);
            this.lbl_mvk_p_1_3_2.Name = "lbl_mvk_p_1_3_2";
            this.lbl_mvk_p_1_3_2.Size = new System.Drawing.Size(332, 13);
            this.lbl_mvk_p_1_3_2.TabIndex = 53;
            this.lbl_mvk_p_1_3_2.Text = "P1.3.2 - Interne kreuzweise Spannungsüberwachung AD-Wert Slave";
            // 
            // lbl_mvk_p_1_3_1
            // 
            this.lbl_mvk_p_1_3_1.AutoSize = true;
            this.lbl_mvk_p_1_3_1.Location = new System.Drawing.Point(6, 102);
            this.lbl_mvk_p_1_3_1.Name = "lbl_mvk_p_1_3_1";
            this.lbl_mvk_p_1_3_1.Size = new System.Drawing.Size(337, 13);
            this.lbl_mvk_p_1_3_1.TabIndex = 52;
            this.lbl_mvk_p_1_3_1.Text = "P1.3.1 - Interne kreuzweise Spannungsüberwachung AD-Wert Master";
            // 
            // lbl_mvk_p_1_1_2
            // 
            this.lbl_mvk_p_1_1_2.AutoSize = true;
            this.lbl_mvk_p_1_1_2.Location = new System.Drawing.Point(6, 76);
            this.lbl_mvk_p_1_1_2.Name = "lbl_mvk_p_1_1_2";
            this.lbl_mvk_p_1_1_2.Size = new System.Drawing.Size(179, 13);
            this.lbl_mvk_p_1_1_2.TabIndex = 51;
            this.lbl_mvk_p_1_1_2.Text = "P1.1.2 - Produkt-Typ AD-Wert Slave";
            // 
            // lbl_mvk_p_1_1_1
            // 
            this.lbl_mvk_p_1_1_1.AutoSize = true;
            this.lbl_mvk_p_1_1_1.Location = new System.Drawing.Point(6, 50);
            this.lbl_mvk_p_1_1_1.Name = "lbl_mvk_p_1_1_1";
            this.lbl_mvk_p_1_1_1.Size = new System.Drawing.Size(184, 13);
            this.lbl_mvk_p_1_1_1.TabIndex = 50;
            this.lbl_mvk_p_1_1_1.Text = "P1.1.1 - Produkt-Typ AD-Wert Master";
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.num_push_aktuzeit);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_allgemein);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_2_0_4);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_2_0_4);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_2_0_3);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_2_0_3);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_4_2_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_4_1_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_4_0_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_3_4_0);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_3_2_0);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_2_2_3);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_2_2_2);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_2_2_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_2_1_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_14_0);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_13_2);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_13_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_11_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_10_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_6_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_5_3);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_5_2);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_5_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_4_3);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_4_2);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_4_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_3_2);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_3_1);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_1_2);
            this.tabPage2.Controls.Add(this.num_mvkpush_p_1_1_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_4_2_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_11_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_4_1_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_4_0_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_14_0);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_3_4_0);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_3_2_0);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_2_2_3);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_2_2_2);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_2_2_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_2_1_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_13_2);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_13_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_10_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_6_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_5_3);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_5_2);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_5_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_4_3);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_4_2);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_4_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_3_2);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_3_1);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_1_2);
            this.tabPage2.Controls.Add(this.lbl_mvkpush_p_1_1_1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(645, 458);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "MVK-PushPull";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // num_mvkpush_p_2_0_4
            // 
            this.num_mvkpush_p_2_0_4.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_2_0_4.Location = new System.Drawing.Point(492, 491);
            this.num_mvkpush_p_2_0_4.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_2_0_4.Name = "num_mvkpush_p_2_0_4";
            this.num_mvkpush_p_2_0_4.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_2_0_4.TabIndex = 157;
            this.num_mvkpush_p_2_0_4.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // lbl_mvkpush_p_2_0_4
            // 
            this.lbl_mvkpush_p_2_0_4.AutoSize = true;
            this.lbl_mvkpush_p_2_0_4.Location = new System.Drawing.Point(6, 493);
            this.lbl_mvkpush_p_2_0_4.Name = "lbl_mvkpush_p_2_0_4";
            this.lbl_mvkpush_p_2_0_4.Size = new System.Drawing.Size(299, 13);
            this.lbl_mvkpush_p_2_0_4.TabIndex = 156;
            this.lbl_mvkpush_p_2_0_4.Text = "P2.0.4 - Funktion Rückleseeingänge an DI-Versorgung, Slave";
            // 
            // num_mvkpush_p_2_0_3
            // 
            this.num_mvkpush_p_2_0_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_2_0_3.Location = new System.Drawing.Point(492, 465);
            this.num_mvkpush_p_2_0_3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_2_0_3.Name = "num_mvkpush_p_2_0_3";
            this.num_mvkpush_p_2_0_3.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_2_0_3.TabIndex = 155;
            this.num_mvkpush_p_2_0_3.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // lbl_mvkpush_p_2_0_3
            // 
            this.lbl_mvkpush_p_2_0_3.AutoSize = true;
            this.lbl_mvkpush_p_2_0_3.Location = new System.Drawing.Point(6, 467);
            this.lbl_mvkpush_p_2_0_3.Name = "lbl_mvkpush_p_2_0_3";
            this.lbl_mvkpush_p_2_0_3.Size = new System.Drawing.Size(304, 13);
            this.lbl_mvkpush_p_2_0_3.TabIndex = 154;
            this.lbl_mvkpush_p_2_0_3.Text = "P2.0.3 - Funktion Rückleseeingänge an DI-Versorgung, Master";
            // 
            // num_mvkpush_p_4_2_1
            // 
            this.num_mvkpush_p_4_2_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_4_2_1.Location = new System.Drawing.Point(492, 725);
            this.num_mvkpush_p_4_2_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_4_2_1.Name = "num_mvkpush_p_4_2_1";
            this.num_mvkpush_p_4_2_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_4_2_1.TabIndex = 153;
            // 
            // num_mvkpush_p_4_1_1
            // 
            this.num_mvkpush_p_4_1_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_4_1_1.Location = new System.Drawing.Point(492, 699);
            this.num_mvkpush_p_4_1_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_4_1_1.Name = "num_mvkpush_p_4_1_1";
            this.num_mvkpush_p_4_1_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_4_1_1.TabIndex = 152;
            // 
            // num_mvkpush_p_4_0_1
            // 
            this.num_mvkpush_p_4_0_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_4_0_1.Location = new System.Drawing.Point(492, 673);
            this.num_mvkpush_p_4_0_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_4_0_1.Name = "num_mvkpush_p_4_0_1";
            this.num_mvkpush_p_4_0_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_4_0_1.TabIndex = 151;
            // 
            // num_mvkpush_p_3_4_0
            // 
            this.num_mvkpush_p_3_4_0.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_3_4_0.Location = new System.Drawing.Point(492, 647);
            this.num_mvkpush_p_3_4_0.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_3_4_0.Name = "num_mvkpush_p_3_4_0";
            this.num_mvkpush_p_3_4_0.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_3_4_0.TabIndex = 150;
            this.num_mvkpush_p_3_4_0.Value = new decimal(new int[] { 300, 0, 0, 0 });
            // 
            // num_mvkpush_p_3_2_0
            // 
            this.num_mvkpush_p_3_2_0.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_3_2_0.Location = new System.Drawing.Point(492, 621);
            this.num_mvkpush_p_3_2_0.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_3_2_0.Name = "num_mvkpush_p_3_2_0";
            this.num_mvkpush_p_3_2_0.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_3_2_0.TabIndex = 149;
            this.num_mvkpush_p_3_2_0.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // num_mvkpush_p_2_2_3
            // 
            this.num_mvkpush_p_2_2_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_2_2_3.Location = new System.Drawing.Point(492, 595);
            this.num_mvkpush_p_2_2_3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_2_2_3.Name = "num_mvkpush_p_2_2_3";
            this.num_mvkpush_p_2_2_3.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_2_2_3.TabIndex = 148;
            this.num_mvkpush_p_2_2_3.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // num_mvkpush_p_2_2_2
            // 
            this.num_mvkpush_p_2_2_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_2_2_2.Location = new System.Drawing.Point(492, 569);
            this.num_mvkpush_p_2_2_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_2_2_2.Name = "num_mvkpush_p_2_2_2";
            this.num_mvkpush_p_2_2_2.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_2_2_2.TabIndex = 147;
            this.num_mvkpush_p_2_2_2.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // num_mvkpush_p_2_2_1
            // 
            this.num_mvkpush_p_2_2_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_2_2_1.Location = new System.Drawing.Point(492, 543);
            this.num_mvkpush_p_2_2_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_2_2_1.Name = "num_mvkpush_p_2_2_1";
            this.num_mvkpush_p_2_2_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_2_2_1.TabIndex = 146;
            this.num_mvkpush_p_2_2_1.Value = new decimal(new int[] { 500, 0, 0, 0 });
            // 
            // num_mvkpush_p_2_1_1
            // 
            this.num_mvkpush_p_2_1_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_2_1_1.Location = new System.Drawing.Point(492, 517);
            this.num_mvkpush_p_2_1_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_2_1_1.Name = "num_mvkpush_p_2_1_1";
            this.num_mvkpush_p_2_1_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_2_1_1.TabIndex = 145;
            this.num_mvkpush_p_2_1_1.Value = new decimal(new int[] { 400, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_14_0
            // 
            this.num_mvkpush_p_1_14_0.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_14_0.Location = new System.Drawing.Point(492, 439);
            this.num_mvkpush_p_1_14_0.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_14_0.Name = "num_mvkpush_p_1_14_0";
            this.num_mvkpush_p_1_14_0.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_14_0.TabIndex = 144;
            this.num_mvkpush_p_1_14_0.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_13_2
            // 
            this.num_mvkpush_p_1_13_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_13_2.Location = new System.Drawing.Point(492, 413);
            this.num_mvkpush_p_1_13_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_13_2.Name = "num_mvkpush_p_1_13_2";
            this.num_mvkpush_p_1_13_2.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_13_2.TabIndex = 143;
            this.num_mvkpush_p_1_13_2.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_13_1
            // 
            this.num_mvkpush_p_1_13_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_13_1.Location = new System.Drawing.Point(492, 387);
            this.num_mvkpush_p_1_13_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_13_1.Name = "num_mvkpush_p_1_13_1";
            this.num_mvkpush_p_1_13_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_13_1.TabIndex = 142;
            this.num_mvkpush_p_1_13_1.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_11_1
            // 
            this.num_mvkpush_p_1_11_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_11_1.Location = new System.Drawing.Point(492, 361);
            this.num_mvkpush_p_1_11_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_11_1.Name = "num_mvkpush_p_1_11_1";
            this.num_mvkpush_p_1_11_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_11_1.TabIndex = 141;
            // 
            // num_mvkpush_p_1_10_1
            // 
            this.num_mvkpush_p_1_10_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_10_1.Location = new System.Drawing.Point(492, 335);
            this.num_mvkpush_p_1_10_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_10_1.Name = "num_mvkpush_p_1_10_1";
            this.num_mvkpush_p_1_10_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_10_1.TabIndex = 140;
            // 
            // num_mvkpush_p_1_6_1
            // 
            this.num_mvkpush_p_1_6_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_6_1.Location = new System.Drawing.Point(492, 309);
            this.num_mvkpush_p_1_6_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_6_1.Name = "num_mvkpush_p_1_6_1";
            this.num_mvkpush_p_1_6_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_6_1.TabIndex = 139;
            // 
            // num_mvkpush_p_1_5_3
            // 
            this.num_mvkpush_p_1_5_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_5_3.Location = new System.Drawing.Point(492, 283);
            this.num_mvkpush_p_1_5_3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_5_3.Name = "num_mvkpush_p_1_5_3";
            this.num_mvkpush_p_1_5_3.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_5_3.TabIndex = 138;
            this.num_mvkpush_p_1_5_3.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_5_2
            // 
            this.num_mvkpush_p_1_5_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_5_2.Location = new System.Drawing.Point(492, 257);
            this.num_mvkpush_p_1_5_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_5_2.Name = "num_mvkpush_p_1_5_2";
            this.num_mvkpush_p_1_5_2.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_5_2.TabIndex = 137;
            this.num_mvkpush_p_1_5_2.Value = new decimal(new int[] { 550, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_5_1
            // 
            this.num_mvkpush_p_1_5_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_5_1.Location = new System.Drawing.Point(492, 231);
            this.num_mvkpush_p_1_5_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_5_1.Name = "num_mvkpush_p_1_5_1";
            this.num_mvkpush_p_1_5_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_5_1.TabIndex = 136;
            this.num_mvkpush_p_1_5_1.Value = new decimal(new int[] { 550, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_4_3
            // 
            this.num_mvkpush_p_1_4_3.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_4_3.Location = new System.Drawing.Point(492, 205);
            this.num_mvkpush_p_1_4_3.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_4_3.Name = "num_mvkpush_p_1_4_3";
            this.num_mvkpush_p_1_4_3.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_4_3.TabIndex = 135;
            this.num_mvkpush_p_1_4_3.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_4_2
            // 
            this.num_mvkpush_p_1_4_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_4_2.Location = new System.Drawing.Point(492, 179);
            this.num_mvkpush_p_1_4_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_4_2.Name = "num_mvkpush_p_1_4_2";
            this.num_mvkpush_p_1_4_2.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_4_2.TabIndex = 134;
            this.num_mvkpush_p_1_4_2.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_4_1
            // 
            this.num_mvkpush_p_1_4_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_4_1.Location = new System.Drawing.Point(492, 153);
            this.num_mvkpush_p_1_4_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_4_1.Name = "num_mvkpush_p_1_4_1";
            this.num_mvkpush_p_1_4_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_4_1.TabIndex = 133;
            this.num_mvkpush_p_1_4_1.Value = new decimal(new int[] { 350, 0, 0, 0 });
            // 
            // num_mvkpush_p_1_3_2
            // 
            this.num_mvkpush_p_1_3_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_3_2.Location = new System.Drawing.Point(492, 127);
            this.num_mvkpush_p_1_3_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_3_2.Name = "num_mvkpush_p_1_3_2";
            this.num_mvkpush_p_1_3_2.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_3_2.TabIndex = 132;
            // 
            // num_mvkpush_p_1_3_1
            // 
            this.num_mvkpush_p_1_3_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_3_1.Location = new System.Drawing.Point(492, 101);
            this.num_mvkpush_p_1_3_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_3_1.Name = "num_mvkpush_p_1_3_1";
            this.num_mvkpush_p_1_3_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_3_1.TabIndex = 131;
            // 
            // num_mvkpush_p_1_1_2
            // 
            this.num_mvkpush_p_1_1_2.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_1_2.Location = new System.Drawing.Point(492, 75);
            this.num_mvkpush_p_1_1_2.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_1_2.Name = "num_mvkpush_p_1_1_2";
            this.num_mvkpush_p_1_1_2.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_1_2.TabIndex = 130;
            // 
            // num_mvkpush_p_1_1_1
            // 
            this.num_mvkpush_p_1_1_1.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvkpush_p_1_1_1.Location = new System.Drawing.Point(492, 49);
            this.num_mvkpush_p_1_1_1.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvkpush_p_1_1_1.Name = "num_mvkpush_p_1_1_1";
            this.num_mvkpush_p_1_1_1.Size = new System.Drawing.Size(120, 20);
            this.num_mvkpush_p_1_1_1.TabIndex = 129;
            // 
            // lbl_mvkpush_p_4_2_1
            // 
            this.lbl_mvkpush_p_4_2_1.AutoSize = true;
            this.lbl_mvkpush_p_4_2_1.Location = new System.Drawing.Point(6, 727);
            this.lbl_mvkpush_p_4_2_1.Name = "lbl_mvkpush_p_4_2_1";
            this.lbl_mvkpush_p_4_2_1.Size = new System.Drawing.Size(198, 13);
            this.lbl_mvkpush_p_4_2_1.TabIndex = 128;
            this.lbl_mvkpush_p_4_2_1.Text = "P4.2.1 - Prüfung MAC-Adresse-Vergleich";
            // 
            // lbl_mvkpush_p_1_11_1
            // 
            this.lbl_mvkpush_p_1_11_1.AutoSize = true;
            this.lbl_mvkpush_p_1_11_1.Location = new System.Drawing.Point(6, 363);
            this.lbl_mvkpush_p_1_11_1.Name = "lbl_mvkpush_p_1_11_1";
            this.lbl_mvkpush_p_1_11_1.Size = new System.Drawing.Size(371, 13);
            this.lbl_mvkpush_p_1_11_1.TabIndex = 127;
            this.lbl_mvkpush_p_1_11_1.Text = "P1.11.1 - Prüfung Netzwerkbuchsen - Verbindungen, Geschwindigkeit, Mode";
            // 
            // lbl_mvkpush_p_4_1_1
            // 
            this.lbl_mvkpush_p_4_1_1.AutoSize = true;
            this.lbl_mvkpush_p_4_1_1.Location = new System.Drawing.Point(6, 701);
            this.lbl_mvkpush_p_4_1_1.Name = "lbl_mvkpush_p_4_1_1";
            this.lbl_mvkpush_p_4_1_1.Size = new System.Drawing.Size(193, 13);
            this.lbl_mvkpush_p_4_1_1.TabIndex = 126;
            this.lbl_mvkpush_p_4_1_1.Text = "P4.1.1 - Prüfung Software-Stand Safety";
            // 
            // lbl_mvkpush_p_4_0_1
            // 
            this.lbl_mvkpush_p_4_0_1.AutoSize = true;
            this.lbl_mvkpush_p_4_0_1.Location = new System.Drawing.Point(6, 675);
            this.lbl_mvkpush_p_4_0_1.Name = "lbl_mvkpush_p_4_0_1";
            this.lbl_mvkpush_p_4_0_1.Size = new System.Drawing.Size(187, 13);
            this.lbl_mvkpush_p_4_0_1.TabIndex = 125;
            this.lbl_mvkpush_p_4_0_1.Text = "P4.0.1 - Prüfung Software-Stand NetX";
            // 
            // lbl_mvkpush_p_1_14_0
            // 
            this.lbl_mvkpush_p_1_14_0.AutoSize = true;
            this.lbl_mvkpush_p_1_14_0.Location = new System.Drawing.Point(6, 441);
            this.lbl_mvkpush_p_1_14_0.Name = "lbl_mvkpush_p_1_14_0";
            this.lbl_mvkpush_p_1_14_0.Size = new System.Drawing.Size(135, 13);
            this.lbl_mvkpush_p_1_14_0.TabIndex = 124;
            this.lbl_mvkpush_p_1_14_0.Text = "P1.14.0 - AD-Wandler Test";
            // 
            // lbl_mvkpush_p_3_4_0
            // 
            this.lbl_mvkpush_p_3_4_0.AutoSize = true;
            this.lbl_mvkpush_p_3_4_0.Location = new System.Drawing.Point(6, 649);
            this.lbl_mvkpush_p_3_4_0.Name = "lbl_mvkpush_p_3_4_0";
            this.lbl_mvkpush_p_3_4_0.Size = new System.Drawing.Size(125, 13);
            this.lbl_mvkpush_p_3_4_0.TabIndex = 123;
            this.lbl_mvkpush_p_3_4_0.Text = "P3.4.0 - Rücklesepin DO";
            // 
            // lbl_mvkpush_p_3_2_0
            // 
            this.lbl_mvkpush_p_3_2_0.AutoSize = true;
            this.lbl_mvkpush_p_3_2_0.Location = new System.Drawing.Point(6, 623);
            this.lbl_mvkpush_p_3_2_0.Name = "lbl_mvkpush_p_3_2_0";
            this.lbl_mvkpush_p_3_2_0.Size = new System.Drawing.Size(210, 13);
            this.lbl_mvkpush_p_3_2_0.TabIndex = 122;
            this.lbl_mvkpush_p_3_2_0.Text = "P3.2.0 & P3.3.0 - Strommesseinrichtung Last";
            // 
            // lbl_mvkpush_p_2_2_3
            // 
            this.lbl_mvkpush_p_2_2_3.AutoSize = true;
            this.lbl_mvkpush_p_2_2_3.Location = new System.Drawing.Point(6, 597);
            this.lbl_mvkpush_p_2_2_3.Name = "lbl_mvkpush_p_2_2_3";
            this.lbl_mvkpush_p_2_2_3.Size = new System.Drawing.Size(376, 13);
            this.lbl_mvkpush_p_2_2_3.TabIndex = 121;
            this.lbl_mvkpush_p_2_2_3.Text = "P2.2.3 - Funktion digitaler Eingänge bei unterer Ein-Schwelle, gebrückt - Slave";
            // 
            // lbl_mvkpush_p_2_2_2
            // 
            this.lbl_mvkpush_p_2_2_2.AutoSize = true;
            this.lbl_mvkpush_p_2_2_2.Location = new System.Drawing.Point(6, 571);
            this.lbl_mvkpush_p_2_2_2.Name = "lbl_mvkpush_p_2_2_2";
            this.lbl_mvkpush_p_2_2_2.Size = new System.Drawing.Size(381, 13);
            this.lbl_mvkpush_p_2_2_2.TabIndex = 120;
            this.lbl_mvkpush_p_2_2_2.Text = "P2.2.2 - Funktion digitaler Eingänge bei unterer Ein-Schwelle, gebrückt - Master";
            // 
            // lbl_mvkpush_p_2_2_1
            // 
            this.lbl_mvkpush_p_2_2_1.AutoSize = true;
            this.lbl_mvkpush_p_2_2_1.Location = new System.Drawing.Point(6, 545);
            this.lbl_mvkpush_p_2_2_1.Name = "lbl_mvkpush_p_2_2_1";
            this.lbl_mvkpush_p_2_2_1.Size = new System.Drawing.Size(366, 13);
            this.lbl_mvkpush_p_2_2_1.TabIndex = 119;
            this.lbl_mvkpush_p_2_2_1.Text = "P2.2.1 - Funktion digitaler Eingänge bei unterer Ein-Schwelle, nicht gebrückt";
            // 
            // lbl_mvkpush_p_2_1_1
            // 
            this.lbl_mvkpush_p_2_1_1.AutoSize = true;
            this.lbl_mvkpush_p_2_1_1.Location = new System.Drawing.Point(6, 519);
            this.lbl_mvkpush_p_2_1_1.Name = "lbl_mvkpush_p_2_1_1";
            this.lbl_mvkpush_p_2_1_1.Size = new System.Drawing.Size(295, 13);
            this.lbl_mvkpush_p_2_1_1.TabIndex = 118;
            this.lbl_mvkpush_p_2_1_1.Text = "P2.1.1 - Funktion digitaler Eingänge bei unterer Aus-Schwelle";
            // 
            // lbl_mvkpush_p_1_13_2
            // 
            this.lbl_mvkpush_p_1_13_2.AutoSize = true;
            this.lbl_mvkpush_p_1_13_2.Location = new System.Drawing.Point(6, 415);
            this.lbl_mvkpush_p_1_13_2.Name = "lbl_mvkpush_p_1_13_2";
            this.lbl_mvkpush_p_1_13_2.Size = new System.Drawing.Size(281, 13);
            this.lbl_mvkpush_p_1_13_2.TabIndex = 117;
            this.lbl_mvkpush_p_1_13_2.Text = "P1.13.2 - Interne Überwachung von UA (24V) - Netx-seitig";
            // 
            // lbl_mvkpush_p_1_13_1
            // 
            this.lbl_mvkpush_p_1_13_1.AutoSize = true;
            this.lbl_mvkpush_p_1_13_1.Location = new System.Drawing.Point(6, 389);
            this.lbl_mvkpush_p_1_13_1.Name = "lbl_mvkpush_p_1_13_1";
            this.lbl_mvkpush_p_1_13_1.Size = new System.Drawing.Size(281, 13);
            this.lbl_mvkpush_p_1_13_1.TabIndex = 116;
            this.lbl_mvkpush_p_1_13_1.Text = "P1.13.1 - Interne Überwachung von US (24V) - Netx-seitig";
            // 
            // lbl_mvkpush_p_1_10_1
            // 
            this.lbl_mvkpush_p_1_10_1.AutoSize = true;
            this.lbl_mvkpush_p_1_10_1.Location = new System.Drawing.Point(6, 337);
            this.lbl_mvkpush_p_1_10_1.Name = "lbl_mvkpush_p_1_10_1";
            this.lbl_mvkpush_p_1_10_1.Size = new System.Drawing.Size(146, 13);
            this.lbl_mvkpush_p_1_10_1.TabIndex = 115;
            this.lbl_mvkpush_p_1_10_1.Text = "P1.10.1 - PROFIsafe Adresse";
            // 
            // lbl_mvkpush_p_1_6_1
            // 
            this.lbl_mvkpush_p_1_6_1.AutoSize = true;
            this.lbl_mvkpush_p_1_6_1.Location = new System.Drawing.Point(6, 311);
            this.lbl_mvkpush_p_1_6_1.Name = "lbl_mvkpush_p_1_6_1";
            this.lbl_mvkpush_p_1_6_1.Size = new System.Drawing.Size(237, 13);
            this.lbl_mvkpush_p_1_6_1.TabIndex = 114;
            this.lbl_mvkpush_p_1_6_1.Text = "P1.6.1 - Temperaturüberwachung -  Master-seitig";
            // 
            // lbl_mvkpush_p_1_5_3
            // 
            this.lbl_mvkpush_p_1_5_3.AutoSize = true;
            this.lbl_mvkpush_p_1_5_3.Location = new System.Drawing.Point(6, 285);
            this.lbl_mvkpush_p_1_5_3.Name = "lbl_mvkpush_p_1_5_3";
            this.lbl_mvkpush_p_1_5_3.Size = new System.Drawing.Size(280, 13);
            this.lbl_mvkpush_p_1_5_3.TabIndex = 113;
            this.lbl_mvkpush_p_1_5_3.Text = "P1.5.3 - Interne Überwachung von UA (30V) - Slave-seitig";
            // 
            // lbl_mvkpush_p_1_5_2
            // 
            this.lbl_mvkpush_p_1_5_2.AutoSize = true;
            this.lbl_mvkpush_p_1_5_2.Location = new System.Drawing.Point(6, 259);
            this.lbl_mvkpush_p_1_5_2.Name = "lbl_mvkpush_p_1_5_2";
            this.lbl_mvkpush_p_1_5_2.Size = new System.Drawing.Size(280, 13);
            this.lbl_mvkpush_p_1_5_2.TabIndex = 112;
            this.lbl_mvkpush_p_1_5_2.Text = "P1.5.2 - Interne Überwachung von UA (24V) - Slave-seitig";
            // 
            // lbl_mvkpush_p_1_5_1
            // 
            this.lbl_mvkpush_p_1_5_1.AutoSize = true;
            this.lbl_mvkpush_p_1_5_1.Location = new System.Drawing.Point(6, 233);
            this.lbl_mvkpush_p_1_5_1.Name = "lbl_mvkpush_p_1_5_1";
            this.lbl_mvkpush_p_1_5_1.Size = new System.Drawing.Size(289, 13);
            this.lbl_mvkpush_p_1_5_1.TabIndex = 111;
            this.lbl_mvkpush_p_1_5_1.Text = "P1.5.1 - Interne Überwachung von UA (17,5V) - Slave-seitig";
            // 
            // lbl_mvkpush_p_1_4_3
            // 
            this.lbl_mvkpush_p_1_4_3.AutoSize = true;
            this.lbl_mvkpush_p_1_4_3.Location = new System.Drawing.Point(6, 207);
            this.lbl_mvkpush_p_1_4_3.Name = "lbl_mvkpush_p_1_4_3";
            this.lbl_mvkpush_p_1_4_3.Size = new System.Drawing.Size(285, 13);
            this.lbl_mvkpush_p_1_4_3.TabIndex = 110;
            this.lbl_mvkpush_p_1_4_3.Text = "P1.4.3 - Interne Überwachung von US (30V) - Master-seitig";
            // 
            // lbl_mvkpush_p_1_4_2
            // 
            this.lbl_mvkpush_p_1_4_2.AutoSize = true;
            this.lbl_mvkpush_p_1_4_2.Location = new System.Drawing.Point(6, 181);
            this.lbl_mvkpush_p_1_4_2.Name = "lbl_mvkpush_p_1_4_2";
            this.lbl_mvkpush_p_1_4_2.Size = new System.Drawing.Size(285, 13);
            this.lbl_mvkpush_p_1_4_2.TabIndex = 109;
            this.lbl_mvkpush_p_1_4_2.Text = "P1.4.2 - Interne Überwachung von US (24V) - Master-seitig";
            // 
            // lbl_mvkpush_p_1_4_1
            // 
            this.lbl_mvkpush_p_1_4_1.AutoSize = true;
            this.lbl_mvkpush_p_1_4_1.Location = new System.Drawing.Point(6, 155);
            this.lbl_mvkpush_p_1_4_1.Name = "lbl_mvkpush_p_1_4_1";
            this.lbl_mvkpush_p_1_4_1.Size = new System.Drawing.Size(294, 13);
            this.lbl_mvkpush_p_1_4_1.TabIndex = 108;
            this.lbl_mvkpush_p_1_4_1.Text = "P1.4.1 - Interne Überwachung von US (17,5V) - Master-seitig";
            // 
            // lbl_mvkpush_p_1_3_2
            // 
            this.lbl_mvkpush_p_1_3_2.AutoSize = true;
            this.lbl_mvkpush_p_1_3_2.Location = new System.Drawing.Point(6, 129);
            this.lbl_mvkpush_p_1_3_2.Name = "lbl_mvkpush_p_1_3_2";
            this.lbl_mvkpush_p_1_3_2.Size = new System.Drawing.Size(332, 13);
            this.lbl_mvkpush_p_1_3_2.TabIndex = 107;
            this.lbl_mvkpush_p_1_3_2.Text = "P1.3.2 - Interne kreuzweise Spannungsüberwachung AD-Wert Slave";
            // 
            // lbl_mvkpush_p_1_3_1
            // 
            this.lbl_mvkpush_p_1_3_1.AutoSize = true;
            this.lbl_mvkpush_p_1_3_1.Location = new System.Drawing.Point(6, 103);
            this.lbl_mvkpush_p_1_3_1.Name = "lbl_mvkpush_p_1_3_1";
            this.lbl_mvkpush_p_1_3_1.Size = new System.Drawing.Size(337, 13);
            this.lbl_mvkpush_p_1_3_1.TabIndex = 106;
            this.lbl_mvkpush_p_1_3_1.Text = "P1.3.1 - Interne kreuzweise Spannungsüberwachung AD-Wert Master";
            // 
            // lbl_mvkpush_p_1_1_2
            // 
            this.lbl_mvkpush_p_1_1_2.AutoSize = true;
            this.lbl_mvkpush_p_1_1_2.Location = new System.Drawing.Point(6, 77);
            this.lbl_mvkpush_p_1_1_2.Name = "lbl_mvkpush_p_1_1_2";
            this.lbl_mvkpush_p_1_1_2.Size = new System.Drawing.Size(179, 13);
            this.lbl_mvkpush_p_1_1_2.TabIndex = 105;
            this.lbl_mvkpush_p_1_1_2.Text = "P1.1.2 - Produkt-Typ AD-Wert Slave";
            // 
            // lbl_mvkpush_p_1_1_1
            // 
            this.lbl_mvkpush_p_1_1_1.AutoSize = true;
            this.lbl_mvkpush_p_1_1_1.Location = new System.Drawing.Point(6, 51);
            this.lbl_mvkpush_p_1_1_1.Name = "lbl_mvkpush_p_1_1_1";
            this.lbl_mvkpush_p_1_1_1.Size = new System.Drawing.Size(184, 13);
            this.lbl_mvkpush_p_1_1_1.TabIndex = 104;
            this.lbl_mvkpush_p_1_1_1.Text = "P1.1.1 - Produkt-Typ AD-Wert Master";
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(491, 508);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(174, 42);
            this.btn_ok.TabIndex = 172;
            this.btn_ok.Text = "Ok";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(12, 508);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(174, 42);
            this.btn_abbrechen.TabIndex = 171;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_abbrechen.UseVisualStyleBackColor = true;
            this.btn_abbrechen.Click += new System.EventHandler(this.btn_abbrechen_Click);
            // 
            // lbl_mvk_allgemein
            // 
            this.lbl_mvk_allgemein.AutoSize = true;
            this.lbl_mvk_allgemein.Location = new System.Drawing.Point(6, 8);
            this.lbl_mvk_allgemein.Name = "lbl_mvk_allgemein";
            this.lbl_mvk_allgemein.Size = new System.Drawing.Size(132, 13);
            this.lbl_mvk_allgemein.TabIndex = 104;
            this.lbl_mvk_allgemein.Text = "Modul - Aktualisierungszeit";
            // 
            // num_mvk_aktuzeit
            // 
            this.num_mvk_aktuzeit.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_mvk_aktuzeit.Location = new System.Drawing.Point(492, 6);
            this.num_mvk_aktuzeit.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_mvk_aktuzeit.Name = "num_mvk_aktuzeit";
            this.num_mvk_aktuzeit.Size = new System.Drawing.Size(120, 20);
            this.num_mvk_aktuzeit.TabIndex = 105;
            this.num_mvk_aktuzeit.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // num_push_aktuzeit
            // 
            this.num_push_aktuzeit.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.num_push_aktuzeit.Location = new System.Drawing.Point(492, 6);
            this.num_push_aktuzeit.Maximum = new decimal(new int[] { 5000, 0, 0, 0 });
            this.num_push_aktuzeit.Name = "num_push_aktuzeit";
            this.num_push_aktuzeit.Size = new System.Drawing.Size(120, 20);
            this.num_push_aktuzeit.TabIndex = 159;
            this.num_push_aktuzeit.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // lbl_mvkpush_allgemein
            // 
            this.lbl_mvkpush_allgemein.AutoSize = true;
            this.lbl_mvkpush_allgemein.Location = new System.Drawing.Point(6, 8);
            this.lbl_mvkpush_allgemein.Name = "lbl_mvkpush_allgemein";
            this.lbl_mvkpush_allgemein.Size = new System.Drawing.Size(132, 13);
            this.lbl_mvkpush_allgemein.TabIndex = 158;
            this.lbl_mvkpush_allgemein.Text = "Modul - Aktualisierungszeit";
            // 
            // frm_edit_aktualisierungszeiten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 565);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_abbrechen);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_aktualisierungszeiten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aktualisierungszeit für Laufzeitdaten";
            this.Load += new System.EventHandler(this.frm_edit_aktualisierungszeiten_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_0_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_0_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_4_2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_4_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_4_0_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_3_4_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_3_2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_2_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_14_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_13_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_13_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_11_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_10_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_5_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_5_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_5_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_p_1_1_1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_0_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_0_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_4_2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_4_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_4_0_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_3_4_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_3_2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_2_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_2_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_2_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_14_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_13_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_13_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_11_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_10_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_6_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_5_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_5_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_5_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_4_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_4_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_4_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_3_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvkpush_p_1_1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_mvk_aktuzeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_push_aktuzeit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lbl_mvk_p_4_2_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_11_1;
        private System.Windows.Forms.Label lbl_mvk_p_4_1_1;
        private System.Windows.Forms.Label lbl_mvk_p_4_0_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_14_0;
        private System.Windows.Forms.Label lbl_mvk_p_3_4_0;
        private System.Windows.Forms.Label lbl_mvk_p_3_2_0;
        private System.Windows.Forms.Label lbl_mvk_p_2_2_3;
        private System.Windows.Forms.Label lbl_mvk_p_2_2_2;
        private System.Windows.Forms.Label lbl_mvk_p_2_2_1;
        private System.Windows.Forms.Label lbl_mvk_p_2_1_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_13_2;
        private System.Windows.Forms.Label lbl_mvk_p_1_13_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_10_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_6_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_5_3;
        private System.Windows.Forms.Label lbl_mvk_p_1_5_2;
        private System.Windows.Forms.Label lbl_mvk_p_1_5_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_4_3;
        private System.Windows.Forms.Label lbl_mvk_p_1_4_2;
        private System.Windows.Forms.Label lbl_mvk_p_1_4_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_3_2;
        private System.Windows.Forms.Label lbl_mvk_p_1_3_1;
        private System.Windows.Forms.Label lbl_mvk_p_1_1_2;
        private System.Windows.Forms.Label lbl_mvk_p_1_1_1;
        private System.Windows.Forms.NumericUpDown num_p_1_1_1;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_abbrechen;
        private System.Windows.Forms.NumericUpDown num_p_4_2_1;
        private System.Windows.Forms.NumericUpDown num_p_4_1_1;
        private System.Windows.Forms.NumericUpDown num_p_4_0_1;
        private System.Windows.Forms.NumericUpDown num_p_3_4_0;
        private System.Windows.Forms.NumericUpDown num_p_3_2_0;
        private System.Windows.Forms.NumericUpDown num_p_2_2_3;
        private System.Windows.Forms.NumericUpDown num_p_2_2_2;
        private System.Windows.Forms.NumericUpDown num_p_2_2_1;
        private System.Windows.Forms.NumericUpDown num_p_2_1_1;
        private System.Windows.Forms.NumericUpDown num_p_1_14_0;
        private System.Windows.Forms.NumericUpDown num_p_1_13_2;
        private System.Windows.Forms.NumericUpDown num_p_1_13_1;
        private System.Windows.Forms.NumericUpDown num_p_1_11_1;
        private System.Windows.Forms.NumericUpDown num_p_1_10_1;
        private System.Windows.Forms.NumericUpDown num_p_1_6_1;
        private System.Windows.Forms.NumericUpDown num_p_1_5_3;
        private System.Windows.Forms.NumericUpDown num_p_1_5_2;
        private System.Windows.Forms.NumericUpDown num_p_1_5_1;
        private System.Windows.Forms.NumericUpDown num_p_1_4_3;
        private System.Windows.Forms.NumericUpDown num_p_1_4_2;
        private System.Windows.Forms.NumericUpDown num_p_1_4_1;
        private System.Windows.Forms.NumericUpDown num_p_1_3_2;
        private System.Windows.Forms.NumericUpDown num_p_1_3_1;
        private System.Windows.Forms.NumericUpDown num_p_1_1_2;
        private System.Windows.Forms.Label lbl_mvk_p_2_0_3;
        private System.Windows.Forms.NumericUpDown num_p_2_0_3;
        private System.Windows.Forms.NumericUpDown num_p_2_0_4;
        private System.Windows.Forms.Label lbl_mvk_p_2_0_4;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_2_0_4;
        private System.Windows.Forms.Label lbl_mvkpush_p_2_0_4;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_2_0_3;
        private System.Windows.Forms.Label lbl_mvkpush_p_2_0_3;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_4_2_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_4_1_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_4_0_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_3_4_0;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_3_2_0;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_2_2_3;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_2_2_2;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_2_2_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_2_1_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_14_0;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_13_2;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_13_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_11_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_10_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_6_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_5_3;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_5_2;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_5_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_4_3;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_4_2;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_4_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_3_2;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_3_1;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_1_2;
        private System.Windows.Forms.NumericUpDown num_mvkpush_p_1_1_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_4_2_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_11_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_4_1_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_4_0_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_14_0;
        private System.Windows.Forms.Label lbl_mvkpush_p_3_4_0;
        private System.Windows.Forms.Label lbl_mvkpush_p_3_2_0;
        private System.Windows.Forms.Label lbl_mvkpush_p_2_2_3;
        private System.Windows.Forms.Label lbl_mvkpush_p_2_2_2;
        private System.Windows.Forms.Label lbl_mvkpush_p_2_2_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_2_1_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_13_2;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_13_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_10_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_6_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_5_3;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_5_2;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_5_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_4_3;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_4_2;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_4_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_3_2;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_3_1;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_1_2;
        private System.Windows.Forms.Label lbl_mvkpush_p_1_1_1;
        private System.Windows.Forms.Label lbl_mvk_allgemein;
        private System.Windows.Forms.NumericUpDown num_mvk_aktuzeit;
        private System.Windows.Forms.NumericUpDown num_push_aktuzeit;
        private System.Windows.Forms.Label lbl_mvkpush_allgemein;
    }
}
