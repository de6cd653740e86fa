namespace Switch_Pruefsoftware
{
    partial class frm_erfassung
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
            this.txt_artikelnummer = new System.Windows.Forms.TextBox();
            this.txt_auftragsnummer = new System.Windows.Forms.TextBox();
            this.txt_menge = new System.Windows.Forms.TextBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Artikelnummer";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Auftragsnummer";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Text = "Menge";
            // 
            // txt_artikelnummer
            // 
            this.txt_artikelnummer.Location = new System.Drawing.Point(120, 12);
            this.txt_artikelnummer.Name = "txt_artikelnummer";
            this.txt_artikelnummer.Size = new System.Drawing.Size(178, 20);
            this.txt_artikelnummer.TabIndex = 0;
            // 
            // txt_auftragsnummer
            // 
            this.txt_auftragsnummer.Location = new System.Drawing.Point(120, 38);
            this.txt_auftragsnummer.Name = "txt_auftragsnummer";
            this.txt_auftragsnummer.Size = new System.Drawing.Size(178, 20);
            this.txt_auftragsnummer.TabIndex = 1;
            // 
            // txt_menge
            // 
            this.txt_menge.Location = new System.Drawing.Point(120, 64);
            this.txt_menge.Name = "txt_menge";
            this.txt_menge.Size = new System.Drawing.Size(178, 20);
            this.txt_menge.TabIndex = 2;
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(163, 98);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(135, 34);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "Ok";
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(12, 98);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(135, 34);
            this.btn_abbrechen.TabIndex = 4;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // frm_erfassung
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_abbrechen;
            this.ClientSize = new System.Drawing.Size(310, 144);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_artikelnummer);
            this.Controls.Add(this.txt_auftragsnummer);
            this.Controls.Add(this.txt_menge);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_erfassung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Auftrag erfassen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_artikelnummer;
        private System.Windows.Forms.TextBox txt_auftragsnummer;
        private System.Windows.Forms.TextBox txt_menge;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_abbrechen;
    }
}
