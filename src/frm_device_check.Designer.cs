namespace Switch_Pruefsoftware
{
    partial class frm_device_check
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
            this.lst_geraete = new System.Windows.Forms.ListView();
            this.col_geraet = new System.Windows.Forms.ColumnHeader();
            this.col_adresse = new System.Windows.Forms.ColumnHeader();
            this.col_status = new System.Windows.Forms.ColumnHeader();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst_geraete
            // 
            this.lst_geraete.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.col_geraet,
            this.col_adresse,
            this.col_status});
            this.lst_geraete.FullRowSelect = true;
            this.lst_geraete.GridLines = true;
            this.lst_geraete.Location = new System.Drawing.Point(12, 12);
            this.lst_geraete.Name = "lst_geraete";
            this.lst_geraete.Size = new System.Drawing.Size(660, 110);
            this.lst_geraete.View = System.Windows.Forms.View.Details;
            this.col_geraet.Text = "Gerät";
            this.col_geraet.Width = 300;
            this.col_adresse.Text = "Adresse";
            this.col_adresse.Width = 130;
            this.col_status.Text = "Status";
            this.col_status.Width = 220;
            // 
            // btn_ok
            // 
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(537, 134);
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
            this.btn_abbrechen.Location = new System.Drawing.Point(12, 134);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(135, 34);
            this.btn_abbrechen.TabIndex = 1;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // frm_device_check
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_abbrechen;
            this.ClientSize = new System.Drawing.Size(684, 180);
            this.Controls.Add(this.lst_geraete);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frm_device_check";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Geräteprüfung";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView lst_geraete;
        private System.Windows.Forms.ColumnHeader col_geraet;
        private System.Windows.Forms.ColumnHeader col_adresse;
        private System.Windows.Forms.ColumnHeader col_status;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_abbrechen;
    }
}
