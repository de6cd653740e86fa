using System;
using Switch_Pruefsoftware;
using Xunit;

// Netzwerkanalysator über shsw_ethernet gegen stubs/analysator.py auf 127.0.0.1:9500
public class ShswEthernetTests : IDisposable
{
    /// <summary>
    /// xUnit creates a new instance for each test, so each test opens its own connection.
    /// </summary>
    private readonly shsw_ethernet analysator = new shsw_ethernet("127.0.0.1", 9500);

    public ShswEthernetTests()
    {
        Assert.Equal("Verbindung hergestellt", analysator.open_socket());
    }

    public void Dispose()
    {
        // Resetting to auto speed keeps a mode set by one test from carrying over into the next.
        analysator.set_auto_speed();
        analysator.close_socket();
    }

    private void setze_modus(string modus)
    {
        // The mode strings map to the setters; any other string leaves the analyser unchanged.
        if (modus == "auto") analysator.set_auto_speed();
        if (modus == "kein Link") analysator.set_led_none();
        if (modus == "100 MBit") analysator.set_led_gruen();
        if (modus == "10 MBit") analysator.set_led_gelb();
    }

    [Theory]
    [InlineData("auto", true, "Full-Duplex", "100Mbit/s")]
    [InlineData("kein Link", false, "-", "0Mbit/s")]
    [InlineData("100 MBit", true, "Full-Duplex", "100Mbit/s")]
    [InlineData("10 MBit", true, "Full-Duplex", "10Mbit/s")]
    public void Portinfo_folgt_der_Betriebsart(string modus, bool link, string duplex, string speed)
    {
        setze_modus(modus);
        // Port_info returns the data from this call, so it must come first.
        analysator.get_network_info();
        for (int i = 0; i < 8; i++)
        {
            // Item1 is the port number as a 1-based string: index 0 gives "1".
            Assert.Equal((i + 1).ToString(), analysator.Port_info(i).Item1);
            Assert.Equal(link, analysator.Port_info(i).Item2);
            Assert.Equal(duplex, analysator.Port_info(i).Item3);
            Assert.Equal(speed, analysator.Port_info(i).Item4);
        }
        Assert.True(analysator.get_socket_state());
    }

    [Fact]
    public void Durchsatz_beider_Richtungen_folgt_der_Linkgeschwindigkeit()
    {
        // Auto: 100 Mbit/s, in der Toleranz von Pruefablauf (90 bis 120 mal 100000 byte/s)
        var ergebnis = analysator.get_bytes_per_second("7", "8");
        // 100 Mbit/s is 12,500,000 bytes/s; 90 to 120 times 100,000 gives 9,000,000 to 12,000,000
        // bytes/s.
        Assert.InRange(ergebnis.Item1, 9000000, 12000000);
        Assert.InRange(ergebnis.Item2, 9000000, 12000000);
        Assert.Equal(0, ergebnis.Item3);
        Assert.Equal(0, ergebnis.Item4);

        analysator.set_led_gelb();
        ergebnis = analysator.get_bytes_per_second("1", "2");
        // 10 Mbit/s is at most 1,250,000 bytes/s, so the lower bound of 100,000 is kept loose.
        Assert.InRange(ergebnis.Item1, 100000, 1250000);
        Assert.InRange(ergebnis.Item2, 100000, 1250000);

        // Ohne Link kommt nichts an, alle Pakete gehen verloren
        analysator.set_led_none();
        ergebnis = analysator.get_bytes_per_second("1", "2");
        Assert.Equal(0, ergebnis.Item1);
        Assert.True(ergebnis.Item3 > 0 && ergebnis.Item4 > 0);
    }

    [Fact]
    public void Fehler_ergeben_Werte_ausserhalb_jeder_Toleranz()
    {
        // Port "99" does not exist, so every value of the tuple is -1.
        Assert.Equal(Tuple.Create(-1.0, -1.0, -1, -1), analysator.get_bytes_per_second("1", "99"));

        shsw_ethernet ohne = new shsw_ethernet("127.0.0.1", 1);
        Assert.Equal("Fehler! Verbindung fehlgeschlagen!", ohne.open_socket());
        Assert.False(ohne.get_socket_state());
        // Without a connection, get_network_info still returns, and every port reports no link.
        ohne.get_network_info();
        Assert.False(ohne.Port_info(0).Item2);
    }
}
