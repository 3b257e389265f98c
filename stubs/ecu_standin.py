#!/usr/bin/env python3
# Stand-in for the engine control unit (ECU) at the other end of the COM port. It makes a
# pseudo-terminal in raw mode and a symbolic link to it under the given name (Mono opens "COM1" as
# that path in the current folder), echoes every request as the single-wire line does, then answers:
#   20 05 off cnt cs  -> head 00, cnt+3, cnt bytes of its 256-byte table from off, checksum
#   21 04 03 D8       -> 01 03 FC, and the error blocks become zero
#   68 6A F5 ...      -> an OBD-II frame 48 6B 10 ... with a good checksum
# anything else, or a bad checksum, gets no answer. Stops on SIGTERM/SIGINT and removes the link.
# Usage: python3 ecu_standin.py COM1
import math, os, pty, select, signal, sys, time, tty

def cs(b):  # OBDHelper.GetCheckSum: the byte that makes the sum 0 modulo 256
    return (0x100 - sum(b)) & 0xFF

T = bytearray(256)
T[0x08:0x10] = bytes([0x02, 0, 0, 0x27, 0x02, 0, 0, 0x01])  # A/C, main relay, A/C clutch, O2 heater, check engine, fan, closed loop
T[0x10:0x1A] = bytes([31, 148, 56, 148, 25, 30, 0, 147, 80, 157])  # ECT 90 C, IAT 25 C, MAP 35 kPa, baro 101 kPa, TPS, O2, -, 14.1 V, ALTF, ELD 15 A
T[0x20], T[0x22] = 130, 126  # short / long fuel trims
T[0x26:0x2A] = bytes([158, 40, 64, 60])  # ignition advance 15 deg, limit, IACV
T[0x3C] = 5  # knock
T[0x40], T[0x47], T[0x55] = 0x10, 0x01, 0x10  # error codes 1, 14 and 43
T[0x76:0x80] = bytes.fromhex('0123456789ABCDEF1234')  # ECU id

def drift():  # RPM, speed, TPS, injection time and O2 move as time passes
    s = (1 + math.sin(time.time() / 4)) / 2
    rpm = 800 + 2700 * s
    T[0:2] = int(1848000 / rpm).to_bytes(2, 'little')  # FormulaRPM, method Obd0
    T[2], T[0x14] = int(90 * s), int(25 + 100 * s)
    T[0x24:0x26] = int(250 * (2.2 + 4 * s)).to_bytes(2, 'little')  # ms * 250
    T[0x15] = int(26 + 20 * math.sin(time.time() * 3))
    # the second copies (ValuesOffsetFirstGen VSS2..IACVp2) hold the same readings
    T[0x61], T[0x62:0x64] = T[2], T[0:2]
    T[0x64:0x6A] = T[0x10:0x15] + T[0x17:0x18]
    T[0x6C], T[0x6D], T[0x6E] = T[0x15], T[0x20], T[0x28]

def answer(req):
    if req[:3] == b'\x68\x6A\xF5':
        a = bytes([0x48, 0x6B, 0x10, 0x61, 0x03, 0x01])
        return a + bytes([cs(a)])
    if len(req) < 3 or cs(req[:-1]) != req[-1]:
        return None
    if req[0] == 0x20 and len(req) == 5:
        off, cnt = req[2], req[3]
        drift()
        a = bytes([0x00, cnt + 3]) + bytes(T[(off + i) & 0xFF] for i in range(cnt))
        return a + bytes([cs(a)])
    if req == b'\x21\x04\x03\xD8':
        T[0x40:0x60] = bytes(32)
        return b'\x01\x03\xFC'

def frame(buf):  # a whole request at the front of buf, or None
    n = 11 if buf[:3] == b'\x68\x6A\xF5' else (buf[1] if len(buf) > 1 else 255)
    return buf[:n] if 2 <= n <= len(buf) else None

def main():
    link = sys.argv[1]
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.islink(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    def stop(*_):
        os.remove(link)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    buf = b''
    while True:
        if not select.select([master], [], [], 0.2)[0]:
            buf = b''  # a broken request is dropped
            continue
        buf += os.read(master, 256)
        while (req := frame(buf)):
            buf = buf[len(req):]
            os.write(master, req)  # echo
            a = answer(req)
            if a:
                time.sleep(0.02)  # the linker must see the echo apart from an OBD-II answer
                os.write(master, a)

main()
