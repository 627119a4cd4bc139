#!/usr/bin/env python3
"""Stand-in for the ECG recorder and the pulse oximeter: devices, which are not rebuilt here.

It opens a pseudo-terminal, links it as /dev/ttyUSB0 (root is needed to write in /dev) and,
until it is stopped, writes the device's frames built from an input file, at a steady rate,
playing the file again from its start when it ends:
  ecg FILE.ecg   each sample line (Lead I, Lead II, V1 to V6) becomes a 21-byte ECG frame;
                 HEART_RATE and LEAD_OFF_STATUS lines are skipped
  pulse FILE     each line (SpO2Sample, SpO2RedSample, SpO2, HR, tab-separated) becomes an
                 11-byte pulse frame
Every frame starts with the header 00 80 00 80 00; numbers are little-endian signed 16-bit,
SpO2 and HR one byte each. While nobody reads the port, what it holds is dropped.
Usage: python3 stubs/device.py ecg|pulse FILE [frames per second] [link]
"""
import fcntl
import os
import signal
import struct
import sys
import termios
import time
import tty

HEADER = bytes([0x00, 0x80, 0x00, 0x80, 0x00])


def read_frames(kind, path):
    frames = []
    for line in open(path):
        fields = line.strip().split('\t')
        if not line.strip() or fields[0].upper() in ('HEART_RATE', 'LEAD_OFF_STATUS'):
            continue
        if kind == 'ecg':
            frames.append(HEADER + struct.pack('<8h', *[int(x) for x in fields[:8]]))
        else:
            frames.append(HEADER + struct.pack('<2h2B', *[int(x) for x in fields[:4]]))
    return frames


def main():
    kind, path = sys.argv[1], sys.argv[2]
    rate = int(sys.argv[3]) if len(sys.argv) > 3 else (250 if kind == 'ecg' else 50)
    link = sys.argv[4] if len(sys.argv) > 4 else '/dev/ttyUSB0'
    frames = read_frames(kind, path)
    signal.signal(signal.SIGTERM, lambda signum, frame: sys.exit(0))
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print('%s -> %s: %d %s frames at %d a second' % (link, os.ttyname(slave), len(frames), kind, rate), flush=True)
    # Fifty writes a second, each with the frames that fall due in it.
    batch = max(1, rate // 50)
    due = time.monotonic()
    index = 0
    try:
        while True:
            chunk = b''.join(frames[(index + k) % len(frames)] for k in range(batch))
            index += batch
            waiting = struct.unpack('i', fcntl.ioctl(slave, termios.FIONREAD, b'\0\0\0\0'))[0]
            if waiting > 2048:
                termios.tcflush(slave, termios.TCIFLUSH)
            os.write(master, chunk)
            due += batch / rate
            time.sleep(max(0.0, due - time.monotonic()))
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(link)


if __name__ == '__main__':
    main()
