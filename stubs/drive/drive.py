#!/usr/bin/env python3
"""Stand-in for the servo drive (a device): a Modbus RTU slave on a pseudo-terminal.

Usage: drive.py PORT CONFIGSERVO_XML [--stations 1,2]
PORT is the name the pty is linked at (e.g. /dev/ttyUSB0, a name Mono's SerialPort.GetPortNames lists).
Answers 0x03 (read), 0x06 (write one), 0x10 (write several) with CRC-16 for the given stations; a frame with a bad
CRC, or for another station, gets no answer. Registers start from the product configuration's parameter Defaults
and keep what is written (1 to the factory-reset register restores the Defaults); 32-bit values are high word first. The configuration also names the registers that the
monitor shows, that jog the motor and that arm and hold a triggered capture; their behaviour is computed here.
"""
import argparse
import math
import os
import select
import signal
import sys
import time
import tty
import xml.etree.ElementTree as ET


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def signal_value(code, t, base_hz):
    """Selectable signal `code` at time t (s): a sine of amplitude 1000*code at base_hz*code Hz."""
    if code <= 0:
        return 0
    return int(round(1000 * code * math.sin(2 * math.pi * base_hz * code * t)))


class Drive:
    def __init__(self, config):
        root = ET.parse(config).getroot()
        self.start = time.time()
        self.regs = {}
        for data in root.iter("Data"):
            if data.get("Default") is None:
                continue
            raw = int(round(float(data.get("Default")) / float(data.get("Ratio", "1"))))
            addr = int(data.get("Addr"))
            if data.get("Type") == "32":
                self.regs[addr] = (raw >> 16) & 0xFFFF
                self.regs[addr + 1] = raw & 0xFFFF
            else:
                self.regs[addr] = raw & 0xFFFF
        self.defaults = dict(self.regs)
        self.reset_addr = int(root.find("Parameters/Root/EnableFactoryReset").text)
        self.con_addr = int(root.find("MainFrm/ConAddr").text)
        self.regs[self.con_addr] = 0x5356
        jog = root.find("JOGFrm")
        self.jog = [int(jog.find(n).text) for n in ("SpeedAddr", "CmdAddr", "FeedbackAddr")]
        log = root.find("Datalog")
        self.total = int(log.find("TotalPointCount").text)
        self.pwm_ms = float(log.find("PWMFrequence").text)
        self.name_addr = [int(log.find("ChannelsNameAddr").get("Ch%d" % i)) for i in range(1, 5)]
        self.data_base = [int(log.find("DataAddrBase").get("Ch%d" % i)) for i in range(1, 5)]
        self.trigger_start = int(log.find("TriggerStartAddr").text)
        self.data_ready = int(log.find("DataReadyAddr").text)
        self.sample_time = int(log.find("TriggerAddr").get("SampleTime"))
        self.samples = {}
        self.ready_at = 0.0
        rt = root.find("RealOscilloscope")
        self.rt_names = [int(rt.find(n).text) for n in
                         ("RealTimeChlNameAddr", "RealTimeCh2NameAddr", "RealTimeCh3NameAddr", "RealTimeCh4NameAddr")]
        self.rt_data = int(rt.find("RealTimeChlDataAddr").text)

    def now(self):
        return time.time() - self.start

    def capture(self):
        """Fills the four channels' sample blocks from the selected signals."""
        period = self.pwm_ms * max(1, self.regs.get(self.sample_time, 1)) / 1000.0
        for ch in range(4):
            code = self.regs.get(self.name_addr[ch], 0)
            for k in range(self.total):
                self.samples[self.data_base[ch] + k] = signal_value(code, k * period, 160) & 0xFFFF
        self.ready_at = time.time() + 0.3

    def read(self, addr):
        t = self.now()
        speed_addr, cmd_addr, feedback_addr = self.jog
        if addr == feedback_addr:
            cmd = self.regs.get(cmd_addr, 0)
            speed = self.regs.get(speed_addr, 0)
            return {1: speed, 2: -speed}.get(cmd, 0) & 0xFFFF
        if addr == self.data_ready:
            return 1 if time.time() < self.ready_at else 0
        if self.rt_data <= addr < self.rt_data + 4:
            code = self.regs.get(self.rt_names[addr - self.rt_data], 0)
            return signal_value(code, t, 0.5) & 0xFFFF
        if addr in self.samples:
            return self.samples[addr]
        live = {100: 1 << (int(t) % 8), 110: 0b101, 121: int(100 * math.sin(t)) & 0xFFFF,
                122: (int(t * 100) >> 16) & 0xFFFF, 123: int(t * 100) & 0xFFFF,
                124: 3100 + int(10 * math.sin(t)), 125: 35}
        if addr in live:
            return live[addr]
        return self.regs.get(addr, 0)

    def write(self, addr, value):
        if addr == self.reset_addr and value == 1:
            self.regs.update(self.defaults)
            return
        self.regs[addr] = value
        if addr == self.trigger_start and value == 1:
            self.capture()

    def handle(self, frame):
        """Answer to one request frame, or None."""
        fn = frame[1]
        if fn == 0x03:
            addr, count = int.from_bytes(frame[2:4], "big"), int.from_bytes(frame[4:6], "big")
            body = b"".join(self.read(addr + i).to_bytes(2, "big") for i in range(count))
            return bytes([frame[0], fn, 2 * count]) + body
        if fn == 0x06:
            self.write(int.from_bytes(frame[2:4], "big"), int.from_bytes(frame[4:6], "big"))
            return frame[:6]
        if fn == 0x10:
            addr, count = int.from_bytes(frame[2:4], "big"), int.from_bytes(frame[4:6], "big")
            for i in range(count):
                self.write(addr + i, int.from_bytes(frame[7 + 2 * i:9 + 2 * i], "big"))
            return frame[:6]
        return bytes([frame[0], fn | 0x80, 0x01])


def frame_length(buf):
    """Length of the request at the start of buf, or None while it cannot be told yet."""
    if len(buf) < 2:
        return None
    if buf[1] in (0x03, 0x06):
        return 8
    if buf[1] == 0x10:
        return 9 + buf[6] if len(buf) >= 7 else None
    return None


def serve(master, drive, stations):
    buf = b""
    while True:
        ready, _, _ = select.select([master], [], [], 0.005)
        if ready:
            buf += os.read(master, 4096)
            continue
        # the line is quiet: what has arrived is taken as whole frames
        while buf:
            length = frame_length(buf) or len(buf)
            frame, buf = buf[:length], buf[length:]
            if len(frame) < 4 or crc16(frame[:-2]) != frame[-2:] or frame[0] not in stations:
                buf = b""
                break
            reply = drive.handle(frame)
            if reply:
                os.write(master, reply + crc16(reply))


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("port")
    parser.add_argument("config")
    parser.add_argument("--stations", default="1")
    args = parser.parse_args()
    stations = {int(s) for s in args.stations.split(",")}
    drive = Drive(args.config)
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)

    def stop(*_):
        if os.path.islink(args.port):
            os.remove(args.port)
        sys.exit(0)

    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print("drive ready on %s" % args.port, flush=True)
    try:
        serve(master, drive, stations)
    finally:
        stop()


if __name__ == "__main__":
    main()
