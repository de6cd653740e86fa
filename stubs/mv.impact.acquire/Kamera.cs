// Stand-in für das Kamera-SDK mv.impact.acquire (nur was mvcam.cs und frm_edit_LEDs.cs nutzen).
// Die Kamera liefert die Bilddatei, die die Umgebungsvariable MVCAM_BILD nennt (jedes Format, das
// Bitmap lädt), bei jeder Aufnahme neu gelesen, als 4 Byte je Pixel in der Folge B, G, R, unbenutzt.
// Ohne Bild (Variable leer oder Datei fehlt) gibt es kein Gerät.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace mv.impact.acquire
{
    public enum TStorageFlag { sfFile }
    public enum TScope { sUser }

    public class ImpactAcquireException : Exception
    {
        public ImpactAcquireException(string meldung) : base(meldung) { }
    }

    public static class LibraryPath
    {
        public static void init() { }
    }

    public static class DeviceManager
    {
        public static int deviceCount { get; private set; }

        static DeviceManager() { updateDeviceList(); }

        internal static string bild => Environment.GetEnvironmentVariable("MVCAM_BILD");

        public static void updateDeviceList()
        {
            deviceCount = File.Exists(bild) ? 1 : 0;
        }

        public static Device getDevice(int nr)
        {
            return nr < deviceCount ? new Device() : null;
        }
    }

    public class Device
    {
        internal bool offen;

        public void open()
        {
            if (!File.Exists(DeviceManager.bild)) throw new ImpactAcquireException("Kamera nicht gefunden: " + DeviceManager.bild);
            offen = true;
        }

        public void close() { offen = false; }
    }

    public class PropertyI
    {
        public int write(int wert) { return 0; }
    }

    public class CameraSettingsBlueFOX
    {
        public PropertyI expose_us = new PropertyI();
        public CameraSettingsBlueFOX(Device device) { }
    }

    public class Request
    {
        internal Bitmap bild;
        internal BitmapData daten;

        public bool isOK => daten != null;
        public int imageWidth => daten.Width;
        public int imageHeight => daten.Height;
        public int imageSize => daten.Stride * daten.Height;
        public IntPtr imageData => daten.Scan0;

        internal Request(string datei)
        {
            // Format32bppRgb liegt im Speicher als B, G, R, unbenutzt.
            using (Bitmap geladen = new Bitmap(datei))
                bild = geladen.Clone(new Rectangle(0, 0, geladen.Width, geladen.Height), PixelFormat.Format32bppRgb);
            daten = bild.LockBits(new Rectangle(0, 0, bild.Width, bild.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppRgb);
        }

        internal void freigeben()
        {
            if (daten != null) bild.UnlockBits(daten);
            daten = null;
            bild.Dispose();
        }
    }

    public class FunctionInterface
    {
        private Device device;
        private Request request;

        public FunctionInterface(Device device) { this.device = device; }

        public int requestCount => 4;

        public int imageRequestSingle() { return 0; }

        // Nimmt das Bild auf; -1, wenn das Gerät zu ist oder die Datei fehlt.
        public int imageRequestWaitFor(int timeout_ms)
        {
            if (!device.offen || !File.Exists(DeviceManager.bild)) return -1;
            if (request != null) request.freigeben();
            request = new Request(DeviceManager.bild);
            return 0;
        }

        public bool isRequestNrValid(int nr) { return nr == 0 && request != null; }

        public Request getRequest(int nr) { return request; }

        public int imageRequestUnlock(int nr)
        {
            if (request != null) request.freigeben();
            request = null;
            return 0;
        }

        public int imageRequestReset(int nr) { return 0; }

        public int loadSetting(string datei, TStorageFlag flag, TScope scope) { return File.Exists(datei) ? 0 : -1; }
    }
}
