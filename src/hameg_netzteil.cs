/*
 * Drives a networked power supply over one TCP socket, sending ASCII text commands that first
 * select a channel with "INST OUT<n>" and then set or query it. open_socket must succeed first,
 * because every send is gated by the verbindung flag it sets. All sends pass through a shared
 * throttle in last_kommunikation that keeps commands more than 350 ms apart. Queries return the
 * raw reply text or a marker string ("timeout", "communication error", "-0", "null"). The
 * measuring methods parse that text into numbers and return -1000 when they can't.
 */
using System;
using System.Text;
using System.Net.Sockets;

using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public class hameg_netzteil
    {
        private int port;
        /// <summary>
        /// Time of the last allowed command, in milliseconds on the DateTime tick scale.
        /// </summary>
        private long last_kommunikation;

        private bool verbindung = false;
        private string ip = "";

        private Socket sock = null;

        /// <summary>
        /// Minimum gap between two commands, in milliseconds.
        /// </summary>
        private int min_wait_time_kommunikation = 350;


        public hameg_netzteil(string ip, int port)
        {
            this.port = port;
            this.ip = ip;

            
            // Stamping the time here means even the first command waits until more than 350 ms
            // after construction.
            last_kommunikation = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
        }

        /// <summary>
        /// Grants a slot and moves the stamp forward only when more than 350 ms have passed. For
        /// example, with the last stamp at 1000, a check at 1300 returns false and one at 1351
        /// returns true and stamps 1351. Callers poll this every 50 ms.
        /// </summary>
        private bool wait_for_kommunikation_ok()
        {
            long time_ticks = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;

            if ((time_ticks-last_kommunikation)> min_wait_time_kommunikation)
            {
                last_kommunikation = time_ticks;
                return true;
            }
            else
                return false;


        }


        


        /////////////////////////////////////////
        //socket starten
        /////////////////////////////////////////
        public string open_socket()
        {
            try
            {

                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                
                IAsyncResult result = sock.BeginConnect(ip, port, null, null);
                // Waits up to 2000 ms for the connect. A refused or slow connection throws below,
                // and the catch turns that into the failure text with verbindung false.
                bool success = result.AsyncWaitHandle.WaitOne(2000, true);
                bool state = sock.Connected;

                if (!success && !state)
                {
                    sock.Close();
                    throw new ApplicationException("Failed to connect server.");
                }

                

                if (!state)
                {

                    sock.Close();
                    throw new ApplicationException("Failed to connect server.");
                }

                if (sock == null)
                {

                    verbindung = false;
                    return "Verbindung fehlgeschlagen!";
                }

                // Disables Nagle batching so each short command leaves at once.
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
            // Errors are swallowed, including the NullReferenceException when open_socket was
            // never called.
            try
            {
                sock.Shutdown(SocketShutdown.Both);

                sock.Close();
            }
            catch
            {

            }
        }


        /////////////////////////////////////////
        //Befehl senden ohne Antwort abzuwarten
        /////////////////////////////////////////
        private bool SocketSend(string send)
        {
            // Returns false without sending when not connected. After a failed send it shows a
            // message box and returns false.
            try
            {
                if (verbindung)
                {
                    while(!wait_for_kommunikation_ok())
                        System.Threading.Thread.Sleep(50);

                    Byte[] sendBytes = Encoding.ASCII.GetBytes(send);
                    sock.Send(sendBytes, sendBytes.Length, 0);
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("Fehler bei der Kommunikation mit Netzteil");
                return false;
            }

            
            // Short pause after each successful send, on top of the throttle.
            System.Threading.Thread.Sleep(5);

            return true;
        }


        /////////////////////////////////////////
        //Befehl mit Antwort an Netzteil senden
        /////////////////////////////////////////
        private string SocketSendReceive(string send)
        {
            
            

            // Without a connection nothing is sent and "-0" is returned.
            if (verbindung)
            {
                while (!wait_for_kommunikation_ok())
                    System.Threading.Thread.Sleep(50);


                Byte[] sendBytes = Encoding.ASCII.GetBytes(send);



                // Empfangspuffer erstellen
                Byte[] bReceiveBuffer = new Byte[4096];

                // Senden
                try
                {
                    // A failed send shows a message box and returns the "communication error"
                    // marker.
                    sock.Send(sendBytes, sendBytes.Length, 0);
                }
                catch
                {
                    MessageBox.Show("Fehler bei der Kommunikation mit Netzteil");
                    return "communication error";
                }

                // 2.) Die Empfangsdaten lesen
                Int32 receiveCount = 0;
                string strReceiveDump = "";

                // A single Receive of up to 4096 bytes, waiting at most 4000 ms. The reply is
                // whatever that one call delivered, and a timeout or socket error yields
                // "timeout".
                sock.ReceiveTimeout = 4000;

                try
                {
                    receiveCount = sock.Receive(bReceiveBuffer, bReceiveBuffer.Length, 0);
                }
                catch
                {
                    return "timeout";
                }

                // If the peer closed the connection, receiveCount is 0 and the result is an empty
                // string.
                strReceiveDump += Encoding.ASCII.GetString(bReceiveBuffer, 0,receiveCount);
 
                return strReceiveDump;

            }
            else
            {
                return "-0";
            }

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
                

                // This sends a real query. "null" means not connected, "timeout" means the device
                // did not answer, and "communication error" means the query could not be sent.
                string connect_test=get_vers();

                // Poll takes microseconds, so this waits at most 1 ms for writability. avail is
                // true when no received bytes are pending.
                bool pollSuccess = sock.Poll(1000, SelectMode.SelectWrite);
                bool avail = (sock.Available == 0);
                // A failed version query returns false here without clearing verbindung.
                if (connect_test == "null" || connect_test== "timeout" || connect_test == "communication error")
                    return false;

                // The link is marked broken only when the socket is not writable and no data is
                // waiting.
                if(!pollSuccess&avail)
                {
                    // Verbindung unterbrochen!
                    verbindung = false;
                    return false;
                }

                verbindung = true;
                return  true;
            }
            catch
            {
                // Verbindung unterbrochen!
                verbindung = false;
                return false;
            }
        }

        /////////////////////////////////////////
        //Ausgabestatus abfragen
        /////////////////////////////////////////
        public bool get_output_state(int kanal)
        {
            // True only for the exact reply "1\n". Any other text, including the marker strings,
            // reads as off.
            string get_state=SocketSendReceive("INST OUT" + kanal.ToString() + "\r\nOUTP?" + "\n");

            // Ausgabe ist aktiv
            if (get_state == "1\n")
                return true;
            else
                return false;
        }

        /////////////////////////////////////////
        //aktuelle Spannung einstellung abfragen
        /////////////////////////////////////////
        public string get_volt(int kanal)
        {
           // Returns the set value as raw reply text, terminator included.
           return SocketSendReceive("INST OUT" + kanal.ToString() + "\r\nVOLT?" + "\n");
        }


        /////////////////////////////////////////
        //aktuelle Strom einstellung abfragen
        /////////////////////////////////////////
        public string get_curr(int kanal)
        {
            return SocketSendReceive("INST OUT" + kanal.ToString() + "\r\nCURR?" + "\n");
        }


        /////////////////////////////////////////
        //Messspannung abfragen
        /////////////////////////////////////////
        public  double get_volt_mess(int kanal)
        {
            // Up to 11 queries in all: the first plus 10 retries spaced 500 ms apart, each still
            // throttled.
            try
            {
                int timeout = 0;
                string get_mess = SocketSendReceive("INST OUT" + kanal.ToString() + "\r\nMEAS:VOLT?" + "\r\n");


                //Wenn der Befehl für die Messspannung ein timeout zurückgibt.
                //Dann um bis zu 10x neu versuchen.
                while (get_mess == "timeout" && timeout < 10)
                {
                    System.Threading.Thread.Sleep(500);
                    get_mess = SocketSendReceive("INST OUT" + kanal.ToString() + "\r\nMEAS:VOLT?" + "\r\n");

                    timeout++;
                }


                

                
                // Drops the last character (the reply terminator) and swaps "." for "," so
                // double.Parse reads it in a comma-decimal culture. The marker replies fail to
                // parse and end at -1000. For example, "-0" becomes "-" and throws, and an empty
                // reply makes Substring throw.
                string mess_get = get_mess.Substring(0, get_mess.Length - 1).Replace(".", ",");


                // Small negative readings in (-0.01, 0) are reported as 0, so -0.004 gives 0 while
                // -0.02 stays.
                if (double.Parse(mess_get) < 0 && double.Parse(mess_get) > -0.01)
                    return 0;


                return double.Parse(mess_get);


            }
            catch
            {
                
            }


            return -1000;
        }



        /////////////////////////////////////////
        //Messstrom abfragen
        /////////////////////////////////////////
        public double get_curr_mess(int kanal)
        {
            try
            {
                // Selects the channel in its own command, and the query follows separately.
                // Retries send the selection and query together.
                SocketSend("INST OUT" + kanal.ToString() + "\r\n");


                int timeout = 0;

                string get_mess = SocketSendReceive("MEAS:CURR?" + "\r\n");




                //Wenn der Befehl für den Messstrom ein timeout zurückgibt.
                //Dann um bis zu 10x neu versuchen.
                while (get_mess == "timeout" && timeout < 10)
                {
                    System.Threading.Thread.Sleep(500);
                    get_mess = SocketSendReceive("INST OUT" + kanal.ToString() + "\r\nMEAS:CURR?" + "\r\n");

                    timeout++;
                }




                // Parsed the same way as in get_volt_mess, with the same clamp and the same -1000
                // result on any failure.
                string mess_get = get_mess.Substring(0, get_mess.Length - 1).Replace(".", ",");

                if (double.Parse(mess_get) < 0 && double.Parse(mess_get) > -0.01)
                    return 0;


                return double.Parse(mess_get);


            }
            catch
            {

            }


            return -1000;
        }



        /////////////////////////////////////////
        //Ausgabestatus an Netzteil senden
        /////////////////////////////////////////
        public void set_output(int kanal, bool output_state)
        {

            // Not checked against verbindung here, since SocketSend itself sends nothing when
            // unconnected.
            SocketSend("INST OUT" + kanal.ToString() + "\r\n");
            if (output_state)
                SocketSend("OUTP ON" + "\r\n");
            else
                SocketSend("OUTP OFF" + "\r\n");
        }


        /////////////////////////////////////////
        //neue Spannung an Netzteil senden
        /////////////////////////////////////////
        public void set_volt(int kanal, string volt)
        {
            if (verbindung)
            {
                SocketSend("INST OUT" + kanal.ToString() + "\r\n");
                // The device expects a decimal point, so "12,5" is sent as "VOLT 12.5".
                SocketSend("VOLT " + volt.Replace(',', '.') + "\n");
            }
        }


        /// <summary>
        /// Returns waitVolt's result, which checks the stored set value, not the output.
        /// </summary>
        public bool set_volt_wait(int kanal, string volt)
        {
            set_volt(kanal, volt);
            return waitVolt(kanal, volt);
        }



        /////////////////////////////////////////
        //neuen Strom an Netzteil senden
        /////////////////////////////////////////
        public void set_curr(int kanal, string curr)
        {
            if (verbindung)
            {
                SocketSend("INST OUT" + kanal.ToString() + "\r\n");
                // Like set_volt, converts a comma to a point before sending.
                SocketSend("CURR " + curr.Replace(',', '.') + "\n");
            }
        }


        /////////////////////////////////////////
        //Version des Netzteils abfragen
        /////////////////////////////////////////
        public string get_vers()
        {
            // The "null" marker is what get_socket_state treats as not connected.
            if (verbindung)
                return SocketSendReceive("SYSTEM:VERSION? " + "\n");
            else
                return "null";
        }


        /////////////////////////////////////////
        //warten bis Spannung eingestellt ist
        /////////////////////////////////////////
        public bool waitVolt(int kanal, string volt)
        {
            // Reads the set value (VOLT?), not the output, up to 10 times. It is accepted when
            // strictly within 0.5 either side, e.g. target 12 accepts 11.6 to 12.4. Points are
            // turned into commas for the comma-decimal culture, as in waitVolt_output. A
            // non-numeric reply throws out of this method.
            int counter = 0;
            while(counter<10)
            {
                double volt_now = Convert.ToDouble(get_volt(kanal).Replace(".", ","));

                if ((volt_now - Convert.ToDouble(volt.Replace(".", ","))) > -0.5 &&
                    (volt_now - Convert.ToDouble(volt.Replace(".", ","))) < 0.5)
                {
                    return true;
                }

                
                // No explicit delay between attempts: only the 350 ms throttle spaces them, so 10
                // misses take at least about 3.5 s.
                counter++;
            }
            return false;
        }


        /////////////////////////////////////////
        //warten bis Spannung am Ausgang anliegt
        /////////////////////////////////////////
        public bool waitVolt_output(int kanal, string volt)
        {
            // Checks the measured output instead of the set value. A failed measurement returns
            // -1000 and never matches, and a non-numeric target throws.
            int counter = 0;
            while (counter < 10)
            {
                double volt_now = get_volt_mess(kanal);

                double volt_delta = volt_now - double.Parse(volt.Replace(".",","));



                // Accepted strictly within 0.5 of the target, e.g. target "5" accepts 4.6 to 5.4.
                if (volt_delta > -0.5 &&
                    volt_delta < 0.5)
                {
                    return true;
                }


                counter++;
            }
            return false;
        }
    }


}
