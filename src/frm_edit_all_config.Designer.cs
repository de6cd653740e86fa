namespace Switch_Pruefsoftware.Editor
{
    partial class frm_edit_all_config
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
            this.chk_einheiten = new System.Windows.Forms.CheckBox();
            this.chk_artikelnummer = new System.Windows.Forms.CheckBox();
            this.chk_artikelnummer_auto = new System.Windows.Forms.CheckBox();
            this.chk_auftragsnummer = new System.Windows.Forms.CheckBox();
            this.chk_auftragsnummer_auto = new System.Windows.Forms.CheckBox();
            this.chk_mengen_eingabe = new System.Windows.Forms.CheckBox();
            this.chk_artikelnummer_only_FT = new System.Windows.Forms.CheckBox();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chk_einheiten
            // 
            this.chk_einheiten.AutoSize = true;
            this.chk_einheiten.Location = new System.Drawing.Point(15, 15);
            this.chk_einheiten.Name = "chk_einheiten";
            this.chk_einheiten.TabIndex = 0;
            this.chk_einheiten.Text = "Einheiten (V, A) statt Text ausgeben";
            // 
            // chk_artikelnummer
            // 
            this.chk_artikelnummer.AutoSize = true;
            this.chk_artikelnummer.Location = new System.Drawing.Point(15, 40);
            this.chk_artikelnummer.Name = "chk_artikelnummer";
            this.chk_artikelnummer.TabIndex = 1;
            this.chk_artikelnummer.Text = "Artikelnummer abfragen";
            // 
            // chk_artikelnummer_auto
            // 
            this.chk_artikelnummer_auto.AutoSize = true;
            this.chk_artikelnummer_auto.Location = new System.Drawing.Point(15, 65);
            this.chk_artikelnummer_auto.Name = "chk_artikelnummer_auto";
            this.chk_artikelnummer_auto.TabIndex = 2;
            this.chk_artikelnummer_auto.Text = "Artikelnummer automatisch";
            // 
            // chk_auftragsnummer
            // 
            this.chk_auftragsnummer.AutoSize = true;
            this.chk_auftragsnummer.Location = new System.Drawing.Point(15, 90);
            this.chk_auftragsnummer.Name = "chk_auftragsnummer";
            this.chk_auftragsnummer.TabIndex = 3;
            this.chk_auftragsnummer.Text = "Auftragsnummer abfragen";
            // 
            // chk_auftragsnummer_auto
            // 
            this.chk_auftragsnummer_auto.AutoSize = true;
            this.chk_auftragsnummer_auto.Location = new System.Drawing.Point(15, 115);
            this.chk_auftragsnummer_auto.Name = "chk_auftragsnummer_auto";
            this.chk_auftragsnummer_auto.TabIndex = 4;
            this.chk_auftragsnummer_auto.Text = "Auftragsnummer automatisch";
            // 
            // chk_mengen_eingabe
            // 
            this.chk_mengen_eingabe.AutoSize = true;
            this.chk_mengen_eingabe.Location = new System.Drawing.Point(15, 140);
            this.chk_mengen_eingabe.Name = "chk_mengen_eingabe";
            this.chk_mengen_eingabe.TabIndex = 5;
            this.chk_mengen_eingabe.Text = "Menge abfragen";
            // 
            // chk_artikelnummer_only_FT
            // 
            this.chk_artikelnummer_only_FT.AutoSize = true;
            this.chk_artikelnummer_only_FT.Location = new System.Drawing.Point(15, 165);
            this.chk_artikelnummer_only_FT.Name = "chk_artikelnummer_only_FT";
            this.chk_artikelnummer_only_FT.TabIndex = 6;
            this.chk_artikelnummer_only_FT.Text = "Artikelnummer nur bei FT abfragen";
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(12, 200);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(135, 34);
            this.btn_abbrechen.TabIndex = 7;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_abbrechen.UseVisualStyleBackColor = true;
            this.btn_abbrechen.Click += new System.EventHandler(this.btn_abbrechen_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(153, 200);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(135, 34);
            this.btn_ok.TabIndex = 8;
            this.btn_ok.Text = "Ok";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_edit_all_config
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 246);
            this.Controls.Add(this.chk_einheiten);
            this.Controls.Add(this.chk_artikelnummer);
            this.Controls.Add(this.chk_artikelnummer_auto);
            this.Controls.Add(this.chk_auftragsnummer);
            this.Controls.Add(this.chk_auftragsnummer_auto);
            this.Controls.Add(this.chk_mengen_eingabe);
            this.Controls.Add(this.chk_artikelnummer_only_FT);
            this.Controls.Add(this.btn_abbrechen);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_all_config";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Allgemeine Konfiguration";
            this.Load += new System.EventHandler(this.frm_edit_all_config_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chk_einheiten;
        private System.Windows.Forms.CheckBox chk_artikelnummer;
        private System.Windows.Forms.CheckBox chk_artikelnummer_auto;
        private System.Windows.Forms.CheckBox chk_auftragsnummer;
        private System.Windows.Forms.CheckBox chk_auftragsnummer_auto;
        private System.Windows.Forms.CheckBox chk_mengen_eingabe;
        private System.Windows.Forms.CheckBox chk_artikelnummer_only_FT;
        private System.Windows.Forms.Button btn_abbrechen;
        private System.Windows.Forms.Button btn_ok;
    }
}
