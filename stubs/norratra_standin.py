#!/usr/bin/env python3
"""Stand-in for the NORRATRA electronic load (a device, not rebuilt).

A small TCP server, one command per line, LF-terminated replies, that lets DorreRa's own code
run on this machine: ten sequence memories (header and steps), the selected memory, edit
pointer and start number, input on/off, input mode, load mode, ranges, A/B set values,
sequence state, *ESR?/*STB?/error queue, remote/local, and measurements worked out from that
state. Identity and set-up come from the options. Reply formats are the ones
MainForm.PreviewControl.cs, MainForm.Communication.cs and Set_NorratraSpecTable
(MainForm.Connection.cs) parse.

    python3 stubs/norratra_standin.py [--host 127.0.0.1] [--port 2268] [--model NORRATRA-175A]
        [--serial SN000001] [--version 1.00] [--slave] [--parallel 1] [--booster 0]
"""
import argparse
import socketserver
import threading

# SCPI keywords: long form -> short form (either is accepted)
LONG = {"NSEQUENCE": "NSEQ", "POINT": "POIN", "NUMBER": "NUMB", "START": "STAR", "STATE": "STAT",
        "INPUT": "INP", "UTILITY": "UTIL", "REMOTE": "REM", "PARALLEL": "PAR", "BOOSTER": "BOOS",
        "VRANGE": "VRAN", "CRANGE": "CRAN", "CURRENT": "CURR", "CONDUCTANCE": "COND",
        "RESISTANCE": "RES", "VOLTAGE": "VOLT", "POWER": "POW", "RECALL": "REC", "MEASURE": "MEAS",
        "SYSTEM": "SYST", "ERROR": "ERR", "MIDDLE": "MIDD", "PAUSE": "PAUS", "CONTINUE": "CONT"}
FUNCS = ("CURR", "COND", "RES", "VOLT", "POW")
MODES = {"CC": "CURR", "CR": "RES", "CV": "VOLT", "CP": "POW"}
SOURCE_VOLT = 12.0    # the load is fed by a 12 V source
SOURCE_RES = 0.1      # with 0.1 ohm inside it


def short(word):
    word = word.upper()
    return LONG.get(word, word)


def split_params(text):
    """Splits on commas outside double quotes."""
    out, cur, quoted = [], "", False
    for c in text:
        if c == '"':
            quoted = not quoted
        elif c == "," and not quoted:
            out.append(cur.strip())
            cur = ""
            continue
        cur += c
    out.append(cur.strip())
    return out


class CommandError(Exception):
    def __init__(self, code, text, bit):
        Exception.__init__(self, text)
        self.code, self.text, self.bit = code, text, bit


def bad_data():
    return CommandError(-222, "Data out of range", 0x10)


