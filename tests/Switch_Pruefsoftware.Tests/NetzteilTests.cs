using System.IO;
using Xunit;

namespace Switch_Pruefsoftware.Tests
{
    /// <summary>Netzteil gegen den Netzteil-Stand-in auf 127.0.0.1:5025 (Last 0,12 A).</summary>
    public class NetzteilTests
    {
        [Fact]
        public void Spannung_setzen_abwarten_und_zuruecklesen()
        {
            var netzteil = new hameg_netzteil("127.0.0.1", 5025);
            Assert.Equal("Verbindung hergestellt", netzteil.open_socket());
            Assert.True(netzteil.get_socket_state());
            netzteil.set_curr(1, "0,5");
            // Returns true once the read-back voltage matches the set value.
            Assert.True(netzteil.set_volt_wait(1, "12,5"));   // Antwort "12.5": Punkt als Dezimaltrenner
            Assert.True(netzteil.set_volt_wait(1, "12"));
            // The raw answer keeps its trailing line feed.
            Assert.Equal("0.5\n", netzteil.get_curr(1));
            netzteil.set_output(2, false);
            netzteil.set_output(1, true);
            Assert.True(netzteil.get_output_state(1));
            Assert.False(netzteil.get_output_state(2));
            Assert.True(netzteil.waitVolt_output(1, "12"));
            // With only output 1 on, the whole 0.12 A flows through output 1.
            Assert.Equal(0.12, netzteil.get_curr_mess(1), 3);
            netzteil.set_curr(2, "0,5");
            netzteil.set_volt(2, "12");
            netzteil.set_output(2, true);
            Assert.Equal(0.06, netzteil.get_curr_mess(2), 3);   // die Last teilt sich auf beide Ausgänge
            netzteil.set_output(1, false);
            netzteil.set_output(2, false);
            // With output 1 off, the wait for 12 V fails.
            Assert.False(netzteil.waitVolt_output(1, "12"));
            netzteil.close_socket();
        }

        [Fact]
        public void Ohne_Verbindung_Fehlertexte_und_Fehlerwerte()
        {
            // Port 1 is not expected to accept a connection here.
            var netzteil = new hameg_netzteil("127.0.0.1", 1);
            Assert.Equal("Fehler! Verbindung fehlgeschlagen!", netzteil.open_socket());
            Assert.False(netzteil.get_socket_state());
            // Without a connection the getters return error values: the string "-0" and the number
            // -1000.
            Assert.Equal("-0", netzteil.get_volt(1));
            Assert.Equal(-1000, netzteil.get_volt_mess(1));
            netzteil.close_socket();
        }
    }

    public class IniFileTests
    {
        [Fact]
        public void Wert_schreiben_und_lesen()
        {
            string pfad = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".ini");
            var ini = new IniFile(pfad);
            ini.IniWriteValue("Netzteil", "Adresse", "127.0.0.1");
            ini.IniWriteValue("Netzteil", "Port", "5025");
            // Writing the same key again replaces its value.
            ini.IniWriteValue("Netzteil", "Adresse", "127.0.0.2");
            Assert.Equal("127.0.0.2", ini.IniReadValue("Netzteil", "Adresse"));
            Assert.Equal("5025", ini.IniReadValue("Netzteil", "Port"));
            // A missing key or a missing file both read as the empty string.
            Assert.Equal("", ini.IniReadValue("Netzteil", "fehlt"));
            Assert.Equal("", new IniFile(pfad + ".fehlt").IniReadValue("Netzteil", "Port"));
        }
    }
}
