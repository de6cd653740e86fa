/*
 * Tests valdalio_db against a MariaDB database: it writes a complete test protocol for a new
 * serial number, then reads it back directly with MySqlConnection and compares it with the values
 * that were passed in. A second test checks that a server that refuses connections gives false
 * instead of an exception.
 */
using System;
using MySql.Data.MySqlClient;
using Switch_Pruefsoftware.ValdalioDB;
using Xunit;

namespace Switch_Pruefsoftware.Tests
{
    // Braucht MariaDB auf 127.0.0.1 mit Datenbank mtsdb (Schema src/valdalio_db.sql), User pruefer/pruefer
    public class ValdalioDbTests
    {
        /// <summary>
        /// Used only for reading the result back, separately from the connection opened by
        /// valdalio_db.
        /// </summary>
        private const string Verbindung = "Server=127.0.0.1;Database=mtsdb;Uid=pruefer;Pwd=pruefer";

        [Fact]
        public void Protokoll_mit_Laser_und_Pruefschritten_wird_geschrieben()
        {
            string serial = DateTime.Now.Ticks.ToString().PadLeft(18, '0');
            valdalio_db db = new valdalio_db("pruefer", "pruefer", "mtsdb", "127.0.0.1", "10", @"C:\Fehler\", 1, true);
            Assert.True(db.Database_verbinde());
            Assert.True(db.check_Database_link());
            db.set_data("A4711", serial, "", "", 42, true);
            // The protocol row must exist before the test cases, steps and product that refer to
            // it.
            Assert.True(db.set_TestProtocol());
            // wie save_valdalio_db_laser und save_valdalio_db_pruefergebnisse
            Assert.True(db.set_TestcaseResult("Laserablauf", 0) && db.set_Constant("Ohne Einheit") && db.set_TeststepResult("Laserablauf", "Ohne Einheit", "0.0", "0.0", "0.0", 0));
            Assert.True(db.set_TestcaseResult("Strom UA", 1, true) && db.set_Constant("mA") && db.set_TeststepResult("Strom UA", "mA", "128", "100", "130", 1));
            Assert.True(db.set_TestcaseResult("LEDS", 2, false) && db.set_Constant("TEXT") && db.set_TeststepResult("LEDS", "TEXT", "Zu wenige Bilder: 5", "Zu wenige Bilder: 5", "Zu wenige Bilder: 5", 2));
            // Writes the product row that the query joins on.
            Assert.True(db.set_Produkt());
            db.Database_schließen();

            using (MySqlConnection conn = new MySqlConnection(Verbindung))
            {
                conn.Open();
                MySqlCommand cmd = new MySqlCommand("SELECT p.pruefgeraet, p.auftrag, p.pruefdauer, p.gut, p.ordner, p.provider, p.ft, d.gut, " +
                    "(SELECT GROUP_CONCAT(CONCAT(nr, ':', name, ':', IFNULL(gut, '-')) ORDER BY nr) FROM testfall WHERE protokoll_id = p.id), " +
                    "(SELECT GROUP_CONCAT(CONCAT(s.nr, ':', e.name, ':', s.ist, ':', s.min, ':', s.max) ORDER BY s.nr) FROM pruefschritt s JOIN einheit e ON e.id = s.einheit_id WHERE s.protokoll_id = p.id) " +
                    "FROM pruefprotokoll p JOIN produkt d ON d.protokoll_id = p.id WHERE p.seriennummer = @s", conn);
                // The serial number is passed as a parameter instead of being concatenated into
                // the SQL text.
                cmd.Parameters.AddWithValue("@s", serial);
                using (MySqlDataReader r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal("10|A4711|42|True|C:\\Fehler\\|1|True|True", string.Join("|", r.GetString(0), r.GetString(1), r.GetInt32(2), r.GetBoolean(3), r.GetString(4), r.GetInt16(5), r.GetBoolean(6), r.GetBoolean(7)));
                    // The test case without a good/bad flag is stored as NULL, which reads as "-";
                    // true reads as 1 and false as 0.
                    Assert.Equal("0:Laserablauf:-,1:Strom UA:1,2:LEDS:0", r.GetString(8));
                    Assert.Equal("0:Ohne Einheit:0.0:0.0:0.0,1:mA:128:100:130,2:TEXT:Zu wenige Bilder: 5:Zu wenige Bilder: 5:Zu wenige Bilder: 5", r.GetString(9));
                    // Only one row, which confirms that there is one protocol and one product per
                    // serial number.
                    Assert.False(r.Read());
                }
            }
        }

        [Fact]
        public void Server_der_nicht_antwortet_gibt_false()
        {
            // MariaDB lauscht nur auf 127.0.0.1, 127.0.0.2 weist die Verbindung ab
            valdalio_db db = new valdalio_db("pruefer", "pruefer", "mtsdb", "127.0.0.2", "10", "", 1, false);
            // The state is checked before and after a failed connect, and must be false both
            // times.
            Assert.False(db.check_Database_link());
            Assert.False(db.Database_verbinde());
            Assert.False(db.check_Database_link());
        }
    }
}
