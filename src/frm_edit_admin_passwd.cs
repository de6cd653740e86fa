/*
 * Shows and replaces the user name and password stored as the first line of passwd.aim in the main
 * window's config_dir; Ok overwrites the whole file with that one line.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Editor
{
    public partial class frm_edit_admin_passwd : Form
    {
        private frm_pruefsystem hauptfenster;

        public frm_edit_admin_passwd(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
        }

        private void frm_edit_admin_passwd_Load(object sender, EventArgs e)
        {
            // Ohne Datei: Benutzer "admin" und das Passwort, das das Hauptfenster gerade benutzt
            txt_passwd.Text = hauptfenster.passwd;
            try
            {
                // A first line without ';' still sets the name before text[1] throws, leaving the
                // main window's password in the field; a missing or empty file keeps both
                // defaults.
                string[] text = File.ReadAllLines(hauptfenster.config_dir + "passwd.aim")[0].Split(';');
                txt_name.Text = text[0];
                txt_passwd.Text = text[1];
            }
            catch { }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Erste Zeile "name;passwort", wie check_passwd sie liest
            File.WriteAllLines(hauptfenster.config_dir + "passwd.aim", new string[] { txt_name.Text + ";" + txt_passwd.Text });
            Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
