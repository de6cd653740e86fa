namespace Switch_Pruefsoftware.Editor
{
    partial class frm_edit_LED_EZ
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
            this.lbl_punkt = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_name = new System.Windows.Forms.TextBox();
            this.cmb_farbe = new System.Windows.Forms.ComboBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_punkt
            // 
            this.lbl_punkt.AutoSize = true;
            this.lbl_punkt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lbl_punkt.Location = new System.Drawing.Point(12, 12);
            this.lbl_punkt.Name = "lbl_punkt";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Text = "Name";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 72);
            this.label2.Name = "label2";
            this.label2.Text = "Sollfarbe";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(90, 41);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(180, 20);
            this.txt_name.TabIndex = 0;
            // 
            // cmb_farbe
            // 
            this.cmb_farbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_farbe.Items.AddRange(new object[] {
            "rot",
            "grün",
            "gelb",
            "nur Licht",
            "kein Licht"});
            this.cmb_farbe.Location = new System.Drawing.Point(90, 69);
            this.cmb_farbe.Name = "cmb_farbe";
            this.cmb_farbe.Size = new System.Drawing.Size(180, 21);
            this.cmb_farbe.TabIndex = 1;
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(153, 104);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(117, 34);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(15, 104);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(117, 34);
            this.btn_abbrechen.TabIndex = 3;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_abbrechen.Click += new System.EventHandler(this.btn_abbrechen_Click);
            // 
            // frm_edit_LED_EZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 150);
            this.Controls.Add(this.lbl_punkt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.cmb_farbe);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_LED_EZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LED Punkt bearbeiten";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbl_punkt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.ComboBox cmb_farbe;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_abbrechen;
    }
}
