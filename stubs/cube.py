#!/usr/bin/env python3
"""Stand-in für den IO-Cube des Prüfschranks (valdalio_cube.cs): HTTP auf 127.0.0.1, Port 80
(Umgebungsvariable CUBE_PORT). GET /index.sht?reqid=1&page=10x&sub=10|11 liefert die Zeilen
"Xn:0i ... value="01|00" ... </tr>" der Stecker der Unterseite (sub 10: X0, X1; sub 11: X2, X3),
ein POST mit ChannelNNNN schaltet diesen Ausgang um (NNNN / 8 = Stecker, NNNN % 8 = Kanal) und
liefert die Seite neu. Mehrere Anfragen je Verbindung; jede Antwort geht in einem Stück und endet
mit einem Zeilenvorschub.
Eingänge: Datei CUBE_EINGAENGE (Vorgabe cube_eingaenge.txt neben diesem Skript), bei jeder Anfrage
neu gelesen: "[101]" wählt die Seite, darunter Zeilen "X0:05=1". Ein Kanal, der dort steht, zeigt
den Eingang, sonst den Ausgang, den der Stand-in im Speicher hält (anfangs 0)."""
import os, re, socketserver, threading

EINGAENGE = os.environ.get('CUBE_EINGAENGE', os.path.join(os.path.dirname(os.path.abspath(__file__)), 'cube_eingaenge.txt'))
ausgaenge = {}  # (seite, "X0:02") -> 0/1
sperre = threading.Lock()


def lies_eingaenge():
    werte, seite = {}, None
    for zeile in open(EINGAENGE, encoding='utf-8'):
        zeile = zeile.strip()
        if zeile.startswith('#'):
            continue
        if zeile.startswith('['):
            seite = zeile.strip('[]')
        elif '=' in zeile and seite:
            kanal, wert = zeile.split('=', 1)
            werte[(seite, kanal.strip())] = int(wert.strip())
    return werte


def seite_html(seite, sub):
    eingaenge = lies_eingaenge()
    zeilen = []
    for x in ((0, 1) if sub == '10' else (2, 3)):
        for i in range(8):
            kanal = 'X%d:0%d' % (x, i)
            wert = eingaenge.get((seite, kanal), ausgaenge.get((seite, kanal), 0))
            zeilen.append('<tr><td>%s</td><td><input type="image" name="Channel%04d" value="%02d"></td></tr>'
                          % (kanal, x * 8 + i, wert))
    return '<html><body><table>\n' + '\n'.join(zeilen) + '\n</table></body></html>\n'


class Cube(socketserver.StreamRequestHandler):
    def handle(self):
        while True:
            anfrage = self.rfile.readline().decode('ascii', 'replace')
            if not anfrage:
                return
            laenge = 0
            while True:
                kopf = self.rfile.readline().decode('ascii', 'replace').strip()
                if not kopf:
                    break
                if kopf.lower().startswith('content-length:'):
                    laenge = int(kopf.split(':', 1)[1])
            text = anfrage + self.rfile.read(laenge).decode('ascii', 'replace')
            seite = re.search(r'page=(\d+)', text)
            sub = re.search(r'sub=(\d+)', text)
            with sperre:
                kanal = re.search(r'Channel(\d{4})', text)
                if anfrage.startswith('POST') and kanal:
                    n = int(kanal.group(1))
                    schluessel = (seite.group(1), 'X%d:0%d' % (n // 8, n % 8))
                    ausgaenge[schluessel] = 1 - ausgaenge.get(schluessel, 0)
                    print('Ausgang %s %s = %d' % (schluessel + (ausgaenge[schluessel],)), flush=True)
                html = seite_html(seite.group(1), sub.group(1)).encode('ascii')
            self.wfile.write(b'HTTP/1.1 200 OK\r\nContent-Type: text/html\r\nConnection: keep-alive\r\n'
                             b'Content-Length: %d\r\n\r\n' % len(html) + html)


if __name__ == '__main__':
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    with socketserver.ThreadingTCPServer(('127.0.0.1', int(os.environ.get('CUBE_PORT', '80'))), Cube) as server:
        server.serve_forever()
