/*
 * Asks for one line of text under a caller-given title and prompt. After ShowDialog returns OK,
 * the caller reads the public eingabe field.
 */
using System;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Editor
{
    public partial class frm_inputbox : Form
    {
        /// <summary>
        /// Der eingegebene Text, gesetzt beim Schließen mit OK.
        /// </summary>
        public string eingabe = "";

        public frm_inputbox(string title, string prompt)
        {
            InitializeComponent();
            this.Text = title;
            lbl_prompt.Text = prompt;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // eingabe is copied only here, so Cancel leaves its previous value unchanged.
            eingabe = txt_eingabe.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_abbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
