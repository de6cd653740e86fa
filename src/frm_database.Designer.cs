namespace Switch_Pruefsoftware
{
    partial class frm_database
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
            this.cmb_tabelle = new System.Windows.Forms.ComboBox();
            this.dgv_daten = new System.Windows.Forms.DataGridView();
            this.btn_ok = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_daten)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Tabelle";
            // 
            // cmb_tabelle
            // 
            this.cmb_tabelle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tabelle.Location = new System.Drawing.Point(70, 12);
            this.cmb_tabelle.Name = "cmb_tabelle";
            this.cmb_tabelle.Size = new System.Drawing.Size(200, 21);
            this.cmb_tabelle.TabIndex = 0;
            this.cmb_tabelle.SelectedIndexChanged += new System.EventHandler(this.cmb_tabelle_SelectedIndexChanged);
            // 
            // dgv_daten
            // 
            this.dgv_daten.AllowUserToAddRows = false;
            this.dgv_daten.AllowUserToDeleteRows = false;
            this.dgv_daten.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_daten.Location = new System.Drawing.Point(12, 42);
            this.dgv_daten.Name = "dgv_daten";
            this.dgv_daten.ReadOnly = true;
            this.dgv_daten.Size = new System.Drawing.Size(860, 460);
            this.dgv_daten.TabIndex = 1;
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(737, 512);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(135, 34);
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "OK";
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_database
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 556);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmb_tabelle);
            this.Controls.Add(this.dgv_daten);
            this.Controls.Add(this.btn_ok);
            this.Name = "frm_database";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Datenbank - gespeicherte Prüfungen";
            this.Load += new System.EventHandler(this.frm_database_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_daten)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmb_tabelle;
        private System.Windows.Forms.DataGridView dgv_daten;
        private System.Windows.Forms.Button btn_ok;
    }
}
