/*
 * Shows a modal-style serial-number prompt that accepts only an 18-digit numeric entry and hands
 * it to the main window. Typing or scanning runs the validation in txt_serial_TextChanged, which
 * toggles the OK/Cancel icons and the OK button. OK (button or Return) asks the main window to
 * check the number, copies it to its label and closes. Every way of closing sets rdy, which ends
 * the caller's waitfor loop, and cancel tells the caller whether a number was accepted.
 */
using System;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public partial class frm_serial : Form
    {
        /// <summary>
        /// Main window reference, used for the serial check, the result label and the build
        /// version.
        /// </summary>
        private frm_pruefsystem Hauptfenster;

        /// <summary>
        /// Read by the caller after waitfor: true when the dialog ended without an accepted number.
        /// </summary>
        public bool cancel=false;
        public bool rdy = false;



        /// <summary>
        /// OK starts disabled and is enabled only by the TextChanged check.
        /// </summary>
        public frm_serial(frm_pruefsystem Hauptfenster)
        {
            InitializeComponent();

            this.Hauptfenster = Hauptfenster;

            btn_ok.Enabled = false;
        }



        /// <summary>
        /// Returns true only for a non-empty string of ASCII digits 0-9, so "123" passes while ""
        /// or "12a" fails.
        /// </summary>
        public bool pruefeEingabe_Zahl(string tmp)
        {
            string zulaessigeZeichen = "1234567890";

            if (tmp == string.Empty)
                return false;

            foreach (char c in tmp)
            {
                if (zulaessigeZeichen.IndexOf(c) < 0)
                    return false;
            }
            return true;
        }

        private void txt_serial_TextChanged(object sender, EventArgs e)
        {
            // Any "#" anywhere empties the field. Setting Text re-raises TextChanged, which then
            // runs on empty text and shows the cancel icon.
            for(int i=0;i<txt_serial.Text.Length;i++)
            {
                if (txt_serial.Text[i].ToString() == "#")
                    txt_serial.Text = "";
            }

            // Both icons share one spot, so exactly one is visible. For example, 17 digits or 18
            // characters with a letter show the cancel icon and disable OK.
            if (txt_serial.TextLength == 18 && pruefeEingabe_Zahl(txt_serial.Text))
            {
                pictureBox1.Visible = true;
                pictureBox2.Visible = false;
                btn_ok.Enabled = true;
            }
            else
            {
                pictureBox1.Visible = false;
                pictureBox2.Visible = true;
                btn_ok.Enabled = false;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if(btn_ok.Enabled)
                ok();
        }

        private void ok()
        {
            // The number is accepted only when the main window's check_serialfile approves it.
            // Otherwise the text is selected, so the next scan replaces it.
            if(Hauptfenster.check_serialfile(txt_serial.Text))
            {
                Invoke((MethodInvoker)(() =>
                {
                    Hauptfenster.lbl_serial.Text = txt_serial.Text;
                }));
                rdy = true;
                Close();
            }
            else
            {
                MessageBox.Show("Ungültige Seriennummer. Bitte korregieren Sie die Eingabe", "Seriennummer?", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_serial.SelectAll();
            }
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            cancel = true;
            rdy = true;
            Close();
        }

        /// <summary>
        /// Closing the form any other way (for example Alt+F4) counts as cancel, so rdy is always
        /// set when the form closes.
        /// </summary>
        private void frm_serial_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!rdy) cancel = true;
            rdy = true;
        }

        /// <summary>
        /// The caller blocks here until OK, cancel or closing sets rdy, pumping messages every 10 ms
        /// so the form stays responsive.
        /// </summary>
        public void waitfor()
        {
            while(rdy==false)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private void txt_serial_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                if (btn_ok.Enabled)
                    ok();
            }
        }

        /// <summary>
        /// In a Debug build, 18 zeros are prefilled, which pass the digit check and enable OK at
        /// once.
        /// </summary>
        private void frm_serial_Load(object sender, EventArgs e)
        {
            if (Hauptfenster.version()=="Debug")
            {
                txt_serial.Text = "000000000000000000";
            }
        }
    }
}
