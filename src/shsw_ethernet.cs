using System;
using System.Text;
using System.Net.Sockets;
using System.Globalization;

using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    /// <summary>
    /// TCP-Client für den Netzwerkanalysator (Port 9500) mit Textbefehlen, eine Antwortzeile je
    /// Befehl. Die Betriebsart (Auto, kein Link, 100 oder 10 Mbit/s fest) bestimmt Link, Duplex
    /// und Geschwindigkeit der Ports.
    /// </summary>
    public class shsw_ethernet
    {
        private int port;

        private bool verbindung = false;
        private string ip = "";

        private Socket sock = null;

        // Letzte Abfrage aller Ports, je Port "name;link;duplex;speed"
        private string[] netzwerk_info = new string[0];


        public shsw_ethernet(string ip, int port)
        {
            this.port = port;
            this.ip = ip;
        }


        /////////////////////////////////////////
        //socket starten
        /////////////////////////////////////////
        public string open_socket()
        {
            try
            {
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // Höchstens 2 s auf die Verbindung warten
                IAsyncResult result = sock.BeginConnect(ip, port, null, null);
                bool success = result.AsyncWaitHandle.WaitOne(2000, true);

                if (!success || !sock.Connected)
                {
                    sock.Close();
                    throw new ApplicationException("Failed to connect server.");
                }

                sock.NoDelay = true;

                verbindung = true;

                return "Verbindung hergestellt";
            }
            catch
            {
                verbindung = false;

                return "Fehler! Verbindung fehlgeschlagen!";
            }
        }


        /////////////////////////////////////////
        //Socket trennen un in freigeben
        /////////////////////////////////////////
        public void close_socket()
        {
            try
            {
                verbindung = false;
                sock.Shutdown(SocketShutdown.Both);

                sock.Close();
            }
            catch
            {

            }
        }


        /////////////////////////////////////////
        //Befehl mit Antwort an Analysator senden
        /////////////////////////////////////////
        private string SocketSendReceive(string send)
        {
            // Gibt die Antwortzeile ohne Zeilenende zurück, "communication error" wenn das Senden
            // fehlschlägt, "timeout" nach 4 s ohne Antwort und "-0" ohne Verbindung.
            if (!verbindung)
                return "-0";

            Byte[] sendBytes = Encoding.ASCII.GetBytes(send + "\n");
            Byte[] bReceiveBuffer = new Byte[4096];

            try
            {
                sock.Send(sendBytes, sendBytes.Length, 0);
            }
            catch
            {
                MessageBox.Show("Fehler bei der Kommunikation mit Netzwerkanalysator");
                return "communication error";
            }

            // Empfangen bis zum Zeilenende
            string strReceiveDump = "";
            sock.ReceiveTimeout = 4000;

            try
            {
                while (!strReceiveDump.EndsWith("\n"))
                {
                    int receiveCount = sock.Receive(bReceiveBuffer, bReceiveBuffer.Length, 0);
                    if (receiveCount == 0)
                        return "timeout";
                    strReceiveDump += Encoding.ASCII.GetString(bReceiveBuffer, 0, receiveCount);
                }
            }
            catch
            {
                return "timeout";
            }

            return strReceiveDump.TrimEnd('\r', '\n');
        }


        /////////////////////////////////////////
        //Socket überprüfen
        /////////////////////////////////////////
        public bool get_socket_state()
        {
            try
            {
                if (!verbindung)
                {
                    // Verbindung unterbrochen!
                    return false;
                }

                // Echte Abfrage der Betriebsart; ohne Antwort gilt die Verbindung als unterbrochen
                string connect_test = SocketSendReceive("MODE?");
                if (connect_test == "timeout" || connect_test == "communication error")
                {
                    verbindung = false;
                    return false;
                }

                return true;
            }
            catch
            {
                // Verbindung unterbrochen!
                verbindung = false;
                return false;
            }
        }


        /////////////////////////////////////////
        //Betriebsart der Ports setzen
        /////////////////////////////////////////
        public void set_auto_speed()
        {
            // Autonegotiation: Link mit Full-Duplex und 100Mbit/s
            SocketSendReceive("MODE AUTO");
        }

        public void set_led_none()
        {
            // Kein Link auf allen Ports, Link-LEDs aus
            SocketSendReceive("MODE NONE");
        }

        public void set_led_gruen()
        {
            // 100 Mbit/s fest, Link-LED grün
            SocketSendReceive("MODE 100");
        }

        public void set_led_gelb()
        {
            // 10 Mbit/s fest, Link-LED gelb
            SocketSendReceive("MODE 10");
        }


        /////////////////////////////////////////
        //Zustand aller Ports einmal abfragen
        /////////////////////////////////////////
        public void get_network_info()
        {
            // Antwort: Ports durch Leerzeichen getrennt, je Port "name;link;duplex;speed",
            // z.B. "1;1;FULL;100 2;0;-;0"
            string antwort = SocketSendReceive("PORTS?");

            if (antwort.StartsWith("ERR") || antwort == "timeout" || antwort == "-0" || antwort == "communication error")
                netzwerk_info = new string[0];
            else
                netzwerk_info = antwort.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }


        /////////////////////////////////////////
        //Port i (ab 0) aus der letzten Abfrage
        /////////////////////////////////////////
        public Tuple<string, bool, string, string> Port_info(int i)
        {
            // Ohne Abfrage oder ohne diesen Port: kein Link und leere Texte
            if (i < 0 || i >= netzwerk_info.Length)
                return Tuple.Create("", false, "", "");

            string[] werte = netzwerk_info[i].Split(';');

            string duplex = "-";
            if (werte[2] == "FULL") duplex = "Full-Duplex";
            if (werte[2] == "HALF") duplex = "Half-Duplex";

            return Tuple.Create(werte[0], werte[1] == "1", duplex, werte[3] + "Mbit/s");
        }


        /////////////////////////////////////////
        //Durchsatz und verlorene Pakete eines Portpaares messen
        /////////////////////////////////////////
        public Tuple<double, double, int, int> get_bytes_per_second(string port_a, string port_b)
        {
            // Antwort: "byte/s a->b;byte/s b->a;verloren a->b;verloren b->a".
            // Bei Fehlern -1 in allen Werten, das liegt außerhalb jeder Toleranz.
            try
            {
                string[] werte = SocketSendReceive("RATE? " + port_a + " " + port_b).Split(';');

                return Tuple.Create(double.Parse(werte[0], CultureInfo.InvariantCulture),
                                    double.Parse(werte[1], CultureInfo.InvariantCulture),
                                    int.Parse(werte[2]), int.Parse(werte[3]));
            }
            catch
            {

            }

            return Tuple.Create(-1.0, -1.0, -1, -1);
        }
    }


}
