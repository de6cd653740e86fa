using System;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public partial class frm_erfassung : Form
    {
        private frm_pruefsystem hauptfenster;

        public frm_erfassung(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;

            // Nur die in der allgemeinen Konfiguration eingeschalteten Eingaben werden abgefragt.
            txt_artikelnummer.Enabled = hauptfenster.artikelnummer;
            txt_auftragsnummer.Enabled = hauptfenster.auftragsnummer;
            txt_menge.Enabled = hauptfenster.mengen_eingabe;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // init_auftrag liest die Menge mit Convert.ToInt16, daher 1 bis 32767.
            short menge;
            if ((txt_artikelnummer.Enabled && txt_artikelnummer.Text.Trim() == "")
                || (txt_auftragsnummer.Enabled && txt_auftragsnummer.Text.Trim() == "")
                || (txt_menge.Enabled && (!short.TryParse(txt_menge.Text, out menge) || menge < 1)))
            {
                MessageBox.Show("Bitte alle Felder ausfüllen. Die Menge muss eine Zahl von 1 bis 32767 sein.", "Auftrag erfassen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Abgeschaltete Eingaben bekommen trotzdem einen Wert, denn die Prüfung startet nur mit
            // drei gefüllten Labels. Ohne Mengeneingabe läuft die Prüfschleife bis zum Abbruch der
            // Seriennummer-Eingabe (gut erreicht 32767 praktisch nie).
            hauptfenster.lbl_Artikelnummer.Text = txt_artikelnummer.Enabled ? txt_artikelnummer.Text.Trim() : "-";
            hauptfenster.lbl_Artikelnummer_Eingabe.Text = hauptfenster.lbl_Artikelnummer.Text;
            hauptfenster.lbl_Auftragsnummer.Text = txt_auftragsnummer.Enabled ? txt_auftragsnummer.Text.Trim() : "-";
            hauptfenster.lbl_menge.Text = txt_menge.Enabled ? txt_menge.Text.Trim() : short.MaxValue.ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
