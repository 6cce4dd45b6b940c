#!/usr/bin/env python3
"""Stand-in for the robot on the serial line (the device itself is not on this machine).

Opens a pseudo-terminal, links its slave at the port name that the settings file names
([COM] PortName, relative to the folder this starts in, or a path), reads the command frames
that the program sends (the first byte of each is the frame's length) and prints each frame as
one line of hex, to standard output and, if given, to a file. The program opens the port through
stubs/ptyshim.c (LD_PRELOAD). It answers nothing.

    python3 stubs/robot.py path/to/pBrateraPlay.ini [--out frames.txt]
"""
import argparse
import configparser
import os
import pty
import signal
import sys
import tty

ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
ap.add_argument("ini", help="the program's settings file (pBrateraPlay.ini)")
ap.add_argument("--out", help="also append each frame to this file")
args = ap.parse_args()

ini = configparser.ConfigParser(interpolation=None)
ini.read(args.ini, encoding="utf-8")
port = ini.get("COM", "PortName")

master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(port):
    os.remove(port)
os.symlink(os.ttyname(slave), port)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
print("robot: listening on " + port, flush=True)

out = open(args.out, "a") if args.out else None
buf = b""
try:
    while True:
        buf += os.read(master, 4096)
        # a length of 0 can't end a frame: take that byte alone
        while buf and len(buf) >= max(buf[0], 1):
            n = max(buf[0], 1)
            line = buf[:n].hex()
            buf = buf[n:]
            print(line, flush=True)
            if out:
                out.write(line + "\n")
                out.flush()
finally:
    if os.path.islink(port):
        os.remove(port)
