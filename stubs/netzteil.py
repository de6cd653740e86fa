#!/usr/bin/env python3
"""Stand-in for the two-channel laboratory power supply that hameg_netzteil drives over TCP 5025.

Text commands, one per line: INST OUTn, OUTP ON|OFF, OUTP?, VOLT x, VOLT?, CURR x, CURR?,
MEAS:VOLT?, MEAS:CURR?, SYSTEM:VERSION?. Each query is answered with one line ending in \n.
The measured current comes from a load (NETZTEIL_LAST_A, ampere) that is shared by the outputs
that are on, each capped by its current limit; the measured voltage is the set voltage while on.
"""
import os
import socketserver

LAST_A = float(os.environ.get("NETZTEIL_LAST_A", "0.12"))
kanaele = {n: {"volt": 0.0, "curr": 0.0, "an": False} for n in (1, 2)}


def zahl(text):
    return ("%.3f" % text).rstrip("0").rstrip(".")


def antwort(kanal, befehl):
    k = kanaele[kanal]
    teil = befehl.split()
    if teil[0] == "INST":
        return kanal if len(teil) < 2 else int(teil[1][-1]), None
    if teil[0] == "OUTP?":
        return kanal, "1" if k["an"] else "0"
    if teil[0] == "OUTP":
        k["an"] = teil[1] == "ON"
    elif teil[0] == "VOLT?":
        return kanal, zahl(k["volt"])
    elif teil[0] == "VOLT":
        k["volt"] = float(teil[1])
    elif teil[0] == "CURR?":
        return kanal, zahl(k["curr"])
    elif teil[0] == "CURR":
        k["curr"] = float(teil[1])
    elif teil[0] == "MEAS:VOLT?":
        return kanal, "%.3f" % (k["volt"] if k["an"] else 0.0)
    elif teil[0] == "MEAS:CURR?":
        an = sum(1 for x in kanaele.values() if x["an"])
        return kanal, "%.3f" % (min(LAST_A / an, k["curr"]) if k["an"] else 0.0)
    elif teil[0] == "SYSTEM:VERSION?":
        return kanal, "1999.0"
    return kanal, None


class Netzteil(socketserver.StreamRequestHandler):
    def handle(self):
        kanal = 1
        for zeile in self.rfile:
            befehl = zeile.decode("ascii", "replace").strip()
            if befehl:
                kanal, text = antwort(kanal, befehl)
                if text is not None:
                    self.wfile.write((text + "\n").encode("ascii"))


if __name__ == "__main__":
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    port = int(os.environ.get("NETZTEIL_PORT", "5025"))
    socketserver.ThreadingTCPServer(("127.0.0.1", port), Netzteil).serve_forever()
