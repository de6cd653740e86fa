namespace Switch_Pruefsoftware.Editor
{
    partial class frm_edit_ausgabe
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
            this.grp_ausgabe = new System.Windows.Forms.GroupBox();
            this.chk_unterschrift = new System.Windows.Forms.CheckBox();
            this.chk_database = new System.Windows.Forms.CheckBox();
            this.chk_datei = new System.Windows.Forms.CheckBox();
            this.chk_valdalio = new System.Windows.Forms.CheckBox();
            this.grp_database = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_data_adresse = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_data_user = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_data_pass = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_data_name = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_data_port = new System.Windows.Forms.TextBox();
            this.grp_datei = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_datei_ordner = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_datei_FT = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_datei_HFT = new System.Windows.Forms.TextBox();
            this.chk_datei_vorhanden = new System.Windows.Forms.CheckBox();
            this.grp_valdalio = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_vdb_server = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_vdb_user = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_vdb_pass = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_vdb_name = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_vdb_nr = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_vdb_ordner = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_vdb_provider = new System.Windows.Forms.TextBox();
            this.chk_vdb_laser = new System.Windows.Forms.CheckBox();
            this.chk_vdb_einzel = new System.Windows.Forms.CheckBox();
            this.chk_vdb_only_good = new System.Windows.Forms.CheckBox();
            this.btn_abbrechen = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.grp_ausgabe.SuspendLayout();
            this.grp_database.SuspendLayout();
            this.grp_datei.SuspendLayout();
            this.grp_valdalio.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_ausgabe
            // 
            this.grp_ausgabe.Controls.Add(this.chk_unterschrift);
            this.grp_ausgabe.Controls.Add(this.chk_database);
            this.grp_ausgabe.Controls.Add(this.chk_datei);
            this.grp_ausgabe.Controls.Add(this.chk_valdalio);
            this.grp_ausgabe.Location = new System.Drawing.Point(12, 6);
            this.grp_ausgabe.Name = "grp_ausgabe";
            this.grp_ausgabe.Size = new System.Drawing.Size(560, 45);
            this.grp_ausgabe.TabIndex = 0;
            this.grp_ausgabe.Text = "Ausgabe Prüfbericht";
            // 
            // chk_unterschrift
            // 
            this.chk_unterschrift.AutoSize = true;
            this.chk_unterschrift.Location = new System.Drawing.Point(10, 19);
            this.chk_unterschrift.Name = "chk_unterschrift";
            this.chk_unterschrift.TabIndex = 1;
            this.chk_unterschrift.Text = "Unterschrift (Drucker)";
            // 
            // chk_database
            // 
            this.chk_database.AutoSize = true;
            this.chk_database.Location = new System.Drawing.Point(150, 19);
            this.chk_database.Name = "chk_database";
            this.chk_database.TabIndex = 2;
            this.chk_database.Text = "Lokale Datenbank";
            // 
            // chk_datei
            // 
            this.chk_datei.AutoSize = true;
            this.chk_datei.Location = new System.Drawing.Point(290, 19);
            this.chk_datei.Name = "chk_datei";
            this.chk_datei.TabIndex = 3;
            this.chk_datei.Text = "Datei";
            // 
            // chk_valdalio
            // 
            this.chk_valdalio.AutoSize = true;
            this.chk_valdalio.Location = new System.Drawing.Point(430, 19);
            this.chk_valdalio.Name = "chk_valdalio";
            this.chk_valdalio.TabIndex = 4;
            this.chk_valdalio.Text = "Valdalio Datenbank";
            // 
            // grp_database
            // 
            this.grp_database.Controls.Add(this.label1);
            this.grp_database.Controls.Add(this.txt_data_adresse);
            this.grp_database.Controls.Add(this.label2);
            this.grp_database.Controls.Add(this.txt_data_user);
            this.grp_database.Controls.Add(this.label3);
            this.grp_database.Controls.Add(this.txt_data_pass);
            this.grp_database.Controls.Add(this.label4);
            this.grp_database.Controls.Add(this.txt_data_name);
            this.grp_database.Controls.Add(this.label5);
            this.grp_database.Controls.Add(this.txt_data_port);
            this.grp_database.Location = new System.Drawing.Point(12, 57);
            this.grp_database.Name = "grp_database";
            this.grp_database.Size = new System.Drawing.Size(280, 160);
            this.grp_database.TabIndex = 5;
            this.grp_database.Text = "Lokale Datenbank";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "Adresse";
            // 
            // txt_data_adresse
            // 
            this.txt_data_adresse.Location = new System.Drawing.Point(108, 20);
            this.txt_data_adresse.Name = "txt_data_adresse";
            this.txt_data_adresse.Size = new System.Drawing.Size(160, 20);
            this.txt_data_adresse.TabIndex = 7;
            this.txt_data_adresse.Text = "127.0.0.1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 49);
            this.label2.Name = "label2";
            this.label2.TabIndex = 8;
            this.label2.Text = "Benutzer";
            // 
            // txt_data_user
            // 
            this.txt_data_user.Location = new System.Drawing.Point(108, 46);
            this.txt_data_user.Name = "txt_data_user";
            this.txt_data_user.Size = new System.Drawing.Size(160, 20);
            this.txt_data_user.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 75);
            this.label3.Name = "label3";
            this.label3.TabIndex = 10;
            this.label3.Text = "Passwort";
            // 
            // txt_data_pass
            // 
            this.txt_data_pass.Location = new System.Drawing.Point(108, 72);
            this.txt_data_pass.Name = "txt_data_pass";
            this.txt_data_pass.Size = new System.Drawing.Size(160, 20);
            this.txt_data_pass.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 101);
            this.label4.Name = "label4";
            this.label4.TabIndex = 12;
            this.label4.Text = "Datenbankname";
            // 
            // txt_data_name
            // 
            this.txt_data_name.Location = new System.Drawing.Point(108, 98);
            this.txt_data_name.Name = "txt_data_name";
            this.txt_data_name.Size = new System.Drawing.Size(160, 20);
            this.txt_data_name.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 127);
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "Port";
            // 
            // txt_data_port
            // 
            this.txt_data_port.Location = new System.Drawing.Point(108, 124);
            this.txt_data_port.Name = "txt_data_port";
            this.txt_data_port.Size = new System.Drawing.Size(160, 20);
            this.txt_data_port.TabIndex = 15;
            this.txt_data_port.Text = "5432";
            // 
            // grp_datei
            // 
            this.grp_datei.Controls.Add(this.label6);
            this.grp_datei.Controls.Add(this.txt_datei_ordner);
            this.grp_datei.Controls.Add(this.label7);
            this.grp_datei.Controls.Add(this.txt_datei_FT);
            this.grp_datei.Controls.Add(this.label8);
            this.grp_datei.Controls.Add(this.txt_datei_HFT);
            this.grp_datei.Controls.Add(this.chk_datei_vorhanden);
            this.grp_datei.Location = new System.Drawing.Point(12, 223);
            this.grp_datei.Name = "grp_datei";
            this.grp_datei.Size = new System.Drawing.Size(280, 135);
            this.grp_datei.TabIndex = 16;
            this.grp_datei.Text = "Datei";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 23);
            this.label6.Name = "label6";
            this.label6.TabIndex = 17;
            this.label6.Text = "Ordner";
            // 
            // txt_datei_ordner
            // 
            this.txt_datei_ordner.Location = new System.Drawing.Point(108, 20);
            this.txt_datei_ordner.Name = "txt_datei_ordner";
            this.txt_datei_ordner.Size = new System.Drawing.Size(160, 20);
            this.txt_datei_ordner.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 49);
            this.label7.Name = "label7";
            this.label7.TabIndex = 19;
            this.label7.Text = "Name FT";
            // 
            // txt_datei_FT
            // 
            this.txt_datei_FT.Location = new System.Drawing.Point(108, 46);
            this.txt_datei_FT.Name = "txt_datei_FT";
            this.txt_datei_FT.Size = new System.Drawing.Size(160, 20);
            this.txt_datei_FT.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 75);
            this.label8.Name = "label8";
            this.label8.TabIndex = 21;
            this.label8.Text = "Name HFT";
            // 
            // txt_datei_HFT
            // 
            this.txt_datei_HFT.Location = new System.Drawing.Point(108, 72);
            this.txt_datei_HFT.Name = "txt_datei_HFT";
            this.txt_datei_HFT.Size = new System.Drawing.Size(160, 20);
            this.txt_datei_HFT.TabIndex = 22;
            // 
            // chk_datei_vorhanden
            // 
            this.chk_datei_vorhanden.AutoSize = true;
            this.chk_datei_vorhanden.Location = new System.Drawing.Point(8, 100);
            this.chk_datei_vorhanden.Name = "chk_datei_vorhanden";
            this.chk_datei_vorhanden.TabIndex = 23;
            this.chk_datei_vorhanden.Text = "Datei muss vorhanden sein";
            // 
            // grp_valdalio
            // 
            this.grp_valdalio.Controls.Add(this.label9);
            this.grp_valdalio.Controls.Add(this.txt_vdb_server);
            this.grp_valdalio.Controls.Add(this.label10);
            this.grp_valdalio.Controls.Add(this.txt_vdb_user);
            this.grp_valdalio.Controls.Add(this.label11);
            this.grp_valdalio.Controls.Add(this.txt_vdb_pass);
            this.grp_valdalio.Controls.Add(this.label12);
            this.grp_valdalio.Controls.Add(this.txt_vdb_name);
            this.grp_valdalio.Controls.Add(this.label13);
            this.grp_valdalio.Controls.Add(this.txt_vdb_nr);
            this.grp_valdalio.Controls.Add(this.label14);
            this.grp_valdalio.Controls.Add(this.txt_vdb_ordner);
            this.grp_valdalio.Controls.Add(this.label15);
            this.grp_valdalio.Controls.Add(this.txt_vdb_provider);
            this.grp_valdalio.Controls.Add(this.chk_vdb_laser);
            this.grp_valdalio.Controls.Add(this.chk_vdb_einzel);
            this.grp_valdalio.Controls.Add(this.chk_vdb_only_good);
            this.grp_valdalio.Location = new System.Drawing.Point(298, 57);
            this.grp_valdalio.Name = "grp_valdalio";
            this.grp_valdalio.Size = new System.Drawing.Size(274, 301);
            this.grp_valdalio.TabIndex = 24;
            this.grp_valdalio.Text = "Valdalio Datenbank";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 23);
            this.label9.Name = "label9";
            this.label9.TabIndex = 25;
            this.label9.Text = "Server";
            // 
            // txt_vdb_server
            // 
            this.txt_vdb_server.Location = new System.Drawing.Point(108, 20);
            this.txt_vdb_server.Name = "txt_vdb_server";
            this.txt_vdb_server.Size = new System.Drawing.Size(160, 20);
            this.txt_vdb_server.TabIndex = 26;
            this.txt_vdb_server.Text = "127.0.0.1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 49);
            this.label10.Name = "label10";
            this.label10.TabIndex = 27;
            this.label10.Text = "Benutzer";
            // 
            // txt_vdb_user
            // 
            this.txt_vdb_user.Location = new System.Drawing.Point(108, 46);
            this.txt_vdb_user.Name = "txt_vdb_user";
            this.txt_vdb_user.Size = new System.Drawing.Size(160, 20);
            this.txt_vdb_user.TabIndex = 28;
            this.txt_vdb_user.Text = "root";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 75);
            this.label11.Name = "label11";
            this.label11.TabIndex = 29;
            this.label11.Text = "Passwort";
            // 
            // txt_vdb_pass
            // 
            this.txt_vdb_pass.Location = new System.Drawing.Point(108, 72);
            this.txt_vdb_pass.Name = "txt_vdb_pass";
            this.txt_vdb_pass.Size = new System.Drawing.Size(160, 20);
            this.txt_vdb_pass.TabIndex = 30;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 101);
            this.label12.Name = "label12";
            this.label12.TabIndex = 31;
            this.label12.Text = "Datenbankname";
            // 
            // txt_vdb_name
            // 
            this.txt_vdb_name.Location = new System.Drawing.Point(108, 98);
            this.txt_vdb_name.Name = "txt_vdb_name";
            this.txt_vdb_name.Size = new System.Drawing.Size(160, 20);
            this.txt_vdb_name.TabIndex = 32;
            this.txt_vdb_name.Text = "mtsdb";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 127);
            this.label13.Name = "label13";
            this.label13.TabIndex = 33;
            this.label13.Text = "Prüfgerät Nr.";
            // 
            // txt_vdb_nr
            // 
            this.txt_vdb_nr.Location = new System.Drawing.Point(108, 124);
            this.txt_vdb_nr.Name = "txt_vdb_nr";
            this.txt_vdb_nr.Size = new System.Drawing.Size(160, 20);
            this.txt_vdb_nr.TabIndex = 34;
            this.txt_vdb_nr.Text = "10";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 153);
            this.label14.Name = "label14";
            this.label14.TabIndex = 35;
            this.label14.Text = "Ordner";
            // 
            // txt_vdb_ordner
            // 
            this.txt_vdb_ordner.Location = new System.Drawing.Point(108, 150);
            this.txt_vdb_ordner.Name = "txt_vdb_ordner";
            this.txt_vdb_ordner.Size = new System.Drawing.Size(160, 20);
            this.txt_vdb_ordner.TabIndex = 36;
            this.txt_vdb_ordner.Text = "C:\\Users\\pruefer\\Documents\\Fehler\\";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 179);
            this.label15.Name = "label15";
            this.label15.TabIndex = 37;
            this.label15.Text = "Provider";
            // 
            // txt_vdb_provider
            // 
            this.txt_vdb_provider.Location = new System.Drawing.Point(108, 176);
            this.txt_vdb_provider.Name = "txt_vdb_provider";
            this.txt_vdb_provider.Size = new System.Drawing.Size(160, 20);
            this.txt_vdb_provider.TabIndex = 38;
            this.txt_vdb_provider.Text = "1";
            // 
            // chk_vdb_laser
            // 
            this.chk_vdb_laser.AutoSize = true;
            this.chk_vdb_laser.Location = new System.Drawing.Point(8, 206);
            this.chk_vdb_laser.Name = "chk_vdb_laser";
            this.chk_vdb_laser.TabIndex = 39;
            this.chk_vdb_laser.Text = "Laser schreiben";
            // 
            // chk_vdb_einzel
            // 
            this.chk_vdb_einzel.AutoSize = true;
            this.chk_vdb_einzel.Location = new System.Drawing.Point(8, 231);
            this.chk_vdb_einzel.Name = "chk_vdb_einzel";
            this.chk_vdb_einzel.TabIndex = 40;
            this.chk_vdb_einzel.Text = "Jeden Prüfschritt schreiben";
            // 
            // chk_vdb_only_good
            // 
            this.chk_vdb_only_good.AutoSize = true;
            this.chk_vdb_only_good.Location = new System.Drawing.Point(8, 256);
            this.chk_vdb_only_good.Name = "chk_vdb_only_good";
            this.chk_vdb_only_good.TabIndex = 41;
            this.chk_vdb_only_good.Text = "Nur gute Ergebnisse";
            // 
            // btn_abbrechen
            // 
            this.btn_abbrechen.Image = global::Switch_Pruefsoftware.Properties.Resources.Cancel;
            this.btn_abbrechen.Location = new System.Drawing.Point(12, 368);
            this.btn_abbrechen.Name = "btn_abbrechen";
            this.btn_abbrechen.Size = new System.Drawing.Size(135, 34);
            this.btn_abbrechen.TabIndex = 42;
            this.btn_abbrechen.Text = "Abbrechen";
            this.btn_abbrechen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_abbrechen.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_abbrechen.UseVisualStyleBackColor = true;
            this.btn_abbrechen.Click += new System.EventHandler(this.btn_abbrechen_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Image = global::Switch_Pruefsoftware.Properties.Resources.OK;
            this.btn_ok.Location = new System.Drawing.Point(437, 368);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(135, 34);
            this.btn_ok.TabIndex = 43;
            this.btn_ok.Text = "Ok";
            this.btn_ok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_ok.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_edit_ausgabe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 414);
            this.Controls.Add(this.grp_ausgabe);
            this.Controls.Add(this.grp_database);
            this.Controls.Add(this.grp_datei);
            this.Controls.Add(this.grp_valdalio);
            this.Controls.Add(this.btn_abbrechen);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_edit_ausgabe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ausgabe Prüfbericht";
            this.Load += new System.EventHandler(this.frm_edit_ausgabe_Load);
            this.grp_ausgabe.ResumeLayout(false);
            this.grp_ausgabe.PerformLayout();
            this.grp_database.ResumeLayout(false);
            this.grp_database.PerformLayout();
            this.grp_datei.ResumeLayout(false);
            this.grp_datei.PerformLayout();
            this.grp_valdalio.ResumeLayout(false);
            this.grp_valdalio.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grp_ausgabe;
        private System.Windows.Forms.CheckBox chk_unterschrift;
        private System.Windows.Forms.CheckBox chk_database;
        private System.Windows.Forms.CheckBox chk_datei;
        private System.Windows.Forms.CheckBox chk_valdalio;
        private System.Windows.Forms.GroupBox grp_database;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_data_adresse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_data_user;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_data_pass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_data_name;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_data_port;
        private System.Windows.Forms.GroupBox grp_datei;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_datei_ordner;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_datei_FT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_datei_HFT;
        private System.Windows.Forms.CheckBox chk_datei_vorhanden;
        private System.Windows.Forms.GroupBox grp_valdalio;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_vdb_server;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_vdb_user;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_vdb_pass;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txt_vdb_name;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txt_vdb_nr;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txt_vdb_ordner;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt_vdb_provider;
        private System.Windows.Forms.CheckBox chk_vdb_laser;
        private System.Windows.Forms.CheckBox chk_vdb_einzel;
        private System.Windows.Forms.CheckBox chk_vdb_only_good;
        private System.Windows.Forms.Button btn_abbrechen;
        private System.Windows.Forms.Button btn_ok;
    }
}
