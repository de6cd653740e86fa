/*
 * Prints a test report for the current part to the default printer when the form loads, but only
 * if it was constructed with drucken true. On load, the rows of the main window's lst_pruefung are
 * copied into zeilen. PrintDocument then calls dokument_PrintPage once per page. The zeile counter
 * carries the position from page to page, so the header is drawn only while no row has been
 * printed yet, and the signature line only after the last row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Switch_Pruefsoftware
{
    public partial class frm_ausgabe_unterschrift : Form
    {
        /// <summary>
        /// Supplies the result list, the serial, order and article number labels, and geprüft_ok
        /// for the report.
        /// </summary>
        private frm_pruefsystem hauptfenster;
        private bool drucken;
        private List<string[]> zeilen = new List<string[]>();   // Prüfschritte: Name, Min, Max, Ist
        /// <summary>
        /// This is a field because PrintPage runs again for each page. Nothing resets it, so each
        /// form instance prints its rows once.
        /// </summary>
        private int zeile = 0;                                  // nächste zu druckende Zeile

        public frm_ausgabe_unterschrift(frm_pruefsystem hauptfenster, bool drucken)
        {
            InitializeComponent();
            this.hauptfenster = hauptfenster;
            this.drucken = drucken;
        }

        private void frm_ausgabe_unterschrift_Load(object sender, EventArgs e)
        {
            // Pruefung_save ruft Show() und gleich danach Close(): gedruckt wird hier beim Anzeigen.
            if (!drucken) return;
            // Searches all nested controls and takes the first match. Indexing [0] throws if the
            // main window has no control named lst_pruefung.
            ListView lst_pruefung = (ListView)hauptfenster.Controls.Find("lst_pruefung", true)[0];
            foreach (ListViewItem item in lst_pruefung.Items)
                zeilen.Add(new string[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text, item.SubItems[3].Text });
            PrintDocument dokument = new PrintDocument();
            dokument.DocumentName = "Pruefprotokoll_" + hauptfenster.lbl_serial.Text;
            dokument.PrintPage += dokument_PrintPage;
            try
            {
                dokument.Print();   // auf dem Standarddrucker
            }
            catch (Exception ex)
            {
                // A printing failure only shows a message, and loading the form goes on.
                MessageBox.Show("Prüfprotokoll konnte nicht gedruckt werden.\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dokument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Die Ränder sind in 1/100 Zoll; libgdiplus (Mono) zeichnet beim Drucken aber in Punkt (1/72 Zoll).
            float k = Type.GetType("Mono.Runtime") != null ? 0.72f : 1f;
            Font schrift = new Font("Arial", 10);
            Font fett = new Font("Arial", 10, FontStyle.Bold);
            // The line height is scaled by the same factor as the margins, so rows and positions
            // use one unit.
            float h = schrift.GetHeight(e.Graphics) * k;
            float x = e.MarginBounds.Left * k;
            float y = e.MarginBounds.Top * k;
            float unten = e.MarginBounds.Bottom * k;
            // Column start positions. With a left margin of 100 and k = 1 the columns start at
            // 100, 430, 530 and 630; under Mono they start at 72, 309.6, 381.6 and 453.6.
            float[] spalte = { x, x + 330 * k, x + 430 * k, x + 530 * k };
            if (zeile == 0)
            {
                e.Graphics.DrawString("Prüfprotokoll", new Font("Arial", 14, FontStyle.Bold), Brushes.Black, x, y);
                // Leaves two empty lines below the title.
                y += 3 * h;
                string[] kopf = { "Datum: \t" + DateTime.Now.ToString("g"),
                                  "Seriennummer: \t" + hauptfenster.lbl_serial.Text,
                                  "Auftragsnummer: \t" + hauptfenster.lbl_Auftragsnummer.Text,
                                  "Artikelnummer: \t" + hauptfenster.lbl_Artikelnummer.Text,
                                  "Ergebnis: \t" + (hauptfenster.geprüft_ok ? "PASS" : "FAIL") };
                StringFormat tabs = new StringFormat();
                // One tab stop at 150 (scaled) lines up the values after the labels.
                tabs.SetTabStops(0, new float[] { 150 * k });
                foreach (string text in kopf) { e.Graphics.DrawString(text, schrift, Brushes.Black, x, y, tabs); y += h; }
                y += h;
                string[] titel = { "Name der Prüfung", "Min", "Max", "Ist" };
                for (int s = 0; s < 4; s++) e.Graphics.DrawString(titel[s], fett, Brushes.Black, spalte[s], y);
                y += h;
            }
            // Jede Zelle bleibt in ihrer Spalte: zu lange Texte werden am Spaltenende abgeschnitten.
            // (Gekürzt wird mit MeasureString; ein Layout-Rechteck schneidet unter libgdiplus an der falschen Stelle ab.)
            float[] breite = { spalte[1] - spalte[0] - 10 * k, spalte[2] - spalte[1] - 10 * k, spalte[3] - spalte[2] - 10 * k, e.MarginBounds.Right * k - spalte[3] };
            // Unten bleibt Platz für die Unterschriftszeile; was nicht passt, kommt auf die nächste Seite.
            while (zeile < zeilen.Count && y + h < unten - 3 * h)
            {
                // Draws the four cells of one row. Each text is cut one character at a time until
                // it fits its column width, less a 10-unit gap; with k = 1 and the columns above,
                // the widths are 320, 90 and 90.
                for (int s = 0; s < 4; s++)
                {
                    string text = zeilen[zeile][s];
                    while (text.Length > 0 && e.Graphics.MeasureString(text, schrift).Width > breite[s]) text = text.Remove(text.Length - 1);
                    e.Graphics.DrawString(text, schrift, Brushes.Black, spalte[s], y);
                }
                // Advances to the next row before the loop checks the space left on the page.
                zeile++;
                y += h;
            }
            // When rows remain, PrintDocument calls this method again for a new page, where y
            // starts again at the top margin.
            e.HasMorePages = zeile < zeilen.Count;
            // The signature line goes two line heights below the last row, and only on the final
            // page.
            if (!e.HasMorePages)
                e.Graphics.DrawString("Datum / Unterschrift: ________________________________", schrift, Brushes.Black, x, y + 2 * h);
        }
    }
}
