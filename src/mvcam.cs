/*
 * Drives a camera through the mv.impact.acquire library to take a series of frames at rising
 * exposure times, then judges configured LED points on those frames by colour. connect_device
 * opens the device and fills the capture queue, and get_singel_image_erweitert takes one frame
 * with the dark settings file and then one frame per exposure step into image_buffers. farbe picks
 * for each point a frame that is bright but not saturated and classifies its circle average as
 * red, green, yellow, lit or dark. The check_farbe overloads compare that result with the target
 * colour stored for the point. Point lists, exposure ranges and LED test lists are kept in text
 * files next to each test file, and full_auto_farbe runs the whole chain for one file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using mv.impact.acquire;
using System.Threading;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace Switch_Pruefsoftware
{
    /// <summary>
    /// Keeps per-camera state between calls: the open device, the capture interface, the captured
    /// buffers, their size and the loaded point list. Capture must run before building pictures or
    /// checking colours.
    /// </summary>
    public class mvcam
    {

        /// <summary>
        /// Main form that owns this object. lade_config reads its config_dir, not the config_dir
        /// field of this class.
        /// </summary>
        private frm_pruefsystem Hauptfenster;

        /// <summary>
        /// Static switch for the error message boxes in getDevice, set_settings and connect_device;
        /// nothing in this class sets it, so those boxes stay hidden.
        /// </summary>
        private static bool infos = false;

        private mv.impact.acquire.Device Kamera;

        public int radius = 14;
        /// <summary>
        /// Height and width of the last frame accepted by hole_bild; get_RGB, baue_bild and the
        /// circle average index every buffer with these.
        /// </summary>
        public int height;
        public int width;

        /// <summary>
        /// Ratio thresholds for farbe: red needs r above g times rot, green needs g above r times
        /// gruen.
        /// </summary>
        public double rot = 2.7;
        public double gruen = 2.4;
        public double gelb = 0;
        /// <summary>
        /// Brightness floor in farbe: with a "nur Licht" target, all three channel averages must
        /// reach this value.
        /// </summary>
        public double licht = 5;
        /// <summary>
        /// Darkness ceiling: when all three channel averages are at or below it, farbe reports
        /// "kein Licht" whatever else matched.
        /// </summary>
        public double klicht = 4;

        /// <summary>
        /// Frame taken with the kamera-dunkel.xml settings before the exposure series; index -1 in
        /// baue_bild and the circle average selects it.
        /// </summary>
        private byte[] bild_buffer;
        /// <summary>
        /// One frame per exposure step, in rising exposure order, so index 0 is the darkest; farbe
        /// relies on this order when it steps back.
        /// </summary>
        private List<byte[]> image_buffers;

        /// <summary>
        /// Each entry is a text line "x;y;target colour;name", as read from and written to the
        /// point file.
        /// </summary>
        private ListBox points = new ListBox();
        /// <summary>
        /// Filled by the ListView overload of check_farbe in the same order as points, "1" for
        /// match and "0" for mismatch; aktu_bild_kreise reads them by point index.
        /// </summary>
        private ListBox points_status = new ListBox();
        private ListBox points_name = new ListBox();
        /// <summary>
        /// Lines of led_test.shsw, replaced on each load.
        /// </summary>
        private List<string> led_test_auswahl = new List<string>();

        /// <summary>
        /// The picture built from the middle frame of the series; aktu_bild_kreise copies it to
        /// draw rings on.
        /// </summary>
        private Bitmap roh_Bitmap;

        /// <summary>
        /// Current exposure time in microseconds; 0 means the next set_settings call starts the
        /// series at the minimum.
        /// </summary>
        private double expose_value = 0;

        /// <summary>
        /// Exposure range as (minimum, maximum, multiplier); each step adds minimum times
        /// multiplier.
        /// </summary>
        private Tuple<int, int, double> Expose;

        /// <summary>
        /// Capture interface created in connect_device after the device opens; every capture and
        /// settings call goes through it.
        /// </summary>
        private FunctionInterface fi = null;

        private string ConfigDatei = null;

        /// <summary>
        /// Base path for the images written by save_image; set by full_auto_farbe.
        /// </summary>
        private string bildpunkt_file = "";
        
        private string config_dir = "";

        /// <summary>
        /// True after connect_device opened the device; a second connect then only refills the
        /// queue.
        /// </summary>
        private bool verbunden = false;

        /// <summary>
        /// Retry count per exposure step, listed by show_msg_trys.
        /// </summary>
        private ListBox trys_list;

        /// <summary>
        /// Loads the LED thresholds at once, so they are set before any capture.
        /// </summary>
        public mvcam(frm_pruefsystem Hauptfenster, string config_dir)
        {
            LibraryPath.init();
            this.config_dir = config_dir;
            this.Hauptfenster = Hauptfenster;
            lade_config();
        }


        private void lade_config()
        {
            try
            {
                // Any failure here, such as a missing file, a short file or an unparsable number,
                // goes to the catch, which keeps the values parsed so far.
                string[] config_all = System.IO.File.ReadAllLines(Hauptfenster.config_dir + "led_config_all.shsw");

                string[] config_radius = config_all[0].Split(';');
                // Convert.ToInt16 rejects values outside the short range, which also falls through
                // to the catch.
                radius = Convert.ToInt16(config_radius[1]);

                string[] config_rot = config_all[1].Split(';');
                rot = Convert.ToDouble(config_rot[1]);

                string[] config_gruen = config_all[2].Split(';');
                gruen = Convert.ToDouble(config_gruen[1]);

                string[] config_licht = config_all[4].Split(';');
                licht = Convert.ToDouble(config_licht[1]);

                string[] config_klicht = config_all[5].Split(';');
                klicht = Convert.ToDouble(config_klicht[1]);
            }
            catch
            {
                // When the file is missing or unreadable, a default file is written. Its values
                // use a comma decimal separator and are parsed with the current culture on the
                // next read.
                string[] outStrArray = new string[6];

                outStrArray[0] = "Radius;14;";
                outStrArray[1] = "Rot;2,7;";
                outStrArray[2] = "Grün;2,4;";
                outStrArray[3] = "Gelb;";
                outStrArray[4] = "nur Licht;5;";
                outStrArray[5] = "Kein Licht;4;";

                System.IO.File.WriteAllLines(Hauptfenster.config_dir + "led_config_all.shsw", outStrArray);
            }
        }

        /// <summary>
        /// Returns the device at the given index, or null when none is attached, the index is not
        /// below the device count, or the library throws.
        /// </summary>
        private static mv.impact.acquire.Device getDevice(int Device_number, bool refresh)//abrufen des einzustellenden Geräte
        {
            try
            {
                // Rescans the attached devices only on request; otherwise the cached device list
                // is used.
                if(refresh)mv.impact.acquire.DeviceManager.updateDeviceList();

                int cnt = mv.impact.acquire.DeviceManager.deviceCount;

                if (cnt == 0)
                {
                    if(infos)MessageBox.Show("No MATRIX VISION device found!", "Device", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                else if (!(Device_number < cnt))
                {
                    // Example: with one device attached, index 1 is rejected here and only index 0
                    // is returned.
                    if(infos)MessageBox.Show("Ungültiges Device gewählt!", "Device", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                else 
                {
                    return DeviceManager.getDevice(Device_number);
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Advances the exposure by one step and writes it to the camera; returns false when the
        /// new value leaves the range, which ends the capture loop.
        /// </summary>
        private bool set_settings(mv.impact.acquire.Device device)//Einstellungen der Kamera auf Aufnahmeanfang
        {
            try
            {
                int min = Expose.Item1;
                int max = Expose.Item2;

                // Example with min 10000, max 1000000 and multiplier 10: 10000, 110000, 210000 up
                // to 910000, ten steps; the next value, 1010000, is above max and ends the series.
                if (expose_value == 0)expose_value = min;
                    else expose_value += (min * Expose.Item3);

                
                // A multiplier of zero or less keeps the value at or below its old one, so the
                // range check alone never ends the series; the 100-frame cap in
                // get_singel_image_erweitert does.
                if (expose_value <= max && expose_value >= min)
                {
                    CameraSettingsBlueFOX cset = new CameraSettingsBlueFOX(device);
                    cset.expose_us.write(Convert.ToInt32(expose_value));
  
                    cset.expose_us.write(Convert.ToInt32(expose_value));//einstellen der Lightparameter

                    // Gives the camera time to apply the new exposure before the next frame is
                    // requested.
                    Thread.Sleep(100);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Loads a settings file into the device through the capture interface; false when the file
        /// is absent or loading throws.
        /// </summary>
        private bool set_settings(mv.impact.acquire.Device device, string filename)
        {
            try
            {
                if (!System.IO.File.Exists(filename))
                {
                    if(infos)MessageBox.Show("Config von Kamera nicht gefunden");
                    return false;
                }
                else
                {
                    fi.loadSetting(filename, TStorageFlag.sfFile, TScope.sUser);
                    Thread.Sleep(100);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
        
        /// <summary>
        /// Queues one request less than the interface holds; hole_bild adds one more per call
        /// before waiting, so the queue never overflows.
        /// </summary>
        private void fuelle_capturequeue(mv.impact.acquire.Device Kamera)//einlesen des Speicherstandes bzw abrufen des Kamerastandes
        {
            int requestCnt = fi.requestCount;
            {
                int i = 0;
                for (i = 0; i < requestCnt - 1; i++)
                {
                    fi.imageRequestSingle();
                }
            }
        }
        
        
        /// <summary>
        /// Queues one request, waits for a result and copies it out as a 4-bytes-per-pixel buffer;
        /// returns null on timeout, an invalid or failed request, or a size mismatch.
        /// </summary>
        private byte[] hole_bild(mv.impact.acquire.Device Kamera, bool info, bool discon, int trys)
        {
            // The wait grows with the retry count: trys 0 waits 500 ms, trys 4 waits 2500 ms.
            int hole_timeout = 500*(trys+1);

            int requestNr = -1;

            fi.imageRequestSingle();

            // wait for results from the default capture queue
            requestNr = fi.imageRequestWaitFor(hole_timeout);
            
            //check if queue is valid
            mv.impact.acquire.Request requestResult = fi.isRequestNrValid(requestNr) ? fi.getRequest(requestNr) : null;
            
            // if request isnt null and contains valid data then compose result
            if (requestResult != null)
            {
                if (requestResult.isOK)
                {
                    try
                    {
                        // Four bytes per pixel; a 640 by 480 frame needs 1228800 bytes, and any
                        // other reported size is not copied.
                        int buff_size = requestResult.imageWidth * requestResult.imageHeight * 4;
                        byte[] img = new byte[buff_size];
                        if (buff_size == requestResult.imageSize)
                        {
                            Marshal.Copy(requestResult.imageData, img, 0, buff_size);
                            
                            // Stored only after a successful copy, so the size fields always
                            // describe the last accepted frame.
                            height = requestResult.imageHeight;
                            width = requestResult.imageWidth;

                            if(info)MessageBox.Show("Bild wurde erfolgreich abgeholt", "Bildstatus", MessageBoxButtons.OK, MessageBoxIcon.Information);

                            // Closing the device here happens before the unlock below.
                            if (discon) disconnect();
                            //unlock request
                            fi.imageRequestUnlock(requestNr);
                            fi.imageRequestReset(requestNr);
                            return img;
                        }
                    }
                    catch
                    {
                        if(info)MessageBox.Show("Fehler beim Abholen des Bildes", "Bildstatus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        disconnect();
                        return null;
                    }
                }
                // A request with an error or another buffer size goes back to the queue as well.
                fi.imageRequestUnlock(requestNr);
                fi.imageRequestReset(requestNr);
            }
            return null;
        }
        

        /// <summary>
        /// Opens the camera at the given index unless it is already open, creates the capture
        /// interface and fills the queue; false when no device is found or opening throws.
        /// </summary>
        public bool connect_device(int Kamera_number, string config_datei, bool refresh)//einstellen des Geräte & Aufnahme des Kamerastandes
        {
            ConfigDatei = config_datei;
            // A second call with an open device skips opening and only refills the capture queue.
            if (!verbunden)
            {
                LibraryPath.init();
                Thread.Sleep(1000);

                Kamera = getDevice(Kamera_number, refresh);
                if (Kamera == null)
                    return false;
                else
                {
                    try
                    {
                        // Closing first lets open succeed when the device was left open.
                        Kamera.close();
                        Kamera.open();
                        verbunden = true;
                        
                        // Created only after open succeeds; the capture methods need it.
                        fi = new mv.impact.acquire.FunctionInterface(Kamera);
                    }
                    catch (ImpactAcquireException exc)
                    {
                        if(infos)MessageBox.Show("Fehler beim öffnen des Device \n Fehler: " + exc.Message, "Device Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        verbunden = false;
                        return false;
                    }
                }
            }
            // Runs on every successful call, so the queue is refilled before each capture series.
            fuelle_capturequeue(Kamera);
            return true;
        }
        
        /// <summary>
        /// Takes the dark-settings frame into bild_buffer, optionally retries it, then captures one
        /// frame per exposure step into image_buffers.
        /// </summary>
        public byte[] get_singel_image_erweitert(bool info, bool discon, bool vorschau)//Aufnahme des Ersten Bildes
        {
            // Loads the dark settings before the single frame; the exposure series later sets only
            // the exposure time.
            set_settings(Kamera, config_dir + "kamera-dunkel.xml");
            bild_buffer = null;
            bild_buffer = hole_bild(Kamera, info, false, 0);
            
            // Pauses before the exposure series starts.
            Thread.Sleep(1000);

            trys_list = new ListBox();
            int trys = 0;

            // In preview mode the dark frame is taken again and retried until one arrives.
            if (vorschau)//Aufnahme ergänzender Bilder, wenn nur zur Vorschau genutzt
            {
                set_settings(Kamera, config_dir + "kamera-dunkel.xml");
                bild_buffer = null;
                bild_buffer = hole_bild(Kamera, info, false, trys);
                // Gives up with null after ten retries without a frame.
                while (bild_buffer == null)
                {
                    bild_buffer = hole_bild(Kamera, info, false, trys);
                    trys++;
                    Thread.Sleep(100);

                    // trys counts retries; the first attempt above does not count.
                    if (trys == 10)
                    {
                        return null;
                    }
                }
                
                Thread.Sleep(1000);
            }

            trys = 0;

            // A new list each call, so frames from an earlier series are dropped.
            image_buffers = new List<byte[]>();

            int i = 0;

            // Each pass sets the next exposure and takes one frame; the loop ends when the
            // exposure leaves its range or after 100 frames.
            while (set_settings(Kamera))
            {
                trys = 0;
                

                Thread.Sleep(50);

                byte[] buffer = hole_bild(Kamera, info, false, trys);

                // Retries a missing frame; the timeout in hole_bild grows with trys.
                while(buffer == null)
                {
                    Thread.Sleep(100);

                    buffer = hole_bild(Kamera, info, false, trys);
                    trys++;

                    // After five failed retries it waits 750 ms and retries once more; if that
                    // sixth retry also fails the whole series returns null.
                    if (trys >= 5 && buffer == null)
                    {
                            Thread.Sleep(750);

                            // continue here goes back to the retry loop, not to the next exposure
                            // step.
                            if (trys == 5)
                            {
                                continue;
                            }
                            else
                            {
                                if (info) show_msg_trys(true);
                                return null;
                            }
                    }
                }

                // trys_list gets one entry per stored frame, in the same order as image_buffers.
                image_buffers.Add(buffer);
                trys_list.Items.Add(trys.ToString());
                
                i++;
                // Caps the series at 100 frames when the exposure range alone would allow more.
                if (i >= 100)
                {
                    break;
                }
            }


            if (discon) disconnect();

            
            if (info) show_msg_trys(false);

            // Preview returns the dark frame; otherwise it returns the darkest frame of the
            // series, which is expected to exist.
            if (vorschau)
            {
                return bild_buffer;
            }
            else
            {
                return image_buffers[0];
            }            
        }

        /// <summary>
        /// Lists the retry count for each stored exposure frame, headed by an error text when
        /// fehler is true.
        /// </summary>
        public void show_msg_trys(bool fehler = true)//Versuche zur Belichtung
        {
            string msg = "";
            for (int i = 0; i < trys_list.Items.Count; i++)
            {
                msg += "Belichtungszeit_" + i.ToString() + ": " + trys_list.Items[i].ToString() + " \n";
            }
            if(fehler)MessageBox.Show("Konnte nicht genügend Bilder abholen, neuer Versuch! \n\n" + msg, "Interner Fehler", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else MessageBox.Show(msg, "Information");
        }

        /// <summary>
        /// Same as get_singel_image_erweitert with identical arguments.
        /// </summary>
        public byte[] get_singel_image(bool info, bool discon, bool vorschau)//Aufnahme des Einzelbildes
        {
            return get_singel_image_erweitert(info, discon, vorschau);
        }

        //baut aus dem byte array ein Bitmap
        public Bitmap baue_bild(int images_buf)
        {
            // Uses the size of the last captured frame; a buffer of another size gives black for
            // every pixel the read cannot reach.
            Bitmap mod_Bitmap = new Bitmap(width, height);

            for (int x = 0; x < mod_Bitmap.Width; x++)
            {
                for (int y = 0; y < mod_Bitmap.Height; y++)
                {
                    if(images_buf != -1)mod_Bitmap.SetPixel(x, y, get_Color(image_buffers[images_buf], x, y, width, height));
                    else mod_Bitmap.SetPixel(x, y, get_Color(bild_buffer, x, y, width, height));
                }
            }

            // Only the middle frame becomes roh_Bitmap; with 10 frames that is index 5, which
            // aktu_bild_kreise then draws on.
            if(images_buf == image_buffers.Count / 2)roh_Bitmap = mod_Bitmap;

            // Every built picture is also written to the configuration folder under its buffer
            // index, -1 for the dark frame.
            mod_Bitmap.Save(config_dir + "LED_TEST"+images_buf.ToString()+".jpg");
            return mod_Bitmap;
        }

        /// <summary>
        /// Writes each series frame as bildpunkt_file_i.jpg and the dark frame as
        /// bildpunkt_file.jpg; each frame is built through baue_bild and so also written to the
        /// configuration folder.
        /// </summary>
        public bool save_image()//speichern des bildes
        {
            for(int i = 0; i < image_buffers.Count; i++)
            {
                Bitmap bild = baue_bild(i);
                bild.Save(bildpunkt_file + "_" + i.ToString() + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
                // The middle image stays in use as roh_Bitmap.
                if (bild != roh_Bitmap) bild.Dispose();
            }

            // The dark frame picture is disposed at once because nothing keeps it.
            using (Bitmap bild = baue_bild(-1)) bild.Save(bildpunkt_file + ".jpg", System.Drawing.Imaging.ImageFormat.Jpeg);

            return true;
        }

        //Holt die Farbe vom Buffer
        private Color get_Color(byte[] bild, int x, int y, int breite, int hoehe)
        {
            try
            {
                // Bytes are stored blue, green, red per pixel; example width 640, x 2, y 1: base
                // 2568, so red is at 2570.
                return Color.FromArgb(bild[4 * breite * y + 4 * x + 2], bild[4 * breite * y + 4 * x + 1], bild[4 * breite * y + 4 * x]);
            }
            catch
            {
                // An out-of-range index yields the default colour, which is black with zero alpha.
                return new Color();
            }
        }

        //gibt den R, G und B Anteil des Bildes für x und y zurück
        private Tuple<int, int, int> get_RGB(byte[] bild, int x, int y)
        {
            try
            {
                // Uses the width field of the last captured image, so every buffer must share that
                // size. Out-of-range reads return null.
                int r = bild[4 * width * y + 4 * x + 2];
                int g = bild[4 * width * y + 4 * x + 1];
                int b = bild[4 * width * y + 4 * x];
                return new Tuple<int, int, int>(r, g, b);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Integer mean colour of the pixels in a circle around (x, y), taken from the series frame
        /// with the given index or from the dark frame for -1.
        /// </summary>
        public Color get_kreis_farbmittelwert(int x, int y, int radius, int images_buffer)//Get color avarage
        {
            int i;
            int j, r, g, b, n;
            r = g = b = n = 0;
            // Averages only the pixels strictly inside the circle and inside the picture. The loop
            // bounds exclude the row y + radius and the column x + radius.
            for (i = y - radius; i < y + radius; i++)
            {
                for (j = x - radius; j < x + radius; j++)
                {
                    // Example radius 14: the loop spans 28 by 28 pixels and counts a pixel when
                    // its squared distance to the centre is below 196.
                    if ((j - x) * (j - x) + (i - y) * (i - y) < radius * radius && j >= 0 && i >= 0 && j < width && i < height)
                    {
                        if (images_buffer != -1)
                        {
                            r += get_RGB(image_buffers[images_buffer], j, i).Item1;
                            g += get_RGB(image_buffers[images_buffer], j, i).Item2;
                            b += get_RGB(image_buffers[images_buffer], j, i).Item3;
                            n++;
                        }
                        else
                        {
                            r += get_RGB(bild_buffer, j, i).Item1;
                            g += get_RGB(bild_buffer, j, i).Item2;
                            b += get_RGB(bild_buffer, j, i).Item3;
                            n++;
                        }
                    }
                }
            }
            // A circle wholly outside the picture has no pixels and gives the default colour,
            // whose channels are all 0.
            if (n == 0)
            {
                return new Color();
            }
            else
            {
                // Integer division truncates; a sum of 1000 over 3 pixels gives 333.
                return Color.FromArgb(r / n, g / n, b / n);
            }
        }

        /// <summary>
        /// Adds a point with an empty target colour and the name "no name", unless a point lies
        /// near it, in which case that point is removed instead, so a second click at a spot
        /// toggles it off.
        /// </summary>
        public void new_point(int x, int y)
        {
            // Format matches the point file: x;y;target colour;name.
            string point = x.ToString() + ";" + y.ToString() + ";;no name";
            if(!double_point(x,y))points.Items.Add(point);
        }

        /// <summary>
        /// Removes every point whose x and y both lie within radius of (x, y), a square, not a
        /// circle; returns whether any were removed.
        /// </summary>
        private bool double_point(int x, int y)
        {
            bool double_p = false;

            for (int i = 0; i < points.Items.Count; i++)
            {
                int x_comp = get_koord_point(i).Item1;
                int y_comp = get_koord_point(i).Item2;

                decimal p1 = x_comp - x;
                decimal p2 = y_comp - y;
                ushort abs_x = (ushort)Math.Abs(p1);
                ushort abs_y = (ushort)Math.Abs(p2);

                // Example radius 14: a point at 100;100 and a click at 110;95 differ by 10 and 5,
                // so the point is removed.
                if (abs_x <= radius && abs_y <= radius)
                {
                    // The index steps back after removing at i, so the following entry is checked too.
                    points.Items.RemoveAt(i);
                    i--;
                    double_p = true;
                }
            }

            return double_p;
        }

        /// <summary>
        /// Parses fields 0 and 1 of a point line; values outside the short range throw.
        /// </summary>
        private Tuple<int, int> get_koord_point(int Points_index)
        {
            string[] point = points.Items[Points_index].ToString().Split(';');

            int x = Convert.ToInt16(point[0]);
            int y = Convert.ToInt16(point[1]);

            return new Tuple<int,int>(x, y);
        }

        /// <summary>
        /// Target colour field; throws when a line has fewer than three fields.
        /// </summary>
        private string get_soll_farbe_point(int Points_index)
        {
            string[] point = points.Items[Points_index].ToString().Split(';');
            return point[2];
        }

        /// <summary>
        /// Name field, or "no name" when the line has no fourth field.
        /// </summary>
        private string get_name_point(int Points_index)
        {
            try
            {
                string[] point = points.Items[Points_index].ToString().Split(';');
                return point[3];
            }
            catch
            {
                return "no name";
            }
        }

        //Lädt datei dynamisch 
        public bool lade_config_list(string file)//lade ablage der konfigiruation
        {
            try
            {
                string[] config_retaure = null;
                // Cleared first, so a missing file leaves an empty point list.
                points.Items.Clear();
                if (File.Exists(file))
                {
                    config_retaure = System.IO.File.ReadAllLines(file);
                    points.Items.AddRange(config_retaure);
                }

                // The single bar evaluates all three parts, so the LED test list and the exposure
                // range are loaded even when the point file is missing; any missing file gives
                // false.
                if (!lade_led_test_auswahl() | !lade_config_expose(file) | !File.Exists(file)) { return false; }
                else { return true; }
            }
            catch
            {
                // Any exception, such as a read error, leaves the point list empty.
                points.Items.Clear();
                return false;
            }
        }

        /// <summary>
        /// Replaces the LED test list with the lines of led_test.shsw; false when the file is
        /// missing.
        /// </summary>
        private bool lade_led_test_auswahl()//lade LED Test Suchliste
        {
            string[] config_test = null;
            led_test_auswahl.Clear();
            if (File.Exists(config_dir + "led_test.shsw"))
            {
                config_test = System.IO.File.ReadAllLines(config_dir + "led_test.shsw");
                led_test_auswahl.AddRange(config_test);
                return true;
            }
            else
            {
                return false;
            }
        }

        private bool save_led_test_auswahl(List<string> led_tests)
        {
            try
            {
                string[] ldt = new string[led_tests.Count];

                for(int i = 0; i < led_tests.Count; i++)
                {
                    ldt[i] = led_tests[i];
                }

                System.IO.File.WriteAllLines(config_dir + "led_test.shsw", ldt);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Sets the range only; the running exposure value is not reset, so the next series starts
        /// at min only when expose_value is 0.
        /// </summary>
        public bool set_expose(int min, int max, double inc)//Angabe der Belichtungszeit
        {
            Expose = new Tuple<int,int, double>(min, max, inc);
            return true;
        }

        /// <summary>
        /// Resets the exposure series and reads "min;max;multiplier" from the file with ".expose"
        /// appended.
        /// </summary>
        private bool lade_config_expose(string file)//lade .expose aus der Belichtungszeit nach Programmbeginn
        {
            // Reset even when reading fails, so the next series always starts at the minimum.
            expose_value = 0;

            try
            {
                string config_expose = System.IO.File.ReadAllText(file + ".expose");
                string[] config = config_expose.Split(';');

                Expose = new Tuple<int,int, double>(Convert.ToInt32(config[0]), Convert.ToInt32(config[1]), Convert.ToDouble(config[2]));

                return true;
            }
            catch
            {
                // Fallback range when the file is missing or malformed; the false result still
                // lets lade_config_list report the failure.
                Expose = new Tuple<int,int, double>(10000, 1000000, 10);
                return false;
            }
        }

        /// <summary>
        /// Returns the list object itself, so later loads change what a caller holds.
        /// </summary>
        public List<string> get_led_tets()
        {
            return led_test_auswahl;
        }

        /// <summary>
        /// Range currently in use, either loaded, set by set_expose or the fallback.
        /// </summary>
        public Tuple<int, int, double> get_expose()
        {
            return Expose;
        }

        private bool save_config_toleranzen(string file, int r, int g, int b)
        {
            try
            {
                string toleranzen = r.ToString() + ";" + g.ToString() + ";" + b.ToString();
                System.IO.File.WriteAllText(file + ".tol", toleranzen);

                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool save_config_expose(string file, int min, int max, double inc)
        {
            try
            {
                string belichtung = min.ToString() + ";" + max.ToString() + ";" + inc.ToString();
                System.IO.File.WriteAllText(file + ".expose", belichtung);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Writes the point list with defaults filled in, the LED test list and the exposure range,
        /// then reloads all three from disk so memory matches the files.
        /// </summary>
        public bool save_config_list(string file, int expose_min, int expose_max, double expose_inc, List<string> led_tests)//config für den schaltschrank speichern
        {
            ListBox punkte = new ListBox();

            for (int i = 0; i < points.Items.Count; i++)
            {
                string name = get_name_point(i);
                string farbe = get_soll_farbe_point(i);
                // An empty name becomes the 0-based index and an empty target becomes "nur Licht";
                // the "no name" of new points is not empty and stays.
                if (name == "") name = i.ToString();
                if (farbe == "") farbe = "nur Licht";
                Tuple<int, int> koord = get_koord_point(i);

                string text = koord.Item1.ToString() + ";" + koord.Item2.ToString() + ";" + farbe + ";" + name;
                punkte.Items.Add(text);
            }

            try
            {
                string[] config = new string[punkte.Items.Count];

                for (int i = 0; i < punkte.Items.Count; i++)
                {
                    config[i] = punkte.Items[i].ToString();
                }

                System.IO.File.WriteAllLines(file, config);

                if (!save_led_test_auswahl(led_tests)) return false;
                if (!save_config_expose(file, expose_min, expose_max, expose_inc)) return false;
                
                // Reloading also resets the exposure value to 0 through lade_config_expose.
                lade_config_list(file);
                lade_led_test_auswahl();
                lade_config_expose(file);

                return true;
            }
            catch
            {
                return false;
            }
        }

        public Bitmap get_roh_bild()
        {
            return roh_Bitmap;
        }

        public int get_bild_count()
        {
            return image_buffers.Count;
        }

        /// <summary>
        /// Copies roh_Bitmap and draws a white ring at each point; with zeige_fehler it adds a
        /// green or red ring and label from the last ListView check and an outer white ring.
        /// </summary>
        public Bitmap aktu_bild_kreise(bool zeige_fehler)
        {
            Color weis = Color.FromArgb(255, 255, 255, 255);
            Color gruen = Color.FromArgb(255, 0, 255, 0);
            Color rot = Color.FromArgb(255, 255, 0, 0);

            // Needs roh_Bitmap from baue_bild at the middle index; the copy keeps roh_Bitmap
            // itself unmarked.
            Bitmap mod_bild = new Bitmap(roh_Bitmap);

            for (int i = 0; i < points.Items.Count; i++)
            {
                    int x = get_koord_point(i).Item1;
                    int y = get_koord_point(i).Item2;
                    male_kreis(mod_bild, x, y, radius, weis);
                    if (zeige_fehler)
                    {
                        // points_status and points_name are indexed like points, so check_farbe
                        // with the ListView must have run on the same point list.
                        if (points_status.Items[i].ToString() == "1")
                        {
                            male_kreis(mod_bild, x, y, radius + 1, gruen);
                            schreibeNr(mod_bild, x, y, gruen, (i + 1).ToString(), points_name.Items[i].ToString());
                        }
                        else if (points_status.Items[i].ToString() == "0")
                        {
                            male_kreis(mod_bild, x, y, radius + 1, rot);
                            schreibeNr(mod_bild, x, y, rot, (i + 1).ToString(), points_name.Items[i].ToString());
                        }
                        else male_kreis(mod_bild, x, y, radius + 1, weis);
                        
                        // Three rings from radius to radius + 2 give a border around the status
                        // colour.
                        male_kreis(mod_bild, x, y, radius + 2, weis);
                    }
            }

            return mod_bild;
        }

        /// <summary>
        /// Draws the 1-based point number, and the name if it has one, centred above and left of
        /// the circle.
        /// </summary>
        private void schreibeNr(Bitmap bild, int x, int y, Color Farbe, string Nr, string Name)
        {
            Bitmap measure_bild = new Bitmap(1, 1);
            Graphics measure_graphic = Graphics.FromImage(measure_bild);
            // Only the name is measured, not the "number - name" text drawn below.
            Font schrift = new Font("Thaoma", 12, FontStyle.Bold);
            SizeF size = measure_graphic.MeasureString(Name, schrift);

            Graphics g = Graphics.FromImage(bild);

            SolidBrush brush = new SolidBrush(Farbe);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // Without a name a 30-pixel box holds the number alone.
            if(Name == "")g.DrawString(Nr, schrift, brush, new RectangleF(x - radius - 7, y - radius - 23, 30, 30), stringFormat);

            else
            {
                // The box is moved left by half the name width and widened by it, so the centred
                // text stays roughly over the point.
                g.DrawString(Nr + " - " + Name, schrift, brush, new RectangleF(x - radius - 7 - (size.Width/2), y - radius - 23, 40 + size.Width, 30), stringFormat);
            }
            g.Flush();
            g.Dispose(); measure_graphic.Dispose(); measure_bild.Dispose(); schrift.Dispose(); brush.Dispose(); stringFormat.Dispose();
        }

        /// <summary>
        /// Draws a one-pixel ring of the given radius around (n_cx, n_cy).
        /// </summary>
        private void male_kreis(System.Drawing.Bitmap bild, int n_cx, int n_cy, int radius, System.Drawing.Color Farbe)
        {
            // The error term decides when x must step inward as y grows along the octant.
            double error = -radius;
            // Midpoint circle walk over one octant, mirrored to eight. The half-pixel offsets
            // centre the ring on the pixel. Ring pixels outside the bitmap are left out.
            double x = radius - 0.5;
            double y = 0.5;
            double cx = n_cx - 0.5;
            double cy = n_cy - 0.5;


            while (x >= y)
            {
                setze_pixel(bild, (int)(cx + x), (int)(cy + y), Farbe);
                setze_pixel(bild, (int)(cx + y), (int)(cy + x), Farbe);

                if (x != 0)
                {
                    setze_pixel(bild, (int)(cx - x), (int)(cy + y), Farbe);
                    setze_pixel(bild, (int)(cx + y), (int)(cy - x), Farbe);
                }

                if (y != 0)
                {
                    setze_pixel(bild, (int)(cx + x), (int)(cy - y), Farbe);
                    setze_pixel(bild, (int)(cx - y), (int)(cy + x), Farbe);
                }

                if (x != 0 && y != 0)
                {
                    setze_pixel(bild, (int)(cx - x), (int)(cy - y), Farbe);
                    setze_pixel(bild, (int)(cx - y), (int)(cy - x), Farbe);
                }

                // Adds 2y + 1 for the y step.
                error += y;
                ++y;
                error += y;

                // Once the error is non-negative the ring moves one pixel inward and the error
                // drops by 2x.
                if (error >= 0)
                {
                    --x;
                    error -= x;
                    error -= x;
                }
            }
        }

        // Leaves out pixels outside the bitmap, where SetPixel throws, e.g. for a point at the image edge.
        private void setze_pixel(System.Drawing.Bitmap bild, int x, int y, System.Drawing.Color Farbe)
        {
            if (x >= 0 && y >= 0 && x < bild.Width && y < bild.Height) bild.SetPixel(x, y, Farbe);
        }

        //prüft die die rot, grün oder gelb ist
        public void check_farbe(System.Windows.Forms.ListView Listview1)
        {
            bool only_licht = false;
             
            // Clears the display and both status lists first, so they stay parallel to points.
            Listview1.Items.Clear();
            points_status.Items.Clear();
            points_name.Items.Clear();

            for (int i = 0; i < points.Items.Count; i++)
            {
                only_licht = false;

                Tuple<int, int> koord = get_koord_point(i);
                string soll_farbe = get_soll_farbe_point(i);

                if (soll_farbe == "nur Licht") only_licht = true;

                // Shows the average from the dark frame next to the average from the chosen
                // exposure frame.
                Color farbe_abfrage = get_kreis_farbmittelwert(koord.Item1, koord.Item2, radius, -1);

                int r = farbe_abfrage.R;
                int g = farbe_abfrage.G;
                int b = farbe_abfrage.B;

                ListViewItem listitem = new ListViewItem();
                listitem.Text = (i+1).ToString();
                listitem.SubItems.Add("X: " + koord.Item1.ToString() + " Y: " + koord.Item2.ToString());
                listitem.SubItems.Add(soll_farbe);
                listitem.SubItems.Add("R:" + r.ToString() + " G:" + g.ToString() + " B:" + b.ToString());

                // farbe returns the class name, the frame index used and its channel averages.
                Tuple<string, int, int, int, int> farbe_ist = farbe(i, only_licht);

                listitem.SubItems.Add("R:" + farbe_ist.Item3.ToString() + " G:" + farbe_ist.Item4.ToString() + " B:" + farbe_ist.Item5.ToString());

                points_name.Items.Add(get_name_point(i));

                // Compared without case, so a target such as "Rot" matches "rot"; an empty target
                // never matches.
                if (farbe_ist.Item1.ToLower() == soll_farbe.ToLower())
                {
                    listitem.SubItems.Add("ok: " + farbe_ist.Item2);
                    listitem.BackColor = Color.Green;
                    points_status.Items.Add("1");
                }
                else
                {
                    listitem.SubItems.Add("fail: " + farbe_ist.Item1);
                    listitem.BackColor = Color.Red;
                    points_status.Items.Add("0");
                }

                Listview1.Items.Add(listitem);
            }
        }

        /// <summary>
        /// Stops at the first point whose colour differs from its target and returns its x, y,
        /// 1-based number, false and name; when all match it returns (-1, -1, 0, true, "").
        /// </summary>
        public Tuple<int,int,int,bool,string> check_farbe()//prüft die die rot, grün oder gelb ist
        {
            bool only_licht = false;
            for (int i = 0; i < points.Items.Count; i++)
            {
                only_licht = false;
                string soll_farbe = get_soll_farbe_point(i);
                if (soll_farbe == "nur Licht") only_licht = true;

                Tuple<string, int, int, int, int> farbe_ist = farbe(i, only_licht);

                    // Target and result compare without case; the first failing point decides.
                    if(farbe_ist.Item1.ToLower() != soll_farbe.ToLower())
                    {
                        Tuple<int,int> koord = get_koord_point(i);
                        return new Tuple<int,int,int,bool,string>(koord.Item1, koord.Item2, i + 1, false, get_name_point(i));
                    }
            }
            return new Tuple<int,int,int,bool,string>(-1, -1, 0, true, "");
        }

        /// <summary>
        /// Chooses a frame index for the point and classifies the circle average there; returns
        /// (class, index, r, g, b), or ("error", -4, -1, -1, -1) when anything throws.
        /// </summary>
        public Tuple<string, int, int, int, int> farbe(int Points_index, bool only_licht) //holt die Farbe vom Aufnahmebild ab
        {
            try
            {
                int trys = 0;
                Color farbe;
                int r = 0, g = 0, b = 0;


                string[] point = points.Items[Points_index].ToString().Split(';');

                int x = Convert.ToInt16(point[0]);
                int y = Convert.ToInt16(point[1]);

                string returncode;

                // Searches rising exposures for the first frame where some channel reaches 200
                // while all stay below 245: bright but not saturated; if none qualifies the last
                // frame is used.
                for (int i = 0; i < image_buffers.Count; i++)
                {
                    farbe = get_kreis_farbmittelwert(x, y, radius, i);

                    r = farbe.R;
                    g = farbe.G;
                    b = farbe.B;

                    trys = i;

                    // Example: averages 220, 60, 20 qualify; 250, 240, 200 do not, since red is
                    // saturated.
                    if ((r >= 200 || g >= 200 || b >= 200) && (r < 245 && g < 245 && b < 245))
                    {
                        if (trys != 0) trys = i;
                        break;
                    }
                }



                // Classifies the chosen frame; on "fehler" it steps to darker frames until one
                // classifies or index 0 is reached.
                while (true)
                {
                    farbe = get_kreis_farbmittelwert(x, y, radius, trys);

                    r = farbe.R;
                    g = farbe.G;
                    b = farbe.B;

                    returncode = "fehler";

                    if (!only_licht)
                    {
                        // Example with rot 2.7: r 220, g 60, b 20 gives 220 > 162 and 220 > 80, so
                        // "rot".
                        if (r > g * this.rot && r > b * 4) returncode = "rot";

                        if (g > r * this.gruen && g > b * 4) returncode = "grün";

                        // Double division does not throw: g of 0 gives infinity or NaN, which
                        // fails the yellow range test.
                        double gelb1 = Convert.ToDouble(r) / Convert.ToDouble(g);

                        // Yellow is tested last and overrides red or green; example r 200, g 180,
                        // b 40 gives a ratio of about 1.11, inside 0.8 to 1.4.
                        if (r > b * 2.8 && g > b * 4 && gelb1 >= 0.8 && gelb1 <= 1.4) returncode = "gelb";
                    }
                    else
                    {
                        // With a "nur Licht" target only brightness counts; colour ratios are not
                        // tested.
                        if (r >= licht && g >= licht && b >= licht)
                            returncode = "nur Licht";
                    }

                    // Checked after every other test, so a dark circle always reports "kein
                    // Licht".
                    if (r <= klicht && g <= klicht && b <= klicht) returncode = "kein Licht";

                    // Stops at the first frame with any class other than "fehler"; at index 0
                    // "fehler" is returned as is.
                    if (returncode != "fehler")break;
                    else
                    {
                        if (trys == 0)
                            break;
                        else 
                            trys--;
                    }
                }

                // trys is the frame index that gave the result, shown in the "ok" column of the
                // ListView check.
                return new Tuple<string, int, int, int, int>(returncode, trys, r, g, b);
            }
            catch
            {
                // For example no captured frames or a malformed point line end here.
                return new Tuple<string, int, int, int, int>("error", -4, -1, -1, -1);
            }
        }

        /// <summary>
        /// Runs one full check of the test file: reload thresholds and exposure, connect camera 0,
        /// capture the series, load the points and compare; returns pass or fail with a text.
        /// </summary>
        public Tuple<bool, string> full_auto_farbe(string bildpunkt_file, bool refresh, bool allways_connect, int versuch)//automatischer prüfablauf "vollautomatisch"
        {
            expose_value = 0;
            this.bildpunkt_file = bildpunkt_file;

            bool ret = false;
            string ret_str = "";

            lade_config();   // settings changed in the camera configuration apply to the next check
            // Loaded before capture so the series uses this file's exposure range.
            lade_config_expose(bildpunkt_file);
            if (!connect_device(0,bildpunkt_file, refresh)) return new Tuple<bool, string>(false, "Kamera nicht verbunden");
            
            // With allways_connect false the device is closed right after capture.
            if (get_singel_image(false, !allways_connect, false) != null)
            {
                // Loading the points reads the exposure file again, which only resets the exposure
                // value after capture.
                if (!lade_config_list(bildpunkt_file))
                {
                    return new Tuple<bool, string>(false, "Ladefehler Bildpunkte");
                }
                else
                {
                    //Rückgabe int x; int y; int i; bool ok;       
                    Tuple<int, int, int, bool, string> check = check_farbe();

                    ret = check.Item4;

                    if (ret) ret_str = "OK";
                    else
                    {
                        // Names the first failing point by coordinates, 1-based number and name.
                        ret_str = "X: " + check.Item1.ToString() + ", Y: " + check.Item2.ToString() + "  -  Nr: " + check.Item3.ToString() + " - Name: " + check.Item5;
                        disconnect();
                    }

                    return new Tuple<bool, string>(ret, ret_str);
                }
            }
            else
            {
                disconnect();
                if(versuch > 0)show_msg_trys();
                // Reports how many frames the series stored before it failed.
                return new Tuple<bool, string>(ret, "Zu wenige Bilder: " + image_buffers.Count.ToString());
            }
        }

        /// <summary>
        /// Marks the camera as disconnected so the next connect_device opens it again.
        /// </summary>
        public void disconnect()//Kamera trennen
        {   
            verbunden = false;
            if (Kamera != null) Kamera.close();
        }
    }
}
