using System.Drawing;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public partial class frm_device_check : Form
    {
        private frm_pruefsystem hauptfenster;

        /// <summary>
        /// Zeigt die Prüfgeräte mit Adresse und Verbindungsstatus. Mit aktualisieren = true werden
        /// die Verbindungen vorher neu geprüft (init_auftrag setzt dafür den Wartecursor).
        /// </summary>
        public frm_device_check(frm_pruefsystem hauptfenster, bool aktualisieren)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;

            if (aktualisieren) hauptfenster.aktu_geraete_status(false);
            // device, device_ip und device_status gehören über den Index zusammen (Netzteil, Cube,
            // Netzwerkanalysator, Kamera); fehlende Einträge bleiben leer.
            for (int i = 0; i < hauptfenster.device.Items.Count; i++)
            {
                ListViewItem item = lst_geraete.Items.Add(hauptfenster.device.Items[i].ToString());
                item.SubItems.Add(i < hauptfenster.device_ip.Items.Count ? hauptfenster.device_ip.Items[i].ToString() : "");
                item.SubItems.Add(i < hauptfenster.device_status.Items.Count ? hauptfenster.device_status.Items[i].ToString() : "");
                item.ForeColor = item.SubItems[2].Text == "Verbindung hergestellt" ? Color.Green : Color.Red;
            }
        }
    }
}
