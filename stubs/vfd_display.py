#!/usr/bin/env python3
"""Stand-in for the GP10xx vacuum-fluorescent display, which these machines lack.

It is not the device: it opens a pseudo-terminal, links the terminal's name to the path given
on its command line (the port VFD News opens), and logs each frame that arrives there, one line
a frame. A status request (command 0x1C) is answered with a 7-byte status reply: status 0xC2
(still showing) for a second after a block arrived, else 0xC0.

usage: vfd_display.py PORT_PATH LOG_PATH
"""
import os, pty, select, signal, sys, time, tty

SHOWING = 1.0  # seconds a block keeps the display busy
busy_until = 0.0


def checks(frame):
    total = sum(frame[:-3])
    return frame[-3] == (total >> 8) & 0xFF and frame[-2] == total & 0xFF


def log_frames(buf, log, master):
    """Logs every whole frame at the front of buf and returns what is left."""
    global busy_until
    while len(buf) >= 2:
        size = 7 if buf[1] == 0 else 262
        if buf[0] != 0 or (len(buf) >= size and buf[size - 1] != 0xEF):
            log.write("junk %02X\n" % buf[0])
            buf = buf[1:]
            continue
        if len(buf) < size:
            break
        frame, buf = buf[:size], buf[size:]
        sum_ok = "ok" if checks(frame) else "bad"
        if size == 7:
            log.write("cmd %02X %02X sum %s\n" % (frame[2], frame[3], sum_ok))
            if frame[2] == 0x1C:
                status = 0xC2 if time.monotonic() < busy_until else 0xC0
                os.write(master, bytes([0, 0, status, 0, 0, status, 0xEF]))
        else:
            busy_until = time.monotonic() + SHOWING
            log.write("block %d sum %s %s\n" % (frame[1], sum_ok, frame[3:259].hex().upper()))
    log.flush()
    return buf


def main():
    port, log_path = sys.argv[1], sys.argv[2]
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(port):
        os.remove(port)
    os.symlink(os.ttyname(slave), port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    buf = b""
    with open(log_path, "a") as log:
        try:
            while True:
                ready, _, _ = select.select([master], [], [], 0.5)
                if ready:
                    buf = log_frames(buf + os.read(master, 4096), log, master)
                elif buf:
                    # Nothing more came: what is left makes no frame.
                    log.write("junk %s\n" % buf.hex().upper())
                    log.flush()
                    buf = b""
        finally:
            os.remove(port)


if __name__ == "__main__":
    main()