class Load:
    def __init__(self, opts):
        self.opts = opts
        self.lock = threading.Lock()
        self.memories = {m: {"header": None, "steps": []} for m in range(1, 11)}
        self.number, self.pointer, self.start = 1, 1, 1
        self.input_on, self.input_mode, self.mode = False, "LOAD", "CC"
        self.vrange, self.crange = "HIGH", "HIGH"
        self.values = {f: {"A": 0.0, "B": 0.0, "sel": "A"} for f in FUNCS}
        self.values["RES"]["A"] = self.values["RES"]["B"] = 9.9e37
        self.state, self.seq_memory, self.seq_step = "STOP", 1, 1
        self.esr, self.errors, self.remote = 0, [], False

    # ----- one line in, a reply or None out -----
    def execute(self, line):
        with self.lock:
            try:
                return self.dispatch(line)
            except CommandError as e:
                self.esr |= e.bit
                self.errors.append('%d,"%s"' % (e.code, e.text))
                return None

    def dispatch(self, line):
        head, _, arg = line.strip().partition(" ")
        query = head.endswith("?")
        path = ":".join(short(w) for w in head.rstrip("?").lstrip(":").split(":"))
        arg = arg.strip()
        name = ("Q_" if query else "C_") + path.replace("*", "STAR_").replace(":", "_")
        handler = getattr(self, name, None)
        if handler is None and not query and path in FUNCS:
            return self.set_value(path, "A", arg)
        if handler is None and not query and path.endswith(":VB") and path[:-3] in FUNCS:
            return self.set_value(path[:-3], "B", arg)
        if handler is None and not query and path.endswith(":REC") and path[:-4] in FUNCS:
            return self.recall(path[:-4], arg)
        if handler is None:
            raise CommandError(-113, "Undefined header", 0x20)
        return handler(arg)

    # ----- common commands -----
    def C_STAR_CLS(self, arg):
        self.esr, self.errors = 0, []

    def Q_STAR_IDN(self, arg):
        return "STANDIN,%s,%s,%s" % (self.opts.model, self.opts.serial, self.opts.version)

    def Q_STAR_ESR(self, arg):
        esr, self.esr = self.esr, 0
        return str(esr)

    def Q_STAR_STB(self, arg):
        return str((0x04 if self.errors else 0) | (0x20 if self.esr else 0))

    def Q_SYST_ERR(self, arg):
        return self.errors.pop(0) if self.errors else '0,"No error"'

    # ----- set-up and remote -----
    def Q_UTIL_PAR(self, arg):
        return "%s,%d" % ("SLAVE" if self.opts.slave else "MASTER", self.opts.parallel)

    def Q_UTIL_BOOS(self, arg):
        return str(self.opts.booster)

    def C_UTIL_REM(self, arg):
        self.remote = self.flag(arg)

    C_UTIL_REM_MODE = C_UTIL_REM

    # ----- load settings -----
    def flag(self, arg):
        word = short(arg)
        if word in ("1", "ON"):
            return True
        if word in ("0", "OFF"):
            return False
        raise bad_data()

    def pick(self, arg, allowed):
        word = short(arg)
        if word not in allowed:
            raise bad_data()
        return word

    def C_MODE(self, arg):
        self.mode = self.pick(arg, MODES)

    def Q_MODE(self, arg):
        return self.mode

    def C_VRAN(self, arg):
        self.vrange = {"HIGH": "HIGH", "LOW": "LOW"}[self.pick(arg, ("HIGH", "LOW"))]

    def C_CRAN(self, arg):
        self.crange = {"HIGH": "HIGH", "MIDD": "MIDDLE", "LOW": "LOW"}[self.pick(arg, ("HIGH", "MIDD", "LOW"))]

    def Q_VRAN(self, arg):
        return self.vrange

    def Q_CRAN(self, arg):
        return self.crange

    def set_value(self, func, which, arg):
        try:
            value = float(arg)
        except ValueError:
            raise bad_data()
        if value < 0:
            raise bad_data()
        self.values[func][which] = value

    def recall(self, func, arg):
        self.values[func]["sel"] = self.pick(arg, ("A", "B"))

    def C_INP(self, arg):
        self.input_on = self.flag(arg)
        if self.input_on and self.input_mode == "NSEQ":
            self.state, self.seq_memory, self.seq_step = "RUN", self.start, 1
        elif not self.input_on:
            self.state = "STOP"

    def Q_INP(self, arg):
        return "1" if self.input_on else "0"

    def C_INP_MODE(self, arg):
        self.input_mode = self.pick(arg, ("LOAD", "NSEQ"))

    def Q_INP_MODE(self, arg):
        return self.input_mode

    # ----- measurement: the source behind the load, as the load is set -----
    def load_setting(self):
        """(function, value) that the load draws with now, or None when it draws nothing."""
        if not self.input_on:
            return None
        if self.input_mode == "LOAD":
            func = MODES[self.mode]
            return func, self.values[func][self.values[func]["sel"]]
        if self.state == "STOP":
            return None
        mem = self.memories[self.seq_memory]
        steps = mem["steps"]
        if not steps or mem["header"] is None or self.seq_step > len(steps):
            return None
        step = steps[self.seq_step - 1]
        if step["load"] != "ON":
            return None
        mode = mem["header"]["mode"]
        value = float(step["value"] or 0)
        if mode == "CR":      # sequence values in CR mode are conductance (mS)
            return "COND", value
        return MODES.get(mode, "CURR"), value

    def measure(self):
        setting = self.load_setting()
        vs, rs = SOURCE_VOLT, SOURCE_RES
        if setting is None:
            return vs, 0.0
        func, value = setting
        if func == "CURR":
            amps = min(value, vs / rs)
        elif func == "RES":
            amps = vs / (value + rs)
        elif func == "COND":
            amps = vs / (1000.0 / value + rs) if value > 0 else 0.0
        elif func == "VOLT":
            amps = (vs - value) / rs if value < vs else 0.0
        else:                 # power: P = (vs - I rs) I
            disc = vs * vs - 4 * rs * value
            amps = (vs - disc ** 0.5) / (2 * rs) if disc >= 0 else vs / (2 * rs)
        return vs - amps * rs, amps

    def Q_MEAS_VOLT(self, arg):
        return "%.4f" % self.measure()[0]

    def Q_MEAS_CURR(self, arg):
        return "%.4f" % self.measure()[1]

    def Q_MEAS_POW(self, arg):
        volts, amps = self.measure()
        return "%.4f" % (volts * amps)

    # ----- normal sequence memories -----
    def number_arg(self, arg, low, high):
        try:
            value = int(arg)
        except ValueError:
            raise bad_data()
        if not low <= value <= high:
            raise bad_data()
        return value

    def C_NSEQ_NUMB(self, arg):
        self.number, self.pointer = self.number_arg(arg, 1, 10), 1

    def Q_NSEQ_NUMB(self, arg):
        return "NUMBER:%d" % self.number

    def C_NSEQ_STAR(self, arg):
        self.start = self.number_arg(arg, 1, 10)

    def Q_NSEQ_STAR(self, arg):
        return "START:%d" % self.start

    def C_NSEQ_ALL(self, arg):
        self.memories[self.number] = {"header": None, "steps": []}
        self.pointer = 1

    def C_NSEQ_SAVE(self, arg):
        pass                  # memories are kept for as long as the stand-in runs

    def C_NSEQ(self, arg):
        p = split_params(arg)
        if len(p) != 9:
            raise bad_data()
        mem = self.number_arg(p[1], 1, 10)
        if p[3].upper() not in MODES or p[4].upper() not in ("IHVH", "IMVH", "ILVH", "IHVL", "IMVL", "ILVL"):
            raise bad_data()
        self.memories[mem]["header"] = {"start": p[0], "memo": p[2].strip('"'), "mode": p[3].upper(),
                                        "range": p[4].upper(), "loop": p[5].upper(), "last": p[6].upper(),
                                        "value": p[7], "chain": p[8].upper()}

    def Q_NSEQ(self, arg):
        h = self.memories[self.number]["header"] or {"start": "1", "memo": "", "mode": "CC", "range": "IHVH",
                                                      "loop": "1", "last": "OFF", "value": "0", "chain": "OFF"}
        return ("START:%s,NUMBER:%d,MEMO:%s,MODE:%s,RANGE:%s,LOOP:%s,LAST:%s,LAST VALUE:%s,CHAIN:%s"
                % (h["start"], self.number, h["memo"], h["mode"], h["range"], h["loop"], h["last"],
                   h["value"], h["chain"]))

    def C_NSEQ_EDIT(self, arg):
        # n,total,value,hour,minute,second,millisecond,load,trig out,ramp,pause
        p = split_params(arg)
        if len(p) != 11:
            raise bad_data()
        total = self.number_arg(p[1], 1, 1000)
        n = self.number_arg(p[0], 1, total)
        switches = [self.flag(s) for s in p[7:]]
        steps = self.memories[self.number]["steps"]
        del steps[total:]
        while len(steps) < total:
            steps.append(None)
        names = ("load", "trig", "ramp", "pause")
        steps[n - 1] = dict({"value": p[2], "h": p[3], "m": p[4], "s": p[5], "ms": p[6]},
                            **{k: ("ON" if v else "OFF") for k, v in zip(names, switches)})

    def C_NSEQ_EDIT_POIN(self, arg):
        self.pointer = self.number_arg(arg, 1, 1000)

    def Q_NSEQ_EDIT_POIN(self, arg):
        return "POINT:%d" % self.pointer

    def Q_NSEQ_EDIT(self, arg):
        steps = self.memories[self.number]["steps"]
        step = steps[self.pointer - 1] if self.pointer <= len(steps) else None
        shown = self.pointer if step else 0
        step = step or {"value": "0", "h": "0", "m": "0", "s": "0", "ms": "0",
                        "load": "OFF", "trig": "OFF", "ramp": "OFF", "pause": "OFF"}
        return ("STEP:%d/%d,VALUE:%s,TIME:%sH:%sM:%sS:%sMS,LOAD:%s,TRIG OUT:%s,RAMP:%s,PAUSE:%s"
                % (shown, len(steps), step["value"], step["h"], step["m"], step["s"], step["ms"],
                   step["load"], step["trig"], step["ramp"], step["pause"]))

    # ----- sequence run state -----
    def C_NSEQ_STAT(self, arg):
        word = self.pick(arg, ("PAUS", "CONT", "NEXT"))
        if self.state == "STOP":
            raise CommandError(-221, "Settings conflict", 0x10)
        if word == "PAUS":
            self.state = "PAUSE"
        elif word == "CONT":
            self.state = "RUN"
        else:
            self.seq_step += 1
            if self.seq_step > len(self.memories[self.seq_memory]["steps"]):
                self.state, self.seq_step = "STOP", 1

    def Q_NSEQ_STAT(self, arg):
        return "STATE:%s,NUMBER:%d,STEP:%d" % (self.state, self.seq_memory, self.seq_step)


def main():
    ap = argparse.ArgumentParser(description="NORRATRA electronic load stand-in")
    ap.add_argument("--host", default="127.0.0.1")
    ap.add_argument("--port", type=int, default=2268)
    ap.add_argument("--model", default="NORRATRA-175A")
    ap.add_argument("--serial", default="SN000001")
    ap.add_argument("--version", default="1.00")
    ap.add_argument("--slave", action="store_true", help="answer as the slave of a parallel group")
    ap.add_argument("--parallel", type=int, default=1, help="units in the parallel group")
    ap.add_argument("--booster", type=int, default=0, help="booster units")
    opts = ap.parse_args()
    load = Load(opts)

    class Handler(socketserver.StreamRequestHandler):
        def handle(self):
            for raw in self.rfile:
                line = raw.decode("ascii", "replace").strip()
                if not line:
                    continue
                reply = load.execute(line)
                if reply is not None:
                    self.wfile.write((reply + "\n").encode("ascii"))
                    self.wfile.flush()

    socketserver.ThreadingTCPServer.allow_reuse_address = True
    server = socketserver.ThreadingTCPServer((opts.host, opts.port), Handler)
    server.daemon_threads = True
    print("listening on %s:%d" % (opts.host, opts.port), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
