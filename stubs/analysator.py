#!/usr/bin/env python3
# Stand-in for the network analyser (class shsw_ethernet, TCP 9500): one text line per command,
# one reply line ending in \n. Link, duplex and speed of every port follow the forced mode; the
# throughput of a port pair follows the link speed.
# Settings (env): ANALYSATOR_PORT (9500), ANALYSATOR_PORTS (8, named 1..N),
# ANALYSATOR_ANTEIL (0.9, share of the line rate reached), ANALYSATOR_OHNE_LINK (ports without
# link, e.g. "3,4", for a defective module), ANALYSATOR_PAKETE (1000, packets sent per measurement).
import os
import socketserver

PORTS = [str(i) for i in range(1, int(os.environ.get("ANALYSATOR_PORTS", "8")) + 1)]
ANTEIL = float(os.environ.get("ANALYSATOR_ANTEIL", "0.9"))
OHNE_LINK = set(p for p in os.environ.get("ANALYSATOR_OHNE_LINK", "").split(",") if p)
PAKETE = int(os.environ.get("ANALYSATOR_PAKETE", "1000"))
# forced mode -> (duplex, speed in Mbit/s); NONE = no link
MODI = {"AUTO": ("FULL", 100), "100": ("FULL", 100), "10": ("FULL", 10), "NONE": None}
zustand = {"mode": "AUTO"}


def port(name):
    modus = MODI[zustand["mode"]]
    if modus is None or name in OHNE_LINK:
        return (0, "-", 0)
    return (1,) + modus


def befehl(zeile):
    teile = zeile.split()
    if not teile:
        return "ERR leer"
    if teile[0] == "MODE?":
        return zustand["mode"]
    if teile[0] == "MODE" and len(teile) == 2 and teile[1] in MODI:
        zustand["mode"] = teile[1]
        return "OK"
    if teile[0] == "PORTS?":
        return " ".join("%s;%d;%s;%d" % ((p,) + port(p)) for p in PORTS)
    if teile[0] == "RATE?" and len(teile) == 3 and teile[1] in PORTS and teile[2] in PORTS:
        link_a, _, speed_a = port(teile[1])
        link_b, _, speed_b = port(teile[2])
        if not (link_a and link_b):
            return "0;0;%d;%d" % (PAKETE, PAKETE)
        rate = min(speed_a, speed_b) * 1e6 / 8 * ANTEIL
        return "%.0f;%.0f;0;0" % (rate, rate)
    return "ERR unbekannter Befehl"


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        for zeile in self.rfile:
            self.wfile.write((befehl(zeile.decode("ascii", "replace").strip()) + "\n").encode("ascii"))


if __name__ == "__main__":
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    with socketserver.ThreadingTCPServer(("127.0.0.1", int(os.environ.get("ANALYSATOR_PORT", "9500"))), Handler) as server:
        server.serve_forever()
