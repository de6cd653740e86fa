namespace Switch_Pruefsoftware
{
    partial class frm_Meldungen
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
            this.lbl_meldung = new System.Windows.Forms.Label();
            this.lbl_text = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.trm_start = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_meldung
            // 
            this.lbl_meldung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_meldung.Location = new System.Drawing.Point(12, 12);
            this.lbl_meldung.Name = "lbl_meldung";
            this.lbl_meldung.Size = new System.Drawing.Size(456, 60);
            this.lbl_meldung.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_text
            // 
            this.lbl_text.Location = new System.Drawing.Point(12, 76);
            this.lbl_text.Name = "lbl_text";
            this.lbl_text.Size = new System.Drawing.Size(456, 44);
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(333, 126);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(135, 34);
            this.btn_ok.TabIndex = 0;
            this.btn_ok.Text = "Ok";
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(12, 126);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(135, 34);
            this.btn_abbrechen.TabIndex = 1;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // trm_start
            // 
            this.trm_start.Interval = 100;
            this.trm_start.Tick += new System.EventHandler(this.trm_start_Tick);
            // 
            // frm_Meldungen
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_abbrechen;
            this.ClientSize = new System.Drawing.Size(480, 172);
            this.ControlBox = false;
            this.Controls.Add(this.lbl_meldung);
            this.Controls.Add(this.lbl_text);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_Meldungen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_meldung;
        private System.Windows.Forms.Label lbl_text;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_abbrechen;
        private System.Windows.Forms.Timer trm_start;
    }
}
