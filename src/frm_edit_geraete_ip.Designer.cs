namespace Switch_Pruefsoftware.Editor
{
    partial class frm_edit_geraete_ip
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
            this.txt_ip1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_ip2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_ip3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_ip4 = new System.Windows.Forms.TextBox();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // 
            // txt_ip1
            // 
            this.txt_ip1.Location = new System.Drawing.Point(290, 12);
            this.txt_ip1.Name = "txt_ip1";
            this.txt_ip1.Size = new System.Drawing.Size(150, 20);
            this.txt_ip1.TabIndex = 1;
            this.txt_ip1.Text = "127.0.0.1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // 
            // txt_ip2
            // 
            this.txt_ip2.Location = new System.Drawing.Point(290, 42);
            this.txt_ip2.Name = "txt_ip2";
            this.txt_ip2.Size = new System.Drawing.Size(150, 20);
            this.txt_ip2.TabIndex = 3;
            this.txt_ip2.Text = "127.0.0.1";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            // 
            // txt_ip3
            // 
            this.txt_ip3.Location = new System.Drawing.Point(290, 72);
            this.txt_ip3.Name = "txt_ip3";
            this.txt_ip3.Size = new System.Drawing.Size(150, 20);
            this.txt_ip3.TabIndex = 5;
            this.txt_ip3.Text = "127.0.0.1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            // 
            // txt_ip4
            // 
            this.txt_ip4.Location = new System.Drawing.Point(290, 102);
            this.txt_ip4.Name = "txt_ip4";
            this.txt_ip4.Size = new System.Drawing.Size(150, 20);
            this.txt_ip4.TabIndex = 7;
            this.txt_ip4.Text = "127.0.0.1";
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(12, 135);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(135, 34);
            this.btn_abbrechen.TabIndex = 8;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_abbrechen.UseVisualStyleBackColor = true;
            this.btn_abbrechen.Click += new System.EventHandler(this.btn_abbrechen_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(305, 135);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(135, 34);
            this.btn_ok.TabIndex = 9;
            this.btn_ok.Text = "Ok";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_edit_geraete_ip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 181);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_ip1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ip2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_ip3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_ip4);
            this.Controls.Add(this.btn_abbrechen);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_geraete_ip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geräte IP-Adressen";
            this.Load += new System.EventHandler(this.frm_edit_geraete_ip_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_ip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_ip2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_ip3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_ip4;
        private System.Windows.Forms.Button btn_abbrechen;
        private System.Windows.Forms.Button btn_ok;
    }
}
