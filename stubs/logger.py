#!/usr/bin/env python3
"""Logger stand-in: plays the LogX data logger on a serial line, since no logger can be had here.

It opens a pseudo-terminal, links it at a port name that Mono's SerialPort.GetPortNames() lists
(default /dev/ttyUSB0), and answers each frame the way the program's protocol expects: 01 with
the IMEI; 05, 06 and 07 by storing the settings, the 25 frame records or the 200 register records
and answering 0x65, 0x66 or 0x67 with what it now holds; a frame whose declared length disagrees
with what arrived, or of an unknown type, with 00 00 00; a Modbus poll with a good CRC for one of
its present addresses with a Modbus-style reply, anything else with silence. Out of
configuration mode (--silent) it answers nothing. A frame ends where the line goes quiet for
about 100 ms. Its tables start zeroed and live in memory; it prints each frame and answer in hex.
Run as root (to make the link); the program needs stubs/ptyfix.so preloaded to open the pty.
"""
import argparse
import os
import select
import signal
import sys
import tty


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def with_crc(data):
    crc = crc16(data)
    return data + bytes([crc & 0xFF, crc >> 8])


class Logger:
    def __init__(self, imei, slaves):
        self.imei = bytes(int(d) for d in imei)
        self.slaves = slaves
        self.settings = bytes(35)
        self.frames = bytes(250)
        self.registers = bytes(600)

    @staticmethod
    def frame(kind, payload):
        return bytes([kind, len(payload) >> 8, len(payload) & 0xFF]) + payload

    def answer(self, data):
        if len(data) >= 4 and with_crc(data[:-2]) == data:
            return self.poll(data)
        kind, payload = data[0], data[3:]
        if len(data) < 3 or (data[1] << 8 | data[2]) != len(payload) or kind not in (1, 5, 6, 7):
            return bytes(3)
        if kind == 1:
            return self.frame(0x64, self.imei)
        if kind == 5:
            self.settings = (payload + bytes(35))[:35]
            return self.frame(0x65, self.imei + bytes(1) + self.settings)
        if kind == 6:
            self.frames = (payload + bytes(250))[:250]
            return self.frame(0x66, self.frames)
        self.registers = (payload + bytes(600))[:600]
        return self.frame(0x67, self.registers)

    def poll(self, data):
        """Address, then function code, register address and count a make row, then the CRC."""
        if data[0] not in self.slaves:
            return b''
        function, count = (data[1], min(2 * (data[4] << 8 | data[5]), 250)) if len(data) >= 8 else (0, 0)
        return with_crc(bytes([data[0], function, count]) + bytes(count))


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--port', default='/dev/ttyUSB0', help='the link to make to the pty')
    parser.add_argument('--imei', default='356938035643809', help='15 digits')
    parser.add_argument('--slaves', default='1', help='present device addresses, as 1,2')
    parser.add_argument('--silent', action='store_true', help='out of configuration mode')
    args = parser.parse_args()
    logger = Logger(args.imei, {int(s) for s in args.slaves.split(',') if s})

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)

    def stop(*_):
        os.remove(args.port)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print('logger on %s (%s)' % (args.port, os.ttyname(slave)), flush=True)

    data = b''
    while True:
        ready, _, _ = select.select([master], [], [], 0.1)
        if ready:
            data += os.read(master, 4096)
            continue
        if not data:
            continue
        print('recv: ' + data.hex(' '), flush=True)
        reply = b'' if args.silent else logger.answer(data)
        data = b''
        if reply:
            os.write(master, reply)
            print('send: ' + reply.hex(' '), flush=True)


if __name__ == '__main__':
    main()
