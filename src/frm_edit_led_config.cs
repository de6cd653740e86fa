using System;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Editor
{
    public partial class frm_edit_led_config : Form
    {
        private frm_pruefsystem hauptfenster;

        public frm_edit_led_config(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
        }

        /// <summary>
        /// Liest led_config_all.shsw so wie mvcam.lade_config: Zeile 0 Radius, 1 Rot, 2 Grün,
        /// 4 nur Licht, 5 Kein Licht. Fehlt die Datei, bleiben die Vorgabewerte von mvcam stehen.
        /// </summary>
        private void frm_edit_led_config_Load(object sender, EventArgs e)
        {
            try
            {
                string[] config_all = System.IO.File.ReadAllLines(hauptfenster.config_dir + "led_config_all.shsw");
                num_radius.Value = Convert.ToDecimal(config_all[0].Split(';')[1]);
                num_rot.Value = Convert.ToDecimal(config_all[1].Split(';')[1]);
                num_gruen.Value = Convert.ToDecimal(config_all[2].Split(';')[1]);
                num_licht.Value = Convert.ToDecimal(config_all[4].Split(';')[1]);
                num_klicht.Value = Convert.ToDecimal(config_all[5].Split(';')[1]);
            }
            catch { }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Gleiches Format wie die Vorgabedatei von mvcam, Zahlen mit dem Dezimaltrenner der
            // aktuellen Kultur. Die Zeile Gelb wird von mvcam nicht gelesen.
            string[] outStrArray = new string[6];
            outStrArray[0] = "Radius;" + ((int)num_radius.Value).ToString() + ";";
            outStrArray[1] = "Rot;" + num_rot.Value.ToString() + ";";
            outStrArray[2] = "Grün;" + num_gruen.Value.ToString() + ";";
            outStrArray[3] = "Gelb;";
            outStrArray[4] = "nur Licht;" + num_licht.Value.ToString() + ";";
            outStrArray[5] = "Kein Licht;" + num_klicht.Value.ToString() + ";";
            System.IO.File.WriteAllLines(hauptfenster.config_dir + "led_config_all.shsw", outStrArray);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
