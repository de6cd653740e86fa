using System;
using System.Drawing;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public partial class frm_Meldungen : Form
    {
        private frm_pruefsystem hauptfenster;

        /// <summary>
        /// typ 0: vor der Prüfung (OK startet, Abbrechen zählt das Teil schlecht), typ 1: Ergebnis
        /// PASS/FAIL mit dem letzten Prüfschritt, typ 2: Start des LED-Erfassungsassistenten.
        /// Mit start_eingang wirkt der Starteingang des Schranks wie OK.
        /// </summary>
        public frm_Meldungen(frm_pruefsystem hauptfenster, string text, int typ, bool start_eingang)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;

            lbl_text.Text = text;
            if (typ == 0)
            {
                Text = "Prüfung starten";
                lbl_meldung.Text = "Modul einlegen und die Prüfung mit OK oder dem Starttaster starten.";
            }
            else if (typ == 1)
            {
                Text = "Prüfergebnis";
                btn_abbrechen.Visible = false;
                lbl_meldung.Font = new Font(lbl_meldung.Font.FontFamily, 28F, FontStyle.Bold);
                if (hauptfenster.geprüft_ok)
                {
                    lbl_meldung.Text = "PASS";
                    lbl_meldung.ForeColor = Color.Green;
                }
                else
                {
                    lbl_meldung.Text = "FAIL";
                    lbl_meldung.ForeColor = Color.Red;
                    // Ohne Ergebniszeile (es lief kein Prüfschritt) gibt es keinen letzten Fehler.
                    string fehler = "";
                    try { fehler = hauptfenster.get_last_error(); } catch { }
                    lbl_text.Text = "Fehler bei: " + fehler + (text != "" ? "\n" + text : "");
                }
            }
            else if (typ == 2)
            {
                Text = "LED-Erfassung";
                lbl_meldung.Text = "Der Assistent schaltet das Modul ein, setzt die LEDs und nimmt ein Bild auf.\nModul einlegen und mit OK starten.";
            }
            trm_start.Enabled = start_eingang;
        }

        private void trm_start_Tick(object sender, EventArgs e)
        {
            // start wird vom Cube-Thread gesetzt und von reinit_prüfung vor jedem Teil gelöscht.
            if (hauptfenster.start)
            {
                trm_start.Enabled = false;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
