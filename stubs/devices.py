# Stand-in for the robot's serial devices: Arduino controller, RS485 Modbus board (relays, coils, rail),
# ice maker and receipt printer, each on a pseudo-terminal linked as <workdir>/COM<n>.
# Usage: python3 stubs/devices.py <workdir>
#   <workdir>/devices.silent present: no device answers (if it names devices, e.g. "Arduino", only those).
#   <workdir>/icemaker.fault present: ice maker status reports a fault (its text as 4 hex digits, else 0001).
import os
import pty
import random
import select
import sys
import tty
import xml.etree.ElementTree as ET

workdir = sys.argv[1]
config = ET.parse(os.path.join(workdir, "NorvoBex.xml")).getroot()
total_range = int(config.findtext("MakingRange/TotalRange"))
rail = {"pos": 0}  # carriage position; 0 is the left limit, TotalRange the right limit
readings = {"n": 0}


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def silent(name):
    path = os.path.join(workdir, "devices.silent")
    if not os.path.exists(path):
        return False
    names = open(path).read().split()
    return not names or name in names


def move(distance):
    rail["pos"] = min(max(rail["pos"] + distance, 0), total_range)


def limit_state():
    if rail["pos"] >= total_range:
        return "RIGHT_LIMIT"
    if rail["pos"] <= 0:
        return "LEFT_LIMIT"
    return "NO_LIMIT"


def arduino(buf):
    """Text lines ending in newline; returns (rest of buffer, reply bytes)."""
    out = b""
    while b"\n" in buf:
        line, buf = buf.split(b"\n", 1)
        cmd = line.decode().strip()
        if cmd.startswith("CHECK"):
            out += ("%s: SUCCESS\n" % cmd).encode()
        elif cmd == "CURRENT1":
            # powder motor current: swings around 0.2, so 20 readings spread by about 0.1
            readings["n"] += 1
            value = 0.2 + (0.1 if readings["n"] % 2 else -0.1) + random.uniform(-0.01, 0.01)
            out += ("CURRENT1: %.3f\n" % value).encode()
        elif cmd.startswith("CURRENT"):
            out += ("%s: %.3f\n" % (cmd, random.uniform(1.0, 2.0))).encode()
        elif cmd == "HEIGHT":
            out += ("HEIGHT: " + "".join(random.choice("1112") for _ in range(20)) + "\n").encode()
        elif cmd in ("DROP1", "DROP2", "VENDING"):
            out += (cmd + "\n").encode()
        elif cmd == "LIMIT":
            out += ("LIMIT: " + limit_state() + "\n").encode()
        elif cmd.startswith("MOVE"):
            move(int(cmd[4:]))
        # TOUCHON<n>, TOUCHOFF<n> and anything else: no reply
    return buf, out


def rs485(buf):
    """Modbus RTU frames; returns (rest of buffer, reply bytes)."""
    out = b""
    while len(buf) >= 2:
        func = buf[1]
        if func in (0x04, 0x05, 0x06):
            size = 8
        elif func == 0x10 and len(buf) >= 7:
            size = 9 + buf[6]
        elif func == 0x10:
            break
        else:
            return b"", out  # unknown function: drop what is buffered
        if len(buf) < size:
            break
        frame, buf = buf[:size], buf[size:]
        if crc16(frame[:-2]) != frame[-2:]:
            return b"", out  # bad CRC: a device ignores the frame
        if func in (0x05, 0x06):
            out += frame
        elif func == 0x10 and frame[0] == 0x02:
            # rail distance: signed 24 bits in data bytes 9 to 11, high byte first
            move(int.from_bytes(frame[9:12], "big", signed=True))
        elif func == 0x04 and frame[0] == 0x02 and frame[2:6] == bytes([0x03, 0xF2, 0x00, 0x01]):
            state = {"RIGHT_LIMIT": 0x08, "LEFT_LIMIT": 0x10, "NO_LIMIT": 0x00}[limit_state()]
            reply = bytes([0x02, 0x04, 0x02, state, 0x00])
            out += reply + crc16(reply)
    return buf, out


def ice_frame(cmd, p2, p3):
    return bytes([0x02, 0x00, cmd, p2, p3, 0x00 ^ cmd ^ p2 ^ p3, 0x03])


def icemaker(buf):
    """Frames 02 p0 p1 p2 p3 xor 03; returns (rest of buffer, reply bytes)."""
    out = b""
    while True:
        start = buf.find(b"\x02")
        if start < 0:
            return b"", out
        buf = buf[start:]
        if len(buf) < 7:
            return buf, out
        frame, buf = buf[:7], buf[7:]
        cmd = frame[2]
        if cmd == 0xB0:  # dispense for the time given: answered with the same time
            out += ice_frame(0xB0, frame[3], frame[4])
        elif cmd == 0xCF:  # status
            path = os.path.join(workdir, "icemaker.fault")
            status = (open(path).read().strip() or "0001") if os.path.exists(path) else "0000"
            s = bytes.fromhex(status)
            out += ice_frame(0xCF, s[0], s[1])
        elif cmd == 0xE0:  # reboot
            out += ice_frame(0xE0, 0x00, 0x00)


def printer(buf):
    with open(os.path.join(workdir, "printer.bin"), "ab") as f:
        f.write(buf)
    return b"", b""


handlers = {"Arduino": arduino, "RS485": rs485, "IceMaker": icemaker, "Printer": printer}
ports = {}  # master fd -> [name, handler, buffer]
slaves = []
for name, handler in handlers.items():
    number = config.findtext("SerialPort/" + name)
    if not number:
        continue
    master, slave = pty.openpty()
    tty.setraw(slave)
    slaves.append(slave)  # kept open so the pty lives while the program closes and reopens the port
    link = os.path.join(workdir, "COM" + number)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    ports[master] = [name, handler, b""]
    print("%s: %s -> %s" % (name, link, os.ttyname(slave)), flush=True)

while True:
    for fd in select.select(list(ports), [], [])[0]:
        port = ports[fd]
        port[2], reply = port[1](port[2] + os.read(fd, 4096))
        if reply and not silent(port[0]):
            os.write(fd, reply)
