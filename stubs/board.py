#!/usr/bin/env python3
"""Stand-in for the 4x4 key board's micro, on a pseudo-terminal.

Usage: python3 stubs/board.py /tmp/ttyKEY
Links the pty's slave side to the given path, prints it, and answers each request frame
(STX, TYPE 0x10, four bytes, CRC, ETX) with a reply frame (STX, TYPE 0x02, switch word high,
switch word low, 0, 0, the request's CRC, ETX). A pressed switch's bit is clear, all others set.
Type the numbers of the pressed switches on a line (`1 6`); an empty line releases them all.
"""
import os, pty, sys, threading

pressed = set()


def keys():
    global pressed
    for line in sys.stdin:
        pressed = {int(n) for n in line.split()}


def main():
    master, slave = pty.openpty()  # the slave stays open, or the master reads EIO
    path = sys.argv[1]
    if os.path.lexists(path):
        os.remove(path)
    os.symlink(os.ttyname(slave), path)
    print(path, flush=True)
    threading.Thread(target=keys, daemon=True).start()
    buf = b""
    while True:
        buf += os.read(master, 256)
        while len(buf) >= 8:
            if buf[0] != 2 or buf[1] != 0x10 or buf[7] != 3:
                buf = buf[1:]
                continue
            word = 0xFFFF
            for n in pressed:
                word &= ~(1 << (n - 1))
            os.write(master, bytes([2, 2, word >> 8, word & 0xFF, 0, 0, buf[6], 3]))
            buf = buf[8:]


main()
