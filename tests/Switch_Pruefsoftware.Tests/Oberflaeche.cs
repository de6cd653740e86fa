using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Switch_Pruefsoftware.Tests
{
    /// <summary>Zugriff auf private Felder, Methoden und Steuerelemente der Formulare.</summary>
    static class Zugriff
    {
        public const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public static object Feld(object o, string name) => o.GetType().GetField(name, Alle).GetValue(o);
        public static T Feld<T>(object o, string name) => (T)Feld(o, name);
        public static void Setze(object o, string name, object wert) => o.GetType().GetField(name, Alle).SetValue(o, wert);
        public static object Rufe(object o, string name, params object[] a) => o.GetType().GetMethod(name, Alle).Invoke(o, a);
        public static void Menue(object o, string handler) => Rufe(o, handler, null, EventArgs.Empty);
        public static void Klick(Form f, string button) => Feld<Button>(f, button).PerformClick();
        public static string Label(Control c, string name) => c.Controls.Find(name, true)[0].Text;
    }

    /// <summary>
    /// Führt Oberflächen-Code auf einem eigenen STA-Thread aus und bedient Dialoge, sobald sie offen sind.
    /// </summary>
    static class Oberflaeche
    {
        private static readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> bediener = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        private static System.Windows.Forms.Timer timer;

        /// <summary>Führt body auf einem STA-Thread aus; Ausnahmen werden weitergereicht.</summary>
        public static void Sta(Action body, int timeout_ms = 120000)
        {
            Exception fehler = null;
            var thread = new Thread(() =>
            {
                try
                {
                    timer = new System.Windows.Forms.Timer { Interval = 50 };
                    timer.Tick += (s, e) => Bedienen();
                    timer.Start();
                    body();
                }
                catch (Exception ex) { fehler = ex; }
                finally
                {
                    timer.Dispose();
                    lock (bediener) bediener.Clear();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(timeout_ms)) throw new TimeoutException("Oberflächen-Test hängt");
            if (fehler != null) throw new Exception("Fehler im Oberflächen-Thread", fehler);
        }

        /// <summary>Sobald ein sichtbares Fenster vom Typ T offen ist, wird handle einmal damit aufgerufen.
        /// Öffnet handle selbst ein modales Fenster (etwa eine MessageBox), dann über f.BeginInvoke:
        /// solange handle läuft, tickt der Timer nicht.</summary>
        public static void Bediene<T>(Action<T> handle) where T : Form
        {
            Bediene(f => f is T && f.Visible, f => handle((T)f));
        }

        /// <summary>Wie Bediene&lt;T&gt;, für ein Meldungsfenster (MessageBox) von Mono.</summary>
        public static void BedieneMeldung(Action<Form> handle)
        {
            Bediene(f => f.GetType().Name == "MessageBoxForm" && f.Visible, handle);
        }

        private static void Bediene(Func<Form, bool> passt, Action<Form> handle)
        {
            lock (bediener) bediener.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(passt, handle));
        }

        private static void Bedienen()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                Action<Form> aktion = null;
                lock (bediener)
                {
                    int i = bediener.FindIndex(b => b.Key(f));
                    if (i < 0) continue;
                    aktion = bediener[i].Value;
                    bediener.RemoveAt(i);
                }
                aktion(f);
                return;
            }
        }
    }
}
