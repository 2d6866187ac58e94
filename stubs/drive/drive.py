#!/usr/bin/env python3
"""Stand-in for the servo drive (a device): a Modbus RTU slave on a pseudo-terminal.

Usage: drive.py PORT CONFIGSERVO_XML [--stations 1,2] [--tuning CONFIG_XML]
PORT is the name the pty is linked at (e.g. /dev/ttyUSB0, a name Mono's SerialPort.GetPortNames lists).
Answers 0x03 (read), 0x06 (write one), 0x10 (write several) with CRC-16 for the given stations; a frame with a bad
CRC, or for another station, gets no answer. Each station is a drive of its own: its registers start from the product
configuration's parameter Defaults, with the station-number register holding its own number, and keep what is written
(1 to the factory-reset register restores those start values); 32-bit values are high word first. The configuration also names the registers that the
monitor shows, that jog the motor and that arm and hold a triggered capture; their behaviour is computed here.
With --tuning, the tests' capture (Config.xml) holds a PI step response or the motor's torque ripple.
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
    def __init__(self, config, station):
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
        self.regs[int(root.find("Parameters/DriverID").get("Addr"))] = station
        self.defaults = dict(self.regs)
        self.reset_addr = int(root.find("Parameters/Root/EnableFactoryReset").text)
        self.con_addr = int(root.find("MainFrm/ConAddr").text)
        self.regs[self.con_addr] = 0x5356
        self.correct_addr = int(root.find("MainFrm/CorrectAddr").text)
        self.correct_until = 0.0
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
        self.tuning = False
        self.armed = None
        rt = root.find("RealOscilloscope")
        self.rt_names = [int(rt.find(n).text) for n in
                         ("RealTimeChlNameAddr", "RealTimeCh2NameAddr", "RealTimeCh3NameAddr", "RealTimeCh4NameAddr")]
        self.rt_data = int(rt.find("RealTimeChlDataAddr").text)

    def load_tuning(self, config):
        """The registers of the tuning tests (Config.xml): a capture of two or three selected channels."""
        root = ET.parse(config).getroot()
        self.channels = {int(c.get("Value")): c.get("Name") for c in root.find("Channel")}
        self.params = {p.get("Name"): int(p.get("Address")) for p in root.find("Parameter")}
        self.test = {t.get("Name"): int(t.get("Address")) for t in root.find("Test")}
        self.tuning_pwm_ms = float(root.find("PWMFrequence").get("Value"))
        self.torque = {t.get("Name"): int(t.get("Address")) for t in root.find("TorqueParameter")}
        self.tuning = True

    def signed(self, addr):
        value = self.regs.get(addr, 0)
        return value - 0x10000 if value & 0x8000 else value

    def tuning_capture(self, series):
        """Stores the selected channels' series as the capture's data; the capture is ready 0.2 s later."""
        n = self.test["数据点总数"]
        for select, data in (("指令通道设置", "指令通道数据"), ("实际通道设置", "实际通道数据"), ("第三通道设置", "第三通道数据")):
            values = series.get(self.channels.get(self.regs.get(self.test[select], 0)), [0] * n)
            for k in range(n):
                self.samples[self.test[data] + k] = int(round(values[k])) & 0xFFFF
        self.armed = None
        self.ready_at = time.time() + 0.2

    def step_response(self, u0, u1):
        """PI loop (kp/100, ki/700 per sample) on a first-order plant with two samples of delay: y follows u."""
        kp, ki = self.signed(self.params["kp"]) / 100.0, self.signed(self.params["ki"]) / 700.0
        n = self.test["数据点总数"]
        pre = n * self.regs.get(self.test["触发时间"], 0) // 100
        y, integral, u = 0.0, 0.0, [0.0, 0.0]
        command, actual = [], []
        for k in range(-3000, n):
            r = u0 if k < pre else u1
            integral += ki * (r - y)
            u.append(kp * (r - y) + integral)
            y = 0.9 * y + 0.1 * u[-3]
            if k >= 0:
                command.append(r)
                actual.append(y)
        return command, actual

    def torque_ripple(self):
        """Motor at the speed command: angle sawtooth (0..9999 a turn), torque current = DC + harmonics at 25·h Hz
        (amplitude 200/h, phase 30·h degrees) minus the compensation written (amplitude register / 10, phase
        register in degrees); the speed ripple follows the torque ripple."""
        n = self.test["数据点总数"]
        period = self.tuning_pwm_ms * max(1, self.regs.get(self.test["采样时间"], 1)) / 1000.0
        turns = self.signed(2136) / 60.0
        angle, torque, speed = [], [], []
        for k in range(n):
            t = k * period
            ripple = 0.0
            for h in range(1, 7):
                w = 2 * math.pi * 25 * h * t
                ripple += 200.0 / h * math.sin(w + math.radians(30 * h))
                ripple -= self.signed(self.torque["第%d补偿分频幅值" % h]) / 10.0 * math.sin(
                    w + math.radians(self.signed(self.torque["第%d补偿分频相位" % h])))
            a = (8000 + 10000 * turns * t) % 10000
            angle.append(a if self.regs.get(self.test["触发方式"], 1) else 9999 - a)
            torque.append(1000 + ripple)
            speed.append(self.signed(2136) + ripple / 20)
        return {"角度": angle, "转矩电流指令": torque, "实际速度": speed}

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
        if addr == self.correct_addr:
            return 1 if time.time() < self.correct_until else 0
        if addr == self.data_ready or (self.tuning and addr == self.test["数据准备"]):
            return 1 if self.armed is not None or time.time() < self.ready_at else 0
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
        if addr == self.correct_addr and value == 1:
            # encoder zero calibration: the register reads 1 for a second, then 0 (done)
            self.correct_until = time.time() + 1.0
        if addr == self.reset_addr and value == 1:
            self.regs.update(self.defaults)
            return
        self.regs[addr] = value
        if addr == self.trigger_start and value == 1:
            self.capture()
        if not self.tuning:
            return
        command = self.channels.get(self.regs.get(self.test["指令通道设置"], 0))
        if addr == self.test["开始触发"]:
            if value != 1:
                self.armed = None
            elif command in self.params:
                # a step test: the capture triggers when the command parameter is written
                self.armed = self.signed(self.params[command])
            else:
                self.tuning_capture(self.torque_ripple())
        elif self.armed is not None and command in self.params and addr == self.params[command]:
            u1 = self.signed(addr)
            if u1 != self.armed:
                cmd, act = self.step_response(self.armed, u1)
                self.tuning_capture({command: cmd, self.channels.get(self.regs.get(self.test["实际通道设置"], 0)): act})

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


class Bootloader:
    """The drive's firmware loader on the serial line: after a handshake "01 01 22 33 44" it takes Intel HEX records
    "02 LL AH AL TT data", each with its CRC16, into its flash (0x08000000, 1 MB; extended linear address records
    move the base) and replies 81 01 (handshake), 82 02 (record), 82 03 (end-of-file record: it leaves the loader and
    saves the flash to the --flash file, one "address byte" line per byte) or 82 FF (bad CRC, address outside)."""
    FLASH_BASE, FLASH_SIZE = 0x08000000, 0x100000

    def __init__(self, flash_file):
        self.flash_file = flash_file
        self.active = False
        self.flash = {}
        self.base = 0

    def handle(self, p):
        if p[0] == 0x01:
            ok = len(p) == 7 and crc16(p[:5]) == p[5:] and p[1:5] == b"\x01\x22\x33\x44"
            if ok and not self.active:
                self.active, self.flash, self.base = True, {}, 0
            return bytes([0x81, 0x01 if ok else 0xFF])
        if len(p) < 7 or len(p) != 7 + p[1] or crc16(p[:-2]) != p[-2:]:
            return bytes([0x82, 0xFF])
        length, addr, kind, data = p[1], p[2] << 8 | p[3], p[4], p[5:-2]
        if kind == 0x01:
            self.active = False
            if self.flash_file:
                with open(self.flash_file, "w") as f:
                    f.writelines("%08X %02X\n" % (a, self.flash[a]) for a in sorted(self.flash))
            return bytes([0x82, 0x03])
        if kind == 0x04 and length == 2:
            self.base = (data[0] << 8 | data[1]) << 16
        if kind == 0x00:
            start = self.base | addr
            if start < self.FLASH_BASE or start + length > self.FLASH_BASE + self.FLASH_SIZE:
                return bytes([0x82, 0xFF])
            for i, b in enumerate(data):
                self.flash[start + i] = b
        return bytes([0x82, 0x02])


def frame_length(buf, loading=False):
    """Length of the request at the start of buf, or None while it cannot be told yet."""
    if len(buf) < 2:
        return None
    if buf[:2] == b"\x01\x01":
        return 7
    if loading:
        return 7 + buf[1] if buf[0] == 0x02 else len(buf)
    if buf[1] in (0x03, 0x06):
        return 8
    if buf[1] == 0x10:
        return 9 + buf[6] if len(buf) >= 7 else None
    return None


def serve(master, drives, loader):
    buf = b""
    while True:
        ready, _, _ = select.select([master], [], [], 0.005)
        if ready:
            buf += os.read(master, 4096)
            continue
        # the line is quiet: what has arrived is taken as whole frames
        while buf:
            length = frame_length(buf, loader.active) or len(buf)
            frame, buf = buf[:length], buf[length:]
            if frame[:2] == b"\x01\x01" or loader.active:
                reply = loader.handle(frame)
                # a reply in two pieces, as a device's can arrive in two receive events
                os.write(master, reply)
                time.sleep(0.03)
                os.write(master, crc16(reply))
                continue
            if len(frame) < 4 or crc16(frame[:-2]) != frame[-2:] or frame[0] not in drives:
                buf = b""
                break
            reply = drives[frame[0]].handle(frame)
            if reply:
                os.write(master, reply + crc16(reply))


def main():
    parser = argparse.ArgumentParser()
    parser.add_argument("port")
    parser.add_argument("config")
    parser.add_argument("--stations", default="1")
    parser.add_argument("--tuning", help="Config.xml of the PI and torque-ripple tests")
    parser.add_argument("--flash", help="file the firmware loader saves its flash to after a burn")
    args = parser.parse_args()
    drives = {int(s): Drive(args.config, int(s)) for s in args.stations.split(",")}
    if args.tuning:
        for drive in drives.values():
            drive.load_tuning(args.tuning)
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
        serve(master, drives, Bootloader(args.flash))
    finally:
        stop()


if __name__ == "__main__":
    main()
