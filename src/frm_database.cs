/*
 * Shows a read-only view of the PostgreSQL tables that test results are saved to. On load it
 * builds connstring from the main window's settings and lists the tables of the public schema in
 * the combo box. Choosing a table reads all of its rows into the grid. Each query opens its own
 * connection through NpgsqlDataAdapter.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Npgsql;

namespace Switch_Pruefsoftware
{
    public partial class frm_database : Form
    {
        private frm_pruefsystem hauptfenster;
        /// <summary>
        /// Stays empty until Load has run; the selection handler uses it for every query.
        /// </summary>
        private string connstring = "";

        public frm_database(frm_pruefsystem hauptfenster)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
        }

        /// <summary>
        /// Verbindet wie Pruefung_save (Datenbankname klein geschrieben) und bietet die dort
        /// angelegten Tabellen zur Auswahl an.
        /// </summary>
        private void frm_database_Load(object sender, EventArgs e)
        {
            connstring = string.Format("Server={0};Database={1};User ID={2};Password={3};",
                hauptfenster.ausgabe_data_adress, hauptfenster.ausgabe_data_name.ToLower(), hauptfenster.ausgabe_data_user, hauptfenster.ausgabe_data_pass);
            try
            {
                DataTable tabellen = new DataTable();
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("SELECT table_name FROM information_schema.tables WHERE table_schema = 'public' ORDER BY table_name", connstring))
                {
                    da.Fill(tabellen);
                }
                foreach (DataRow zeile in tabellen.Rows) cmb_tabelle.Items.Add(zeile[0].ToString());
                // Setting SelectedIndex raises SelectedIndexChanged, so the first table loads at
                // once. If there are no tables, the grid stays empty.
                if (cmb_tabelle.Items.Count > 0) cmb_tabelle.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // On failure the combo box stays empty and no table can be chosen.
                MessageBox.Show("Datenbank nicht erreichbar: " + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmb_tabelle_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Der Tabellenname stammt aus information_schema und wird als Bezeichner gequotet.
                DataTable daten = new DataTable();
                // Embedded double quotes are doubled, so a name a"b becomes "a""b" inside the
                // query.
                using (NpgsqlDataAdapter da = new NpgsqlDataAdapter("SELECT * FROM \"" + cmb_tabelle.Text.Replace("\"", "\"\"") + "\"", connstring))
                {
                    da.Fill(daten);
                }
                // Binding a new DataTable replaces the previous table's columns and rows in the
                // grid.
                dgv_daten.DataSource = daten;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Tabelle konnte nicht gelesen werden: " + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
