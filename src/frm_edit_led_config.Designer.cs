namespace Switch_Pruefsoftware.Editor
{
    partial class frm_edit_led_config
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.num_radius = new System.Windows.Forms.NumericUpDown();
            this.num_rot = new System.Windows.Forms.NumericUpDown();
            this.num_gruen = new System.Windows.Forms.NumericUpDown();
            this.num_licht = new System.Windows.Forms.NumericUpDown();
            this.num_klicht = new System.Windows.Forms.NumericUpDown();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_radius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_rot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_gruen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_licht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_klicht)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Radius Messkreis (Pixel)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Text = "Faktor Rot";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Text = "Faktor Grün";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 100);
            this.label4.Name = "label4";
            this.label4.Text = "Schwelle nur Licht";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 128);
            this.label5.Name = "label5";
            this.label5.Text = "Schwelle kein Licht";
            // 
            // num_radius
            // 
            this.num_radius.Location = new System.Drawing.Point(170, 14);
            this.num_radius.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_radius.Name = "num_radius";
            this.num_radius.Size = new System.Drawing.Size(100, 20);
            this.num_radius.TabIndex = 0;
            this.num_radius.Value = new decimal(new int[] { 14, 0, 0, 0 });
            // 
            // num_rot
            // 
            this.num_rot.DecimalPlaces = 2;
            this.num_rot.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.num_rot.Location = new System.Drawing.Point(170, 42);
            this.num_rot.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.num_rot.Name = "num_rot";
            this.num_rot.Size = new System.Drawing.Size(100, 20);
            this.num_rot.TabIndex = 1;
            this.num_rot.Value = new decimal(new int[] { 27, 0, 0, 65536 });
            // 
            // num_gruen
            // 
            this.num_gruen.DecimalPlaces = 2;
            this.num_gruen.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.num_gruen.Location = new System.Drawing.Point(170, 70);
            this.num_gruen.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            this.num_gruen.Name = "num_gruen";
            this.num_gruen.Size = new System.Drawing.Size(100, 20);
            this.num_gruen.TabIndex = 2;
            this.num_gruen.Value = new decimal(new int[] { 24, 0, 0, 65536 });
            // 
            // num_licht
            // 
            this.num_licht.DecimalPlaces = 1;
            this.num_licht.Location = new System.Drawing.Point(170, 98);
            this.num_licht.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_licht.Name = "num_licht";
            this.num_licht.Size = new System.Drawing.Size(100, 20);
            this.num_licht.TabIndex = 3;
            this.num_licht.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // num_klicht
            // 
            this.num_klicht.DecimalPlaces = 1;
            this.num_klicht.Location = new System.Drawing.Point(170, 126);
            this.num_klicht.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.num_klicht.Name = "num_klicht";
            this.num_klicht.Size = new System.Drawing.Size(100, 20);
            this.num_klicht.TabIndex = 4;
            this.num_klicht.Value = new decimal(new int[] { 4, 0, 0, 0 });
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(153, 162);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(117, 34);
            this.btn_ok.TabIndex = 5;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(15, 162);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(117, 34);
            this.btn_abbrechen.TabIndex = 6;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_abbrechen.Click += new System.EventHandler(this.btn_abbrechen_Click);
            // 
            // frm_edit_led_config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.num_radius);
            this.Controls.Add(this.num_rot);
            this.Controls.Add(this.num_gruen);
            this.Controls.Add(this.num_licht);
            this.Controls.Add(this.num_klicht);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_led_config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kamera Konfiguration";
            this.Load += new System.EventHandler(this.frm_edit_led_config_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_radius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_rot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_gruen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_licht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_klicht)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown num_radius;
        private System.Windows.Forms.NumericUpDown num_rot;
        private System.Windows.Forms.NumericUpDown num_gruen;
        private System.Windows.Forms.NumericUpDown num_licht;
        private System.Windows.Forms.NumericUpDown num_klicht;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_abbrechen;
    }
}
