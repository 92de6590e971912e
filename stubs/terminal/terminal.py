#!/usr/bin/env python3
"""Stand-in for the payment terminal on its USB serial line.

Opens a pseudo terminal, registers it in Mono's file registry (MONO_REGISTRY_PATH) as Windows'
usbser driver registers the terminal (VID 1FC9, PID 81D5), prints the port's path and serves the
terminal's text protocol from terminal.txt: a request such as info? is answered with the lines of
its section and an empty line; key=value stores the value and is answered OK!, or a line starting
FEHLER! for an unknown or read-only key. Every line ends in CRLF, in Latin-1. Arguments key=value
change the data at the start (e.g. tariff.mode=L). On SIGTERM or SIGINT it removes its registry
entry, as unplugging the terminal does, and ends.

Usage: MONO_REGISTRY_PATH=DIR terminal.py [key=value ...]
"""
import os
import select
import shutil
import signal
import sys
import tty

HERE = os.path.dirname(os.path.abspath(__file__))
VENDOR, PRODUCT = "1FC9", "81D5"


def load(path):
    """Reads the sections of the data file: name -> list of [key, value], and the read-only keys."""
    sections, read_only, current = {}, set(), None
    with open(path, encoding="utf-8") as f:
        for line in f:
            line = line.strip()
            if not line or line.startswith("#"):
                continue
            if line.startswith("["):
                current = line.strip("[]")
                sections[current] = []
            elif current == "readOnly":
                read_only.add(line)
            else:
                key, _, value = line.partition("=")
                sections[current].append([key, value])
    return sections, read_only


class Terminal:
    def __init__(self, sections, read_only):
        self.sections = sections
        self.read_only = read_only

    def find(self, key):
        for name in ("info", "config"):
            for entry in self.sections[name]:
                if entry[0] == key:
                    return entry
        return None

    def set(self, key, value):
        """Stores one value; returns the error text, or None when it was taken."""
        if key in ("system.whiteListEntry", "system.blackListEntry"):
            # "N,UID" sets slot N of the list, which keeps its slots two-digit.
            slot, comma, uid = value.partition(",")
            if not comma or not slot.isdigit():
                return "FEHLER! Ungültiger Eintrag: " + value
            name = "whiteList" if key == "system.whiteListEntry" else "blackList"
            for entry in self.sections[name]:
                if entry[1].split(",")[0] == "%02d" % int(slot):
                    entry[1] = "%02d,%s" % (int(slot), uid)
                    return None
            return "FEHLER! Ungültiger Listenplatz: " + slot
        entry = self.find(key)
        if entry is None:
            return "FEHLER! Unbekannter Parameter: " + key
        if key in self.read_only:
            return "FEHLER! Parameter ist schreibgeschützt: " + key
        entry[1] = value
        return None

    def answer(self, request):
        if request.endswith("?"):
            lines = self.sections.get(request[:-1])
            if lines is None or request == "readOnly?":
                return "FEHLER! Unbekannte Anfrage: " + request + "\r\n"
            return "".join("%s=%s\r\n" % (k, v) for k, v in lines) + "\r\n"
        key, eq, value = request.partition("=")
        if not eq:
            return "FEHLER! Unbekannte Anfrage: " + request + "\r\n"
        error = self.set(key.strip(), value.strip())
        return (error or "OK!") + "\r\n"


def register(registry, serial, port):
    """Writes the keys that usbser writes for a plugged-in terminal; returns the paths to remove."""
    machine = os.path.join(registry, "LocalMachine", "system", "currentcontrolset")
    instance = "USB\\VID_%s&PID_%s\\%s" % (VENDOR, PRODUCT, serial)
    enum = os.path.join(machine, "services", "usbser", "enum")
    device = os.path.join(machine, "enum", "usb", ("vid_%s&pid_%s" % (VENDOR, PRODUCT)).lower(), serial.lower())
    parameters = os.path.join(device, "device parameters")
    for folder, name, value in ((parameters, "PortName", port), (enum, "0", instance)):
        os.makedirs(folder, exist_ok=True)
        value = value.replace("&", "&amp;").replace("<", "&lt;")
        with open(os.path.join(folder, "values.xml"), "w", encoding="utf-8") as f:
            f.write('<values>\n<value name="%s" type="string">%s</value>\n</values>' % (name, value))
    return enum, device


def main(args):
    registry = os.environ.get("MONO_REGISTRY_PATH")
    if not registry:
        sys.exit("terminal.py: MONO_REGISTRY_PATH is not set")
    terminal = Terminal(*load(os.path.join(HERE, "terminal.txt")))
    for arg in args:
        key, eq, value = arg.partition("=")
        entry = terminal.find(key)
        if not eq or entry is None:
            sys.exit("terminal.py: unknown key: " + arg)
        entry[1] = value

    master, slave = os.openpty()
    # The terminal holds the line open itself, so a program closing its side is no hang-up.
    tty.setraw(slave)
    port = os.ttyname(slave)
    registered = register(registry, terminal.find("system.sn")[1], port)

    def unplug(signum, frame):
        for path in registered:
            shutil.rmtree(path, ignore_errors=True)
        sys.exit(0)

    signal.signal(signal.SIGTERM, unplug)
    signal.signal(signal.SIGINT, unplug)
    print(port, flush=True)

    received = b""
    while True:
        select.select([master], [], [])
        received += os.read(master, 4096)
        while b"\r\n" in received:
            line, received = received.split(b"\r\n", 1)
            reply = terminal.answer(line.decode("latin-1")).encode("latin-1")
            while reply:
                reply = reply[os.write(master, reply):]


if __name__ == "__main__":
    main(sys.argv[1:])
