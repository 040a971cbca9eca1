#!/usr/bin/env python3
# Stand-in for a home-cockpit board (microcontroller) on a serial port. Opens a pseudo-terminal,
# links it to a serial device name that Mono's SerialPort.GetPortNames lists (default /dev/ttyUSB0)
# and speaks the program's serial protocol:
#   - to the board: 255, command (>= 128) is a system command (128 identification, 130/131 pull
#     mode start/stop, 140/141 test mode on/off, 150 send switch positions, 160 calibrate,
#     180 reset), answered with one text line; 255, position (0..127), text is a data message,
#     printed here as "Position <p>: <text>";
#   - from the board: every line read on standard input is sent as is ("K5" a command,
#     "A3,512" an axis value); in pull mode "P<position>,<variable id>" for each --pull pair
#     every 200 ms.
# The program needs stubs/board/ptyioctl.so in LD_PRELOAD to open the pseudo-terminal.
# Start: python3 stubs/board/board.py [--port /dev/ttyUSB0] [--name Testboard] [--pull 0:1 2:5] [--keep] [--silent]
import argparse
import os
import select
import signal
import sys
import time
import tty

ANTWORTEN = {
    130: "Pull-Modus gestartet",
    131: "Pull-Modus beendet",
    140: "Testmodus an",
    141: "Testmodus aus",
    150: "Schalterstellungen gesendet",
    160: "Kalibrierung ausgefuehrt",
    180: "Reset ausgefuehrt",
}


def main():
    ap = argparse.ArgumentParser(description="Stand-in board on a pseudo-terminal")
    ap.add_argument("--port", default="/dev/ttyUSB0", help="device name the pty is linked to")
    ap.add_argument("--name", default="Testboard", help="board name in the identification answer")
    ap.add_argument("--pull", nargs="*", default=[], metavar="POS:VAR",
                    help="variables requested in pull mode, e.g. 0:1 2:5")
    ap.add_argument("--keep", action="store_true", help="keep running after standard input ends")
    ap.add_argument("--silent", action="store_true", help="answer no system command")
    args = ap.parse_args()
    pull = [tuple(p.split(":", 1)) for p in args.pull]

    master, slave = os.openpty()
    tty.setraw(slave)  # the slave stays open here, so the master never sees a hang-up
    os.set_blocking(master, False)
    if os.path.islink(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))

    def senden(zeile):
        try:
            os.write(master, (zeile + "\n").encode("latin-1"))
        except BlockingIOError:
            pass  # nobody reads the port: drop it

    def ausgeben(zeile):
        print(zeile, flush=True)

    gesendet = []      # K-lines sent so far (current switch positions)
    pullmodus = False
    naechster_pull = 0.0
    nachricht = None   # message being received (bytes after a 255), None outside a message
    letzte_daten = 0.0
    eingabe_offen = True
    eingabe = b""

    def verarbeiten(msg):
        nonlocal pullmodus
        if not msg:
            return
        if msg[0] >= 128:
            cmd = msg[0]
            antwort = "BMSAIT " + args.name if cmd == 128 else ANTWORTEN.get(cmd, "Unbekannter Befehl %d" % cmd)
            ausgeben("Befehl %d: %s" % (cmd, antwort))
            if not args.silent:
                senden(antwort)
            if cmd == 130:
                pullmodus = True
            elif cmd == 131:
                pullmodus = False
            elif cmd == 150:
                for zeile in gesendet:
                    senden(zeile)
        else:
            ausgeben("Position %d: %s" % (msg[0], bytes(msg[1:]).decode("latin-1")))

    ausgeben("Board %s bereit auf %s" % (args.name, args.port))
    try:
        while True:
            quellen = [master] + ([0] if eingabe_offen else [])
            lesbar, _, _ = select.select(quellen, [], [], 0.02)
            jetzt = time.monotonic()
            if master in lesbar:
                try:
                    daten = os.read(master, 4096)
                except BlockingIOError:
                    daten = b""
                for b in daten:
                    if b == 255:
                        if nachricht is not None:
                            verarbeiten(nachricht)
                        nachricht = bytearray()
                    elif nachricht is not None:
                        nachricht.append(b)
                letzte_daten = jetzt
            elif nachricht is not None and jetzt - letzte_daten >= 0.02:
                verarbeiten(nachricht)
                nachricht = None
            if 0 in lesbar:
                block = os.read(0, 4096)
                if not block:
                    eingabe_offen = False
                    if not args.keep:
                        break
                eingabe += block
                while b"\n" in eingabe:
                    zeile, eingabe = eingabe.split(b"\n", 1)
                    zeile = zeile.decode("latin-1").rstrip("\r")
                    senden(zeile)
                    if zeile.startswith("K") and zeile not in gesendet:
                        gesendet.append(zeile)
            if pullmodus and jetzt >= naechster_pull:
                for pos, var in pull:
                    senden("P%s,%s" % (pos, var))
                naechster_pull = jetzt + 0.2
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(args.port):
            os.remove(args.port)


if __name__ == "__main__":
    main()
