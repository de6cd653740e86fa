/*
 * Reads and switches the channels of a networked IO device by sending hand-built HTTP requests
 * over a raw TCP socket. GET requests fetch status pages, and POST requests submit form values
 * that change an output. open_socket connects with a one-second limit; on the first successful
 * connect it drives the outputs of device 2 to false through output_reset. Every reply goes
 * through port_status_auswerten, which fills four eight-entry bool arrays; get_port_status returns
 * values from them and set_output compares against them. set_output and get_port_status always
 * close the connection at the end and set cube_aktualisieren on the main window, which
 * set_cube_free clears again. The verbindung flag, not the socket, decides whether a request is
 * attempted, and any exception during a request clears it, closes the socket and yields "timeout".
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    class valdalio_cube
    {
        /// <summary>
        /// Main window whose cube_aktualisieren and cube_check_laeuft flags are shared with
        /// set_output, get_port_status and set_cube_free.
        /// </summary>
        private frm_pruefsystem Hauptfenster;
        private int port;
        /// <summary>
        /// The class's own connection flag. Every request method checks it instead of the socket.
        /// close_socket and every failed request set it back to false.
        /// </summary>
        private bool verbindung = false;
        private string ip = "";
        private Socket sock = null;
        /// <summary>
        /// Cached state of the eight channels on connector X0, indexed by channel number. true
        /// means the last parsed reply showed the value "01". state_x1 to state_x3 hold X1 to X3
        /// the same way.
        /// </summary>
        bool[] state_x0 = new bool[8];
        bool[] state_x1 = new bool[8];
        bool[] state_x2 = new bool[8];
        bool[] state_x3 = new bool[8];
        /// <summary>
        /// Stays true until the first connect or the first output_reset, so the automatic reset in
        /// open_socket runs once per instance.
        /// </summary>
        bool first_run = true;
        
        /// <summary>
        /// Only stores the target and the window; no connection is made until open_socket is
        /// called.
        /// </summary>
        public valdalio_cube(frm_pruefsystem Hauptfenster, string ip,int port)
        {
            
            this.port = port;
            this.ip = ip;
            this.Hauptfenster = Hauptfenster;
        }

        /// <summary>
        /// Returns a status text instead of throwing. The German texts tell success from failure,
        /// and verbindung is set to match.
        /// </summary>
        public string open_socket()
        { // Port öffnen
            try
            {
                sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

                // dieser Teil wird bisher benutzt, weil Ethernet Port erreichbar verbinden blockiert.
                //  Dieser Teil bricht bei unerreichbarem Port nach 1000 ms den Verbindungsversuch ab

                IAsyncResult result = sock.BeginConnect(ip, port, null, null);

                bool success = result.AsyncWaitHandle.WaitOne(1000, true);
                if (!success)
                {
                    sock.Close();
                    // The exception is caught by this method's own catch below, so callers only
                    // ever receive the returned error text.
                    throw new ApplicationException("Failed to connect server.");
                }
                // A refused connection also completes the wait; EndConnect then throws.
                sock.EndConnect(result);

                if (sock == null)
                {
                    verbindung = false;
                    return "Verbindung fehlgeschlagen!";
                }
                else
                {
                    // Set before output_reset so that its first set_output call reuses this
                    // connection instead of opening another one.
                    verbindung = true;
                    // output_reset calls set_output, which opens and closes its own connection. It
                    // clears first_run before that, so it does not run again when set_output
                    // reconnects through open_socket. It ends disconnected, so the connection is
                    // opened again afterwards.
                    if (first_run == true) { output_reset(); return open_socket(); }
                    first_run = false;
                    return "Verbindung hergestellt";
                }
            }
            catch {
                // Also reached when EndConnect throws for a refused connection or a bad address.
                // sock is closed and the flag cleared, so later requests return "-0" until a
                // reconnect.
                if (sock != null) sock.Close();
                verbindung = false;
                return "Fehler! Verbindung fehlgeschlagen!";
            }
            }


        /// <summary>
        /// The flag is cleared first, so request methods stop using the socket even if the shutdown
        /// below fails.
        /// </summary>
        public void close_socket()
        {
            verbindung = false;
            try
            {
                // Shutdown throws when the socket was never connected, is already closed, or sock
                // is still null. The empty catch swallows all of these so Close can still run.
                sock.Shutdown(SocketShutdown.Both);
            }
            catch {

            }
            if (sock != null) sock.Close();
        }


        /// <summary>
        /// Does not reconnect; with verbindung false it returns false without touching the socket.
        /// </summary>
        public bool get_socket_state()
        {
            if (verbindung == false) return false;
            else
            {
                bool write = false;
                bool error = false;

                // Poll takes microseconds, so 1000 waits at most 1 ms for the socket to become
                // writable.
                write = sock.Poll(1000, System.Net.Sockets.SelectMode.SelectWrite);
                error = 0 == sock.Available;

                //Quelle https://learn.microsoft.com/de-de/dotnet/api/system.net.sockets.selectmode?view=net-7.0

                if (write == false && error == true)
                { //Port nicht erreichbar
                    close_socket();
                    return false; 
                }
                else
                { // erreichbar
                    verbindung = true;
                    return true;
                }
            }
        }



        /// <summary>
        /// Sends send as the body of a form POST to index.sht and returns the raw reply. It returns
        /// "-0" when not connected and "timeout" after any exception; in the second case the socket
        /// is closed.
        /// </summary>
        private string SocketSendReceive(string send)
        { // sendet Daten an den Host und empfängt die Antwort
            try
            {
                if (verbindung==true)
                {

                    string entete = "POST /index.sht HTTP/1.1\r\n" +
                    "Host: " + ip + "\r\n" +
                    "User-Agent: Mozilla/5.0 (X11; Linux x86_64; rv:13.0) Gecko/20100101 Firefox/13.0\r\n" +
                    "Accept: text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8\r\n" +
                    "Accept-Language: de-de,de;q=0.8,en-us;q=0.5,en;q=0.3\r\n" +
                    "Accept-Encoding: gzip, deflate\r\n" +
                    "Connection: keep-alive\r\n" +
                    "Referer: http://" + ip + "/index.sht\r\n" +
                    "Content-Type: application/x-www-form-urlencoded\r\n";
                    string body = send;
                    // The header is built from the body's UTF-8 byte count while the message is
                    // encoded as ASCII. For the ASCII-only bodies set_output builds, both counts
                    // agree; for example, a 14-character body gives Content-Length 14.
                    string content_laenge = "Content-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\n\r\n";
                    byte[] byData = Encoding.ASCII.GetBytes(entete + content_laenge + body);
                    byte[] rec = new byte[0x1000];

                    sock.Send(byData, byData.Length, SocketFlags.None);

                    int nBytes = 0;
                    string finalData = "";
                    // If the device sends nothing for 100 ms, Receive throws and the catch below
                    // closes the connection. A slow answer therefore ends the connection rather
                    // than only this request.
                    sock.ReceiveTimeout = 100        ;
                    do
                    {
                        // Chunks are appended until Receive returns 0 (peer closed) or a chunk
                        // ends in a line feed (0x0A). The first chunk whose last byte is a line
                        // feed ends the read, and bytes sent after it stay unread in the socket.
                        nBytes = sock.Receive(rec, rec.Length, SocketFlags.None);
                        finalData += Encoding.ASCII.GetString(rec, 0, nBytes);
                        if (nBytes != 0)
                        {
                            if (rec[nBytes - 1] == 0x0A)
                            {
                                break;
                            }
                        }
                    } while (nBytes > 0);

                    System.Diagnostics.Debug.Print(finalData);

                    // The reply to the POST is parsed as well, so the state arrays are updated
                    // from whatever channel rows the answer contains.
                    port_status_auswerten(finalData);

                    return finalData;
                }
                else
                {
                    // "-0" marks "not connected" and is distinct from "timeout", which marks a
                    // failure during the exchange.
                    return "-0";
                }
            }
            catch
            {
                verbindung = false;
                close_socket();
                return "timeout";

            }




            
        }

        /// <summary>
        /// Fetches the status page with sub=10 for devices 0, 1 and 2 (pages 100, 101, 102) and
        /// parses it into the state arrays. On success the connection stays open for further
        /// requests.
        /// </summary>
        public string hole_portstatus_only_x0_x1(int device_id)
        { 
            try
            {
                if (verbindung == true)
                {
                    string send = "";
                    // Only ids 0, 1 and 2 build a request. Any other id leaves send empty, so zero
                    // bytes are sent and the Receive below waits for its 5000 ms timeout.
                    if (device_id == 0) send = "GET /index.sht?reqid=1&page=100&sub=10 HTTP/1.1\r\n" +
                        "Host: " + ip + "\r\n" +
                         "User-Agent: Mozilla/5.0 (X11; Linux x86_64; rv:13.0) Gecko/20100101 Firefox/13.0\r\n" +
                        "Accept: text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8\r\n" +
                        "Accept-Language: de-de,de;q=0.8,en-us;q=0.5,en;q=0.3\r\n" +
                        "Accept-Encoding: gzip, deflate\r\n" +
                        "Connection: keep-alive\r\n" +
                        "Referer: http://" + ip + "/index.sht?reqid=1&page=100&sub=10\r\n\r\n"; // 100 = Cube 67 Standard Seite,nur X0 und X1
                    if (device_id == 1) send = "GET /index.sht?reqid=1&page=101&sub=10 HTTP/1.1\r\n" +
                        "Host: " + ip + "\r\n" +
                         "User-Agent: Mozilla/5.0 (X11; Linux x86_64; rv:13.0) Gecko/20100101 Firefox/13.0\r\n" +
                        "Accept: text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8\r\n" +
                        "Accept-Language: de-de,de;q=0.8,en-us;q=0.5,en;q=0.3\r\n" +
                        "Accept-Encoding: gzip, deflate\r\n" +
                        "Connection: keep-alive\r\n" +
                        "Referer: http://" + ip + "/index.sht?reqid=1&page=101&sub=10\r\n\r\n"; // nur X0 und X1
                    if (device_id == 2) send = "GET /index.sht?reqid=1&page=102&sub=10 HTTP/1.1\r\n" +
                        "Host: " + ip + "\r\n" +
                         "User-Agent: Mozilla/5.0 (X11; Linux x86_64; rv:13.0) Gecko/20100101 Firefox/13.0\r\n" +
                        "Accept: text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8\r\n" +
                        "Accept-Language: de-de,de;q=0.8,en-us;q=0.5,en;q=0.3\r\n" +
                        "Accept-Encoding: gzip, deflate\r\n" +
                        "Connection: keep-alive\r\n" +
                        "Referer: http://" + ip + "/index.sht?reqid=1&page=102&sub=10\r\n\r\n"; // nur X0 und X1

                    byte[] byData = System.Text.Encoding.ASCII.GetBytes(send);
                    // Same read loop as in SocketSendReceive, with an 18000-byte buffer and a 5000
                    // ms timeout instead of 100 ms.
                    byte[] rec = new byte[18000];

                    sock.Send(byData, byData.Length, SocketFlags.None);

                    int nBytes = 0;
                    string finalData = "";
                    sock.ReceiveTimeout = 5000;
                    do
                    {
                        nBytes = sock.Receive(rec, rec.Length, SocketFlags.None);
                        finalData += Encoding.ASCII.GetString(rec, 0, nBytes);
                        if (nBytes != 0)
                        {
                            if (rec[nBytes - 1] == 0x0A)
                            {
                                break;
                            }
                        }
                    } while (nBytes > 0);

                    System.Diagnostics.Debug.Print(finalData);

                    port_status_auswerten(finalData);

                    return finalData;
                }
                else return "-0";
            }
            catch
            {
                verbindung = false;
                close_socket();
                return "timeout";


            }


        }


        /// <summary>
        /// Same as hole_portstatus_only_x0_x1, but fetches sub=11 and uses a 10000-byte receive
        /// buffer.
        /// </summary>
        public string hole_portstatus_only_x2_x3(int device_id)
        {
            
            try
            {
                if (verbindung == true)
                {
                    string send = "";
                    if (device_id == 0) send = "GET /index.sht?reqid=1&page=100&sub=11 HTTP/1.1\r\n" +
                        "Host: " + ip + "\r\n" +
                         "User-Agent: Mozilla/5.0 (X11; Linux x86_64; rv:13.0) Gecko/20100101 Firefox/13.0\r\n" +
                        "Accept: text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8\r\n" +
                        "Accept-Language: de-de,de;q=0.8,en-us;q=0.5,en;q=0.3\r\n" +
                        "Accept-Encoding: gzip, deflate\r\n" +
                        "Connection: keep-alive\r\n" +
                        "Referer: http://" + ip + "/index.sht?reqid=1&page=100&sub=11\r\n\r\n"; // 100 = Cube 67 Standard Seite,nur X2 und X3
                    if (device_id == 1) send = "GET /index.sht?reqid=1&page=101&sub=11 HTTP/1.1\r\n" +
                        "Host: " + ip + "\r\n" +
                         "User-Agent: Mozilla/5.0 (X11; Linux x86_64; rv:13.0) Gecko/20100101 Firefox/13.0\r\n" +
                        "Accept: text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8\r\n" +
                        "Accept-Language: de-de,de;q=0.8,en-us;q=0.5,en;q=0.3\r\n" +
                        "Accept-Encoding: gzip, deflate\r\n" +
                        "Connection: keep-alive\r\n" +
                        "Referer: http://" + ip + "/index.sht?reqid=1&page=101&sub=11\r\n\r\n"; // nur X2 und X3
                    if (device_id == 2) send = "GET /index.sht?reqid=1&page=102&sub=11 HTTP/1.1\r\n" +
                        "Host: " + ip + "\r\n" +
                         "User-Agent: Mozilla/5.0 (X11; Linux x86_64; rv:13.0) Gecko/20100101 Firefox/13.0\r\n" +
                        "Accept: text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8\r\n" +
                        "Accept-Language: de-de,de;q=0.8,en-us;q=0.5,en;q=0.3\r\n" +
                        "Accept-Encoding: gzip, deflate\r\n" +
                        "Connection: keep-alive\r\n" +
                        "Referer: http://" + ip + "/index.sht?reqid=1&page=102&sub=11\r\n\r\n"; // nur X2 und X3

                    byte[] byData = System.Text.Encoding.ASCII.GetBytes(send);
                    byte[] rec = new byte[10000];

                    sock.Send(byData, byData.Length, SocketFlags.None);

                    int nBytes = 0;
                    string finalData = "";
                    sock.ReceiveTimeout = 5000;
                    do
                    {
                        nBytes = sock.Receive(rec, rec.Length, SocketFlags.None);
                        finalData += Encoding.ASCII.GetString(rec, 0, nBytes);
                        if (nBytes != 0)
                        {
                            if (rec[nBytes - 1] == 0x0A)
                            {
                                break;
                            }
                        }
                    } while (nBytes > 0);

                    System.Diagnostics.Debug.Print(finalData);

                    port_status_auswerten(finalData);

                    return finalData;
                }
                else return "-0";
            }
            catch
            {
                verbindung = false;
                close_socket();
                return "timeout";


            }


        }

        /// <summary>
        /// Extracts the eight channel values of X0, X1, X2 and X3 from an HTML reply into the
        /// matching state arrays. Nothing is returned and no exception leaves the method.
        /// </summary>
        private void port_status_auswerten(string http_antwort) 
        {
            try
            {


                for (int i = 0; i <= 7; i++)
                {
                    // Takes the text from the marker "X0:0" plus the channel number (e.g. "X0:03")
                    // up to the next "</tr>". A missing marker gives IndexOf -1, and Substring
                    // then throws, which ends this loop.
                    string portstatus = http_antwort.Substring(http_antwort.IndexOf("X0:0" + i.ToString()), http_antwort.IndexOf("</tr>", http_antwort.IndexOf("X0:0" + i.ToString())) - http_antwort.IndexOf("X0:0" + i.ToString()));
                    // Ten characters starting at "value=" fit exactly value="01". Removing value=
                    // and the quotes leaves 01; a shorter tail makes Substring throw.
                    string result = portstatus.Substring(portstatus.IndexOf("value="), 10);
                    result = result.Replace("value=", "");
                    result = result.Replace("\"", "");


                    // Only the exact text 01 counts as on; any other value, such as 00, stores
                    // false.
                    if (result == "01")
                        state_x0[i] = true;
                    else
                        state_x0[i] = false;

                }
            }
            catch { }

            // Each connector has its own try block. A reply that lacks the X2 and X3 rows stops
            // only those loops and leaves state_x2 and state_x3 unchanged. A failure partway
            // through a loop keeps the entries already written and leaves the rest at their old
            // values.
            try
            {


                for (int i = 0; i <= 7; i++)
                {
                    string portstatus = http_antwort.Substring(http_antwort.IndexOf("X1:0" + i.ToString()), http_antwort.IndexOf("</tr>", http_antwort.IndexOf("X1:0" + i.ToString())) - http_antwort.IndexOf("X1:0" + i.ToString()));
                    string result = portstatus.Substring(portstatus.IndexOf("value="), 10);
                    result = result.Replace("value=", "");
                    result = result.Replace("\"", "");


                    if (result == "01")
                        state_x1[i] = true;
                    else
                        state_x1[i] = false;

                }
            }
            catch { }


            try
            {


                for (int i = 0; i <= 7; i++)
                {
                    string portstatus = http_antwort.Substring(http_antwort.IndexOf("X2:0" + i.ToString()), http_antwort.IndexOf("</tr>", http_antwort.IndexOf("X2:0" + i.ToString())) - http_antwort.IndexOf("X2:0" + i.ToString()));
                    string result = portstatus.Substring(portstatus.IndexOf("value="), 10);
                    result = result.Replace("value=", "");
                    result = result.Replace("\"", "");


                    if (result == "01")
                        state_x2[i] = true;
                    else
                        state_x2[i] = false;

                }
            }
            catch { }

            try
            {


                for (int i = 0; i <= 7; i++)
                {
                    string portstatus = http_antwort.Substring(http_antwort.IndexOf("X3:0" + i.ToString()), http_antwort.IndexOf("</tr>", http_antwort.IndexOf("X3:0" + i.ToString())) - http_antwort.IndexOf("X3:0" + i.ToString()));
                    string result = portstatus.Substring(portstatus.IndexOf("value="), 10);
                    result = result.Replace("value=", "");
                    result = result.Replace("\"", "");


                    if (result == "01")
                        state_x3[i] = true;
                    else
                        state_x3[i] = false;

                }
            }
            catch { }
        }


        /// <summary>
        /// Brings one output to the wanted state. It reads the current state first and posts a
        /// change only when they differ, so repeating a call with the same state sends no POST.
        /// </summary>
        public void set_output(int X_port, int port_nr,  bool state,int device_id)
        {

            string device = "";
            // Ids 0, 1 and 2 map to pages 100, 101 and 102. Any other id leaves device empty, and
            // the request gets an empty page value.
            if (device_id == 0) device = "100";
            if (device_id == 1) device = "101";
            if (device_id == 2) device = "102";



            if (verbindung == false)
                

            {
                // The returned text is ignored. If the connect fails, the status read below
                // returns "-0", the arrays keep their old values, and no POST is sent because
                // verbindung stays false.
                open_socket();

                
                
            }

            if (X_port == 0)
            {

                // Refreshes state_x0 and state_x1 right before the comparison. If this read times
                // out, the connection is closed and the following SocketSendReceive returns "-0"
                // without sending.
                hole_portstatus_only_x0_x1(device_id);

                if (port_nr == 0)
                {
                    // Channel names run on from X0 to X1: the channel number is X_port * 8 +
                    // port_nr, so X0 port 3 is Channel0003 and X1 port 3 is Channel0011.
                    if (state_x0[port_nr] != state) SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0000.x=12&Channel0000.y=11");

                }
                if (port_nr == 1)
                {
                    if (state_x0[port_nr] != state) SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0001.x=10&Channel0001.y=7");

                }
                if (port_nr == 2)
                {
                    if (state_x0[port_nr] != state) SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0002.x=10&Channel0002.y=7");

                }
                if (port_nr == 3)
                {
                    if (state_x0[port_nr] != state) SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0003.x=6&Channel0003.y=11");

                }
                if (port_nr == 4)
                {
                    if (state_x0[port_nr] != state) SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0004.x=10&Channel0004.y=7");

                }
                if (port_nr == 5)
                {
                    if (state_x0[port_nr] != state) SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0005.x=10&Channel0005.y=7");

                }
                if (port_nr == 6)
                {
                    if (state_x0[port_nr] != state) SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0006.x=10&Channel0006.y=7");

                }
                if (port_nr == 7)
                {
                    if (state_x0[port_nr] != state) SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0007.x=10&Channel0007.y=7");
                }


            }

            // Only X_port 0 and 1 are handled. For 2 or 3, or a port_nr outside 0 to 7, nothing is
            // sent, but the socket is still closed and the flag below still set.
            if (X_port == 1)
            {
                hole_portstatus_only_x0_x1(device_id);

                if (port_nr == 0)
                {
                    if (state_x1[port_nr] != state)
                        SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0008.x=12&Channel0008.y=11");

                }
                if (port_nr == 1)
                {
                    if (state_x1[port_nr] != state)
                    SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0009.x=10&Channel0009.y=7");

                }
                if (port_nr == 2)
                {
                    if (state_x1[port_nr] != state)
                    SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0010.x=10&Channel0010.y=7");

                }
                if (port_nr == 3)
                {
                    if (state_x1[port_nr] != state)
                    SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0011.x=6&Channel0011.y=11");

                }
                if (port_nr == 4)
                {
                    if (state_x1[port_nr] != state)
                    SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0012.x=10&Channel0012.y=7");

                }
                if (port_nr == 5)
                {
                    if (state_x1[port_nr] != state)
                        SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0013.x=10&Channel0013.y=7");

                }
                if (port_nr == 6)
                {
                    if (state_x1[port_nr] != state)
                    SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0014.x=10&Channel0014.y=7");

                }
                if (port_nr == 7)
                {
                    if (state_x1[port_nr] != state)
                        SocketSendReceive("reqid=1&page=" + device + "&sub=10&type=6&Channel0015.x=10&Channel0015.y=7");
                }

                



            }
            // Reached on every path, so a connection that was open before this call is closed
            // afterwards too.
            close_socket();

            // Raised after each output change; set_cube_free is the counterpart that lowers it.
            this.Hauptfenster.cube_aktualisieren = true;

        }
        /// <summary>
        /// Returns one cached channel state, optionally re-reading it from the device first. X_port
        /// outside 0 to 3 returns false; a port_nr outside 0 to 7 throws IndexOutOfRangeException.
        /// </summary>
        public bool get_port_status(int X_port, int port_nr, bool refresh,int device)
        {

            if (refresh == true) 
            {
                // All four arrays are cleared before reading. If the read fails, every channel
                // then reports false, not its last known value.
                for (int i = 0; i <= 7; i++)
                    {
                    state_x0[i] = false;
                    state_x1[i] = false;
                    state_x2[i] = false;
                    state_x3[i] = false;
                    }



            }
                
            if ((refresh == true) && (verbindung == true))
            {

              
                // X0 and X1 are read for every device; X2 and X3 are added for device ids other
                // than 0. Both reads share the open connection, and if the first one fails, the
                // second returns "-0".
                hole_portstatus_only_x0_x1(device); 
                if (device != 0) hole_portstatus_only_x2_x3(device); //wenn Gerät ein Cube 20 ist
            }
            else if ((refresh == true) && (verbindung == false))
            {
                // Opens the connection when it is closed; the reads that follow are the same as in
                // the branch above.
                open_socket();
               
                hole_portstatus_only_x0_x1(device); //Verbindung öffnen und dann bestimmte USeiten je nach Device holen
                if (device != 0) hole_portstatus_only_x2_x3(device);
            }

            // Runs even when refresh is false, so a plain cached lookup also closes an open
            // connection and raises cube_aktualisieren.
            close_socket();
            this.Hauptfenster.cube_aktualisieren = true;



            if (X_port == 0) return state_x0[port_nr];
            else if (X_port == 1) return state_x1[port_nr];
            else if (X_port == 2) return state_x2[port_nr];
            else if (X_port == 3) return state_x3[port_nr];

            else return false;
        }


        /// <summary>
        /// Each set_output call below opens its own connection, reads the status and closes again,
        /// so the reset takes one connect round per channel.
        /// </summary>
        public void output_reset()
        {
            // Also applies when output_reset is called directly before any connect: the automatic
            // reset in a later open_socket is then skipped.
            first_run = false;

          
            
                // Aufgezähltes Ergebnis bedeutet: Ergebnis, was ich bei Holen der FAT50-003 Betriebsanleitung von den IO-Port-Errormeldungen bekam
                set_output(1, 0, false, 2);//  Meldung00 (Port0) error f Gruppe 2, wenn false , Error was nicht ganz klar ist.  
                set_output(1, 1, false, 2);// Meldung 1, ´Fußschalter aktiv´
                set_output(1, 2, false, 2);// Meldung 2 Falschbestückung
                set_output(1, 3, false, 2);//Fremdstrom (nach Aussetzimer 1 sek)
                set_output(1, 4, false, 2);//  mindestens ein Slot ist nicht mit Pin verbunden
                set_output(1, 6, false, 2);// Meldung 6
                set_output(1, 7, false, 2);//Zeitüberschreitung
                set_output(1, 5, false, 2);//Deckel/Schutztür nicht geschlossen

                // Both groups target device 2, X1 before X0. Each call only posts when the freshly
                // read state is true, so channels already off cause no change request.
                set_output(0, 0, false, 2);//  Meldung00 (Port0) error f Gruppe 2, wenn false , Error was nicht ganz klar ist.
                set_output(0, 1, false, 2);// Meldung 1
                set_output(0, 2, false, 2);// Meldung 2
                set_output(0, 3, false, 2);//Meldung 3
                set_output(0, 4, false, 2);// Meldung 4
                set_output(0, 6, false, 2);// Meldung 6
                set_output(0, 7, false, 2);// Meldung 7
                set_output(0, 5, false, 2);// Meldung 5

           
            
            
        }

        /// <summary>
        /// Lowers cube_aktualisieren, then blocks the calling thread until the main window clears
        /// cube_check_laeuft. It always returns true.
        /// </summary>
        public bool set_cube_free()
        {
            this.Hauptfenster.cube_aktualisieren = false;
            // Polls every 10 ms with no time limit, so the call never returns while
            // cube_check_laeuft stays true.
            while (this.Hauptfenster.cube_check_laeuft == true)
            {
                System.Threading.Thread.Sleep(10);
            }

            return true;

            
        }





    }
}
