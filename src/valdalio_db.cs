/*
 * Writes the result of one tested part into a central MySQL/MariaDB database. The constructor only
 * builds the connection string and keeps the station settings, and set_data stores the part's
 * data. set_TestProtocol then inserts the protocol row and keeps its id, which every later
 * testcase, step and product insert links to. So calls must run in this order: connect, set_data,
 * set_TestProtocol, then the other writers. Before each set_TeststepResult, set_Constant for its
 * unit lets the step's subquery find the unit row. Every failure is caught and reported only as
 * false.
 */
using System;
using System.Data;

using MySql.Data.MySqlClient;

namespace Switch_Pruefsoftware.ValdalioDB
{
    /// <summary>
    /// Zentrale Prüfdatenbank (MySQL/MariaDB, Schema in valdalio_db.sql): Protokoll, Testfälle,
    /// Prüfschritte und Produkt eines geprüften Teils.
    /// </summary>
    public class valdalio_db
    {
        /// <summary>
        /// Created on the first Database_verbinde and then reused for every command; stays null
        /// until then.
        /// </summary>
        private MySqlConnection verbindung = null;
        private string verbindung_str = "";

        private string pruefgeraet_nr = "";
        private string ordner = "";
        private short provider = 0;
        private bool ft = false;

        // Daten des Teils aus set_data
        private string auftrag = "";
        private string seriennummer = "";
        private string mac = "";
        private string text = "";
        private int pruefdauer = 0;
        private bool gut = false;

        // Id des zuletzt geschriebenen Protokolls
        private long protokoll_id = 0;

        /// <summary>
        /// Opens nothing: only the connection string is built here, so a wrong server or password
        /// shows up first in Database_verbinde.
        /// </summary>
        public valdalio_db(string uid, string pwd, string database, string server, string pruefgeraet_nr, string ordner, short provider, bool ft)
        {
            // Kurzer Verbindungs-Timeout, der Aufrufer versucht es selbst mehrmals
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
            csb.Server = server;
            csb.Database = database;
            csb.UserID = uid;
            csb.Password = pwd;
            csb.ConnectionTimeout = 2;
            verbindung_str = csb.ConnectionString;
            this.pruefgeraet_nr = pruefgeraet_nr;
            this.ordner = ordner;
            this.provider = provider;
            this.ft = ft;
        }

        /////////////////////////////////////////
        //Verbindung öffnen
        /////////////////////////////////////////
        public bool Database_verbinde()
        {
            try
            {
                // The same MySqlConnection object is opened again on each call, so calling this
                // while it is already open makes Open throw and the method return false;
                // check_Database_link avoids that case.
                if (verbindung == null) verbindung = new MySqlConnection(verbindung_str);
                verbindung.Open();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// An open connection is taken as good without any query against the server, so a link
        /// dropped by the server still counts as open here.
        /// </summary>
        public bool check_Database_link()
        {
            // Ohne offene Verbindung (z.B. Info-Menü) wird einmal verbunden
            if (verbindung == null || verbindung.State != ConnectionState.Open) return Database_verbinde();
            return true;
        }

        public void Database_schließen()
        {
            if (verbindung != null) verbindung.Close();
        }

        public void set_data(string auftrag, string seriennummer, string mac, string text, int pruefdauer, bool gut)
        {
            this.auftrag = auftrag;
            this.seriennummer = seriennummer;
            this.mac = mac;
            this.text = text;
            this.pruefdauer = pruefdauer;
            this.gut = gut;
        }

        /// <summary>
        /// Führt einen Befehl mit Parametern (Name, Wert abwechselnd) aus. Gibt die Id der neuen
        /// Zeile zurück (0 ohne neue Zeile), -1 bei einem Fehler.
        /// </summary>
        private long schreibe(string sql, params object[] werte)
        {
            try
            {
                MySqlCommand cmd = new MySqlCommand(sql, verbindung);
                // Arguments come in name/value pairs, e.g. ("@name", "V") adds one parameter @name
                // = "V"; an odd count makes werte[i + 1] throw, which the catch turns into -1.
                for (int i = 0; i < werte.Length; i += 2) cmd.Parameters.AddWithValue((string)werte[i], werte[i + 1]);
                cmd.ExecuteNonQuery();
                // Callers compare with >= 0, so 0 (a statement that made no new auto-increment
                // row) still counts as success and only the catch's -1 means failure.
                return cmd.LastInsertedId;
            }
            catch
            {
                return -1;
            }
        }

        public bool set_TestProtocol()
        {
            // The result is stored even when it is -1, and later inserts use whatever value
            // protokoll_id holds as their link.
            protokoll_id = schreibe("INSERT INTO pruefprotokoll (pruefgeraet, auftrag, seriennummer, mac, text, pruefdauer, gut, ordner, provider, ft) VALUES (@geraet, @auftrag, @serial, @mac, @text, @dauer, @gut, @ordner, @provider, @ft)",
                "@geraet", pruefgeraet_nr, "@auftrag", auftrag, "@serial", seriennummer, "@mac", mac, "@text", text, "@dauer", pruefdauer, "@gut", gut, "@ordner", ordner, "@provider", provider, "@ft", ft);
            // Only a real new row id counts as success; 0 or -1 return false.
            return protokoll_id > 0;
        }

        /// <summary>
        /// Testfall des Protokolls; ohne Ergebnis (Laserablauf) bleibt gut leer.
        /// </summary>
        public bool set_TestcaseResult(string name, int nr, bool? ok = null)
        {
            // The cast to object is needed so both branches of the conditional share one type;
            // null becomes DBNull and the column is written as SQL NULL.
            return schreibe("INSERT INTO testfall (protokoll_id, nr, name, gut) VALUES (@id, @nr, @name, @gut)",
                "@id", protokoll_id, "@nr", nr, "@name", name, "@gut", ok.HasValue ? (object)ok.Value : DBNull.Value) >= 0;
        }

        /// <summary>
        /// Trägt die Einheit des nächsten Prüfschritts ein, falls es sie noch nicht gibt.
        /// </summary>
        public bool set_Constant(string einheit)
        {
            // The no-op update turns an already existing unit into a successful statement instead
            // of a duplicate-key error, so the same unit can be sent before every step.
            return schreibe("INSERT INTO einheit (name) VALUES (@name) ON DUPLICATE KEY UPDATE name = name", "@name", einheit) >= 0;
        }

        public bool set_TeststepResult(string name, string einheit, string ist, string min, string max, int nr)
        {
            // The unit is stored by its id, looked up by name in the same statement, which is why
            // set_Constant for that unit has to come first.
            return schreibe("INSERT INTO pruefschritt (protokoll_id, nr, name, einheit_id, ist, min, max) VALUES (@id, @nr, @name, (SELECT id FROM einheit WHERE name = @einheit), @ist, @min, @max)",
                "@id", protokoll_id, "@nr", nr, "@name", name, "@einheit", einheit, "@ist", ist, "@min", min, "@max", max) >= 0;
        }

        public bool set_Produkt()
        {
            // On a duplicate key the existing product row is updated with this run's order, MAC,
            // verdict and protocol id, so a retested part points to its latest protocol.
            return schreibe("INSERT INTO produkt (seriennummer, auftrag, mac, gut, protokoll_id) VALUES (@serial, @auftrag, @mac, @gut, @id) ON DUPLICATE KEY UPDATE auftrag = @auftrag, mac = @mac, gut = @gut, protokoll_id = @id",
                "@serial", seriennummer, "@auftrag", auftrag, "@mac", mac, "@gut", gut, "@id", protokoll_id) >= 0;
        }
    }
}
