namespace Switch_Pruefsoftware.Editor
{
    partial class frm_edit_pruefkonstanten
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
            this.txt_ua_normal = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_ub_normal = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_strom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_ua_ub_unter = new System.Windows.Forms.TextBox();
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
            this.label1.Text = "Spannung UA normal (V)";
            // 
            // txt_ua_normal
            // 
            this.txt_ua_normal.Location = new System.Drawing.Point(230, 12);
            this.txt_ua_normal.Name = "txt_ua_normal";
            this.txt_ua_normal.Size = new System.Drawing.Size(80, 20);
            this.txt_ua_normal.TabIndex = 1;
            this.txt_ua_normal.Text = "24.00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Spannung UB normal (V)";
            // 
            // txt_ub_normal
            // 
            this.txt_ub_normal.Location = new System.Drawing.Point(230, 42);
            this.txt_ub_normal.Name = "txt_ub_normal";
            this.txt_ub_normal.Size = new System.Drawing.Size(80, 20);
            this.txt_ub_normal.TabIndex = 3;
            this.txt_ub_normal.Text = "24.00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Strombegrenzung (A)";
            // 
            // txt_strom
            // 
            this.txt_strom.Location = new System.Drawing.Point(230, 72);
            this.txt_strom.Name = "txt_strom";
            this.txt_strom.Size = new System.Drawing.Size(80, 20);
            this.txt_strom.TabIndex = 5;
            this.txt_strom.Text = "0.500";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Unterspannung UA und UB, LED rot (V)";
            // 
            // txt_ua_ub_unter
            // 
            this.txt_ua_ub_unter.Location = new System.Drawing.Point(230, 102);
            this.txt_ua_ub_unter.Name = "txt_ua_ub_unter";
            this.txt_ua_ub_unter.Size = new System.Drawing.Size(80, 20);
            this.txt_ua_ub_unter.TabIndex = 7;
            this.txt_ua_ub_unter.Text = "14.00";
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
            this.btn_ok.Location = new System.Drawing.Point(175, 135);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(135, 34);
            this.btn_ok.TabIndex = 9;
            this.btn_ok.Text = "Ok";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_edit_pruefkonstanten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 181);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_ua_normal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_ub_normal);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_strom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_ua_ub_unter);
            this.Controls.Add(this.btn_abbrechen);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_pruefkonstanten";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prüfparameter";
            this.Load += new System.EventHandler(this.frm_edit_pruefkonstanten_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_ua_normal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_ub_normal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_strom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_ua_ub_unter;
        private System.Windows.Forms.Button btn_abbrechen;
        private System.Windows.Forms.Button btn_ok;
    }
}
