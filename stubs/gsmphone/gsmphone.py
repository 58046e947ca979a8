#!/usr/bin/env python3
"""gsmphone: a stand-in for a GSM phone/modem on a serial port, for running and testing
PhoneManager (and its ModemGSM library) without hardware.

It opens a pseudo-terminal (raw mode), links its slave to --link (default /dev/ttyUSB0: Mono's
SerialPort.GetPortNames() lists only /dev/ttyS* and /dev/ttyUSB*), prints "ready <link>" on stdout
and answers AT commands from a state kept in --state FILE (JSON, default /tmp/gsmphone/state.json;
defaults when missing, saved after every change): identity (AT+CGSN CIMI GMM), SIM "SM"
and phone "ME" phonebooks (CPBS CPBR CPBW), text-mode SMS (CMGF CPMS CSMS CNMI CSDH CSCA CSAS CRES
CSCB CMGL CMGR CMGS CMGW CMSS CMGD), alarms (CALA CALD), clock (CCLK, an offset from the host
clock), COPS CSQ CBC CIND CPAS CSCS CLIP CHUP, ATE0/1 ATD<num>; ATA ATH. Each reply is one
write, "\r\n<line>\r\n...\r\n\r\nOK\r\n"; unknown commands, and names listed in the state key
"unsupported" (e.g. ["CALA"]), get ERROR. A dialled call ends by itself after "call_seconds" with
NO CARRIER (BUSY / NO ANSWER for numbers in "busy_numbers" / "noanswer_numbers").

Control channel: a FIFO at --control PATH (default: the state file with extension .ctl), one
command per line, e.g.  echo 'sms 5551234 Hello there' > /tmp/gsmphone/state.ctl
  sms <number> <text>     store an incoming SMS (REC UNREAD) in the receive storage and send
                          +CMTI: "SM",<index> (if AT+CNMI mt>0)
  call <number>           incoming call: RING (+ '+CLIP: "<number>",129' if CLIP is on);
                          AT+CPAS gives 3 until ATA (then 4) or ATH
  hangup                  the other side hangs up: NO CARRIER, back to idle
  report <ref> [status]   for an SMS sent with that reference, send (if AT+CNMI ds>0)
                          +CDS: 6,<ref>,"<number>",<type>,"<sent>","<now>",<status default 0>
  set <key> <json>        change a state value, e.g.  set signal 5   set busy_numbers ["555"]
Unsolicited lines go out once the line has been idle for 0.3 s.
Options, or env GSMPHONE_LINK / GSMPHONE_STATE / GSMPHONE_CONTROL: --link --state --control;
--verbose logs the traffic on stderr. SIGTERM/SIGINT exit cleanly, removing the link and FIFO.
"""
import argparse, datetime, json, os, re, select, signal, stat, sys, time, tty

ZONE = int(datetime.datetime.now().astimezone().utcoffset().total_seconds() // 900)
DEFAULTS = {
    "imei": "356938035643809", "imsi": "724060123456789",
    "model": "SimPhone 6210", "operator": "Vivo", "operator_code": "72406",
    "cops_mode": 0, "cops_format": 0, "signal": 20, "battery": 80, "charging": 0, "roaming": 0,
    "charset": "GSM", "charsets": ["GSM", "IRA", "HEX", "PCCP437", "8859-1", "UCS2"],
    "clip": 1, "cmgf": 1, "csdh": 0, "csms": 0, "cscb": 0, "cnmi": [2, 1, 0, 1, 0],
    "csca": "+550101000000", "saved_sms_settings": None, "cpms": ["SM", "SM", "SM"], "pbs": "SM",
    "clock_offset": 0.0, "clock_zone": ZONE, "next_ref": 1, "sent": {},
    "call_seconds": 10, "busy_numbers": ["5550000"], "noanswer_numbers": ["5559999"],
    "unsupported": [],
    "phonebooks": {
        "SM": {"size": 250, "numlen": 20, "namelen": 14, "entries": {
            "1": ["5551001", 129, "Alice Silva"], "2": ["5551002", 129, "Bob Santos"],
            "3": ["+5511987650003", 145, "Carol Lima"]}},
        "ME": {"size": 500, "numlen": 40, "namelen": 24, "entries": {
            "1": ["5552001", 129, "Dentist"], "2": ["5552002", 129, "Work Desk"]}}},
    "sms": {
        "SM": {"size": 30, "messages": {
            "1": {"status": "REC READ", "number": "5551001", "date": "2024/05/01 09:15:00+00",
                  "text": "Hello from Alice"},
            "2": {"status": "REC UNREAD", "number": "5551002", "date": "2024/05/02 18:40:10+00",
                  "text": "See you at ten tomorrow"}}},
        "ME": {"size": 100, "messages": {}}},
    "alarms": {"0": {"time": "00/00/00,07:30:00", "type": 0, "text": "", "recurr": "1,2,3,4,5"}},
}
STATUSES = ["REC UNREAD", "REC READ", "STO UNSENT", "STO SENT"]
TESTS = {  # replies to AT+X=?, formatted with the state plus Phone.context(); others: bare OK
    "CLIP": "+CLIP: (0,1)", "CPAS": "+CPAS: (0-5)", "CBC": "+CBC: (0-3),(0-100)",
    "CSQ": "+CSQ: (0-31,99),(0-7,99)", "CALA": "+CALA: (0-4),(0),(15),(1-7)", "CALD": "+CALD: (0-4)",
    "CPBS": '+CPBS: ("SM","ME")', "CPBR": "+CPBR: (1-{size}),{numlen},{namelen}",
    "CPBW": "+CPBW: (1-{size}),{numlen},(129,145),{namelen}", "CSCS": "+CSCS: {cslist}",
    "CMGD": "+CMGD: ({smsused})", "CMGF": "+CMGF: (0,1)", "CSDH": "+CSDH: (0,1)",
    "CPMS": '+CPMS: ("SM","ME"),("SM","ME"),("SM","ME")', "CSMS": "+CSMS: (0,1)",
    "CNMI": "+CNMI: (0-2),(0-3),(0,2),(0,1),(0,1)", "CSAS": "+CSAS: (0)", "CRES": "+CRES: (0)",
    "CSCB": "+CSCB: (0,1)", "CMGL": '+CMGL: ("REC UNREAD","REC READ","STO UNSENT","STO SENT","ALL")',
    "CIND": '+CIND: ("battchg",(0-5)),("signal",(0-5)),("service",(0,1)),("message",(0,1)),'
            '("call",(0,1)),("vox",(0,1)),("roam",(0,1)),("smsfull",(0,1))',
}
EXEC = {  # AT+X (no argument) answered straight from the state
    "CGSN": "{imei}", "CIMI": "{imsi}", "GMM": "{model}",
    "CSQ": "+CSQ: {signal},99", "CPAS": "+CPAS: {cpas}", "CBC": "+CBC: {charging},{battery}"}
READS = {  # AT+X? answered from the state plus Phone.context()
    "CMGF": "+CMGF: {cmgf}", "CSDH": "+CSDH: {csdh}", "CLIP": "+CLIP: {clip},1",
    "CSCB": '+CSCB: {cscb},"",""', "CSCS": '+CSCS: "{charset}"', "CPBS": '+CPBS: "{pbs}",{used},{size}',
    "CSMS": "+CSMS: {csms},1,1,1", "CNMI": "+CNMI: {cnmis}", "CSCA": '+CSCA: "{csca}",{cscatype}',
    "CPMS": "+CPMS: {cpmss}"}
SETTINGS = {  # AT+X=<v>: (state key, allowed values or the state key listing them)
    "CMGF": ("cmgf", (0, 1)), "CSDH": ("csdh", (0, 1)), "CLIP": ("clip", (0, 1)),
    "CSCB": ("cscb", (0, 1)), "CSCS": ("charset", "charsets"), "CPBS": ("pbs", "phonebooks")}


class Err(Exception):
    pass


def split_args(s):
    out, cur, quoted = [], "", False
    for c in s:
        if c == '"':
            quoted = not quoted
        if c == "," and not quoted:
            out.append(cur.strip())
            cur = ""
        else:
            cur += c
    return out + [cur.strip()]


def unq(s):
    s = s.strip()
    return s[1:-1] if len(s) >= 2 and s[0] == s[-1] == '"' else s


def num(s, lo=0, hi=999):
    try:
        n = int(unq(s))
    except ValueError:
        raise Err()
    if not lo <= n <= hi:
        raise Err()
    return n


def need(kind, *kinds):
    if kind not in kinds:
        raise Err()


def first_free(d, size):
    free = [i for i in range(1, size + 1) if str(i) not in d]
    if not free:
        raise Err()
    return free[0]


def check_number(n):
    if not re.fullmatch(r"\+?[0-9*#pPwW]{1,40}", n):
        raise Err()
    return n


class Phone:
    def __init__(self, a):
        self.a, self.link, self.path = a, a.link, a.state
        self.st, self.saved = json.loads(json.dumps(DEFAULTS)), None
        if os.path.exists(self.path):
            with open(self.path) as f:
                self.st.update(json.load(f))
        self.save()  # writes the defaults on a first run
        self.echo, self.body, self.buf = False, None, b""
        self.call, self.call_number, self.timer = "idle", "", None  # timer: (due, line)
        self.pending, self.last_rx = [], 0.0

    def save(self):  # called after every command and control line; writes only on change
        text = json.dumps(self.st, indent=1, sort_keys=True)
        if text != self.saved:
            os.makedirs(os.path.dirname(os.path.abspath(self.path)), exist_ok=True)
            with open(self.path + ".tmp", "w") as f:
                f.write(text)
            os.replace(self.path + ".tmp", self.path)
            self.saved = text

    def log(self, *m):
        if self.a.verbose:
            print(*m, file=sys.stderr, flush=True)

    def write(self, text):
        self.log(">>", repr(text))
        os.write(self.master, text.encode("latin-1", "replace"))

    # ---- clock and charset -------------------------------------------------------------
    def now(self):
        return datetime.datetime.now() + datetime.timedelta(seconds=self.st["clock_offset"])

    def zone(self):
        q = self.st["clock_zone"]
        return ("-" if q < 0 else "+") + "%02d" % abs(q)

    def stamp(self):
        return self.now().strftime("%y/%m/%d %H:%M:%S") + self.zone()

    def enc(self, s):
        cs = self.st["charset"]
        if cs == "UCS2":
            return s.encode("utf-16-be").hex().upper()
        return s.encode("latin-1", "replace").hex().upper() if cs == "HEX" else s

    def dec(self, s):
        try:
            if self.st["charset"] == "UCS2":
                return bytes.fromhex(s).decode("utf-16-be")
            return bytes.fromhex(s).decode("latin-1") if self.st["charset"] == "HEX" else s
        except ValueError:
            raise Err()

    # ---- input -------------------------------------------------------------------------
    def feed(self, data):
        self.log("<<", repr(data))
        self.buf += data
        self.last_rx = time.time()
        while True:
            if self.body is not None:
                m = re.search(b"[\x1a\x1b]", self.buf)
                if not m:
                    return
                text, end = self.buf[:m.start()].decode("latin-1"), self.buf[m.start()]
                self.buf = self.buf[m.end():]
                mode, self.body = self.body, None
                if end == 0x1B:
                    self.write("\r\nOK\r\n")
                else:
                    self.run(lambda: self.finish_body(mode, text), "")
                continue
            m = re.search(b"[\r\n]", self.buf)
            if not m:
                return
            line, self.buf = self.buf[:m.start()].decode("latin-1").strip(), self.buf[m.end():]
            if line.upper().startswith("AT"):
                self.run(lambda: self.command(line[2:]), line + "\r" if self.echo else "")

    def run(self, fn, echo):
        try:
            out = fn()
            if not isinstance(out, str):  # a list of lines; a str is the "> " prompt
                out = ("\r\n" + "\r\n".join(out) + "\r\n" if out else "") + "\r\nOK\r\n"
        except Err:
            out = "\r\nERROR\r\n"
        self.save()
        self.write(echo + out)

    # ---- commands ----------------------------------------------------------------------
    def command(self, c):
        u = c.upper()
        if u == "":
            return []
        if u in ("E0", "E1"):
            self.echo = u == "E1"
            return []
        if u.startswith("D"):
            return self.dial(c[1:].rstrip(";").strip())
        if u == "A":
            if self.call != "ringing":
                raise Err()
            self.call, self.timer = "active", (time.time() + self.st["call_seconds"], "NO CARRIER")
            return []
        if u == "H":
            return self.hangup()
        m = re.fullmatch(r"\+([A-Z]+)(=\?|\?|=(.*))?", c, re.S | re.I)
        name = m.group(1).upper() if m else ""
        if name in self.st["unsupported"] or not (name in EXEC or name in READS or hasattr(self, "c_" + name)):
            raise Err()  # unknown, or listed as unsupported
        kind = {"=?": "test", "?": "read", None: "exec"}.get(m.group(2), "set")
        args = split_args(m.group(3)) if kind == "set" else []
        table = {"test": TESTS, "exec": EXEC, "read": READS}.get(kind, {})
        if name in table:
            return [table[name].format(**self.context())]
        if kind == "test":
            return []
        if kind == "set" and name in SETTINGS:
            key, allowed = SETTINGS[name]
            v = unq(args[0]).upper()
            v = int(v) if v.isdigit() else v
            if v not in (self.st[allowed] if isinstance(allowed, str) else allowed):
                raise Err()
            self.st[key] = v
            return []
        if not hasattr(self, "c_" + name):
            raise Err()
        return getattr(self, "c_" + name)(kind, args)

    def context(self):
        s, b = self.st, self.book()
        cpms = ",".join('"%s",%d,%d' % (m, len(s["sms"][m]["messages"]), s["sms"][m]["size"])
                        for m in s["cpms"])
        return dict(s, **b, cslist=",".join('"%s"' % c for c in s["charsets"]), used=len(b["entries"]),
                    smsused=",".join(sorted(self.mem(0)["messages"], key=int)),
                    cpas={"idle": 0, "ringing": 3}.get(self.call, 4), cnmis=",".join(map(str, s["cnmi"])),
                    cscatype=145 if s["csca"].startswith("+") else 129, cpmss=cpms,
                    cops=s["operator_code"] if s["cops_format"] == 2 else s["operator"])

    def c_CIND(self, kind, args):
        need(kind, "read")
        s, rx = self.st, self.mem(2)
        sig = 0 if s["signal"] in (0, 99) else min(5, s["signal"] * 6 // 32 + 1)
        unread = any(m["status"] == "REC UNREAD" for m in rx["messages"].values())
        vals = [min(5, s["battery"] // 20), sig, int(sig > 0 and s["cops_mode"] != 2), int(unread),
                int(self.call == "active"), 0, s["roaming"], int(len(rx["messages"]) >= rx["size"])]
        return ["+CIND: " + ",".join(map(str, vals))]

    def c_COPS(self, kind, args):
        need(kind, "read")  # deregistered (mode 2): no operator
        return ["+COPS: 2" if self.st["cops_mode"] == 2 else
                '+COPS: {cops_mode},{cops_format},"{cops}"'.format(**self.context())]

    # ---- phonebook ---------------------------------------------------------------------
    def book(self):
        return self.st["phonebooks"][self.st["pbs"]]

    def c_CPBR(self, kind, args):
        b = self.book()
        need(kind, "set")
        first = num(args[0], 1, b["size"])
        last = num(args[1], first, b["size"]) if len(args) > 1 else first
        return ['+CPBR: %d,"%s",%d,"%s"' % (i, e[0], e[1], self.enc(e[2]))
                for i, e in ((i, b["entries"].get(str(i))) for i in range(first, last + 1)) if e]

    def c_CPBW(self, kind, args):
        b = self.book()
        need(kind, "set")
        idx = num(args[0], 1, b["size"])
        if len(args) < 2:  # AT+CPBW=i deletes
            b["entries"].pop(str(idx), None)
            return []
        number = check_number(unq(args[1]))
        typ = num(args[2], 128, 255) if len(args) > 2 and args[2] else (145 if number[0] == "+" else 129)
        name = self.dec(unq(args[3])) if len(args) > 3 else ""
        if len(number) > b["numlen"] or len(name) > b["namelen"]:
            raise Err()
        b["entries"][str(idx)] = [number, typ, name]
        return []

    # ---- SMS -----------------------------------------------------------------------------
    def mem(self, n):  # 0: read/list/delete, 1: write/send, 2: receive
        return self.st["sms"][self.st["cpms"][n]]

    def c_CPMS(self, kind, args):
        need(kind, "set")
        names = [unq(x).upper() for x in args]
        if len(names) > 3 or any(n not in self.st["sms"] for n in names):
            raise Err()
        self.st["cpms"][:len(names)] = names
        return ["+CPMS: " + ",".join("%d,%d" % (len(self.mem(i)["messages"]), self.mem(i)["size"])
                                     for i in range(3))]

    def c_CSMS(self, kind, args):
        need(kind, "set")
        self.st["csms"] = num(args[0], 0, 1)
        return ["+CSMS: 1,1,1"]

    def c_CNMI(self, kind, args):
        need(kind, "set")
        if len(args) > 5:
            raise Err()
        for i, (x, hi) in enumerate(zip(args, (3, 3, 3, 2, 1))):
            if x != "":
                self.st["cnmi"][i] = num(x, 0, hi)
        return []

    def c_CSAS(self, kind, args, restore=False):  # save / restore the SMS settings (profile 0)
        if kind == "read" or (kind == "set" and num(args[0]) != 0):
            raise Err()
        keys = ("cmgf", "csdh", "cnmi", "csca", "cscb")
        if restore:
            self.st.update(self.st["saved_sms_settings"] or {k: DEFAULTS[k] for k in keys})
        else:
            self.st["saved_sms_settings"] = {k: self.st[k] for k in keys}
        return []

    c_CRES = lambda self, kind, args: self.c_CSAS(kind, args, True)

    def c_CMGL(self, kind, args):
        need(self.st["cmgf"], 1)  # text mode only
        want = unq(args[0]).upper() if kind == "set" else "REC UNREAD"
        if want not in STATUSES + ["ALL"]:
            raise Err()
        msgs = self.mem(0)["messages"]
        return [line for i in sorted(msgs, key=int) if want in ("ALL", msgs[i]["status"])
                for line in self.sms_lines("+CMGL: %s," % i, msgs[i])]

    def sms_lines(self, head, m):
        date = m["date"] if m["status"].startswith("REC") else ""
        text = self.enc(m["text"]).replace("\r\n", "\n").replace("\r", "\n")
        line = head + '"%s","%s","","%s"' % (m["status"], m["number"], date)
        if m["status"] == "REC UNREAD":
            m["status"] = "REC READ"
        return [line, text]

    def c_CMGR(self, kind, args):
        need(self.st["cmgf"], 1)  # text mode only
        m = self.mem(0)["messages"].get(str(num(args[0]))) if kind == "set" else None
        if not m:
            raise Err()
        return self.sms_lines("+CMGR: ", m)

    def c_CMGD(self, kind, args):
        need(kind, "set")
        mem = self.mem(0)
        mem["messages"].pop(str(num(args[0], 1, mem["size"])), None)
        return []

    def c_CMGS(self, kind, args):
        need(self.st["cmgf"], 1)  # text mode only
        need(kind, "set")
        self.body = ("send", check_number(unq(args[0])), None)
        return "\r\n> "

    def c_CMGW(self, kind, args):
        need(self.st["cmgf"], 1)  # text mode only
        number = check_number(unq(args[0])) if kind == "set" and unq(args[0]) else ""
        self.body = ("write", number, "STO UNSENT")
        return "\r\n> "

    def finish_body(self, mode, text):
        what, number, status = mode
        text = self.dec(text)
        if what == "send":
            return ["+CMGS: %d" % self.sent(number)]
        mem = self.mem(1)
        idx = first_free(mem["messages"], mem["size"])
        mem["messages"][str(idx)] = {"status": status, "number": number, "date": self.stamp(), "text": text}
        return ["+CMGW: %d" % idx]

    def sent(self, number):
        ref = self.st["next_ref"]
        self.st["next_ref"] = ref % 255 + 1
        self.st["sent"][str(ref)] = {"number": number, "date": self.stamp()}
        return ref

    def c_CMSS(self, kind, args):
        need(kind, "set")
        m = self.mem(1)["messages"].get(str(num(args[0])))
        number = (m or {}).get("number")
        if not m or not number:
            raise Err()
        if m["status"] == "STO UNSENT":
            m["status"] = "STO SENT"
        return ["+CMSS: %d" % self.sent(number)]

    # ---- alarms and clock ------------------------------------------------------------------
    def c_CALA(self, kind, args):
        al = self.st["alarms"]
        if kind == "read":
            return ['+CALA: "{time}",{i},{type},"{text}","{recurr}"'.format(i=i, **al[i])
                    for i in sorted(al, key=int)]
        need(kind, "set")
        args += [""] * (5 - len(args))
        m = re.fullmatch(r"(?:(\d\d/\d\d/\d\d),)?(\d\d?):(\d\d)(?::(\d\d))?(?:[-+]\d\d)?", unq(args[0]))
        if not m or int(m.group(2)) > 23 or int(m.group(3)) > 59:
            raise Err()
        t = "%s,%02d:%s:%s" % (m.group(1) or "00/00/00", int(m.group(2)), m.group(3), m.group(4) or "00")
        idx = num(args[1], 0, 4)
        recurr = unq(args[4]).replace(" ", "")
        if not re.fullmatch(r"([0-7](,[0-7])*)?", recurr):
            raise Err()
        al[str(idx)] = {"time": t, "type": num(args[2]) if unq(args[2]) else 0,
                        "text": re.sub(r'[",]', "", unq(args[3])), "recurr": recurr}
        return []

    def c_CALD(self, kind, args):
        need(kind, "set")
        self.st["alarms"].pop(str(num(args[0], 0, 4)), None)
        return []

    def c_CCLK(self, kind, args):
        if kind == "read":
            return ['+CCLK: "%s%s"' % (self.now().strftime("%y/%m/%d,%H:%M:%S"), self.zone())]
        need(kind, "set")
        m = re.fullmatch(r"(\d\d/\d\d/\d\d,\d\d:\d\d:\d\d)([-+]\d\d)?", unq(",".join(args)))
        try:
            when = datetime.datetime.strptime(m.group(1), "%y/%m/%d,%H:%M:%S")
        except (AttributeError, ValueError):
            raise Err()
        self.st["clock_offset"] = (when - datetime.datetime.now()).total_seconds()
        if m.group(2):
            self.st["clock_zone"] = int(m.group(2))
        return []

    # ---- calls -------------------------------------------------------------------------
    def dial(self, number):  # the call "connects" at once and ends by itself (see the timer)
        if self.call != "idle":
            raise Err()
        s, self.call, self.call_number = self.st, "active", check_number(number)
        end = ("BUSY" if number in s["busy_numbers"] else
               "NO ANSWER" if number in s["noanswer_numbers"] else "NO CARRIER")
        self.timer = (time.time() + (2 if end == "BUSY" else s["call_seconds"]), end)
        return []

    def hangup(self):
        self.call, self.timer = "idle", None
        return []

    def c_CHUP(self, kind, args):
        need(kind, "exec")
        return self.hangup()

    # ---- control channel -----------------------------------------------------------------
    def control(self, line):
        w = line.split(None, 2)
        if not w:
            return
        cmd, s = w[0].lower(), self.st
        if cmd == "sms" and len(w) >= 2:
            mem = self.mem(2)
            try:
                idx = first_free(mem["messages"], mem["size"])
            except Err:
                return print("gsmphone: storage full, sms dropped", file=sys.stderr, flush=True)
            mem["messages"][str(idx)] = {"status": "REC UNREAD", "number": w[1],
                                         "date": self.stamp(), "text": w[2] if len(w) > 2 else ""}
            if s["cnmi"][1] > 0:
                self.pending.append('+CMTI: "%s",%d' % (s["cpms"][2], idx))
        elif cmd == "call" and len(w) >= 2 and self.call == "idle":
            self.call, self.call_number, self.timer = "ringing", w[1], None
            self.pending.append("RING")
            if s["clip"]:
                self.pending[-1] += '\r\n\r\n+CLIP: "%s",%d' % (w[1], 145 if w[1][0] == "+" else 129)
        elif cmd == "hangup" and self.call != "idle":
            self.hangup()
            self.pending.append("NO CARRIER")
        elif cmd == "report" and len(w) >= 2 and w[1] in s["sent"]:
            sent = s["sent"][w[1]]
            if s["cnmi"][3] > 0:
                self.pending.append('+CDS: 6,%s,"%s",%d,"%s","%s",%s' % (
                    w[1], sent["number"], 145 if sent["number"][0] == "+" else 129, sent["date"],
                    self.stamp(), w[2] if len(w) > 2 else "0"))
        elif cmd == "set" and len(w) == 3:
            try:
                s[w[1]] = json.loads(w[2])
            except ValueError:
                s[w[1]] = w[2]
        else:
            print("gsmphone: control command ignored: %r" % line, file=sys.stderr, flush=True)

    # ---- main loop ---------------------------------------------------------------------
    def serve(self):
        self.master, slave = os.openpty()
        tty.setraw(slave)
        if os.path.islink(self.link):
            os.unlink(self.link)
        elif os.path.exists(self.link):
            sys.exit("gsmphone: %s exists and is not a symlink" % self.link)
        os.symlink(os.ttyname(slave), self.link)
        ctl, made_fifo = self.a.control, False
        if not os.path.exists(ctl):
            os.mkfifo(ctl)
            made_fifo = True
        elif not stat.S_ISFIFO(os.stat(ctl).st_mode):
            sys.exit("gsmphone: %s exists and is not a FIFO" % ctl)
        cfd, cbuf = os.open(ctl, os.O_RDWR | os.O_NONBLOCK), b""
        print("ready " + self.link, flush=True)
        try:
            while True:
                r, _, _ = select.select([self.master, cfd], [], [], 0.1)
                if self.master in r:
                    self.feed(os.read(self.master, 4096))
                if cfd in r:
                    cbuf += os.read(cfd, 4096)
                    while b"\n" in cbuf:
                        line, cbuf = cbuf.split(b"\n", 1)
                        self.control(line.decode("utf-8", "replace").strip())
                        self.save()
                if self.timer and time.time() >= self.timer[0]:
                    self.pending.append(self.timer[1])
                    self.hangup()
                if self.pending and not self.buf and self.body is None and time.time() - self.last_rx > 0.3:
                    self.write("\r\n%s\r\n" % self.pending.pop(0))
        finally:
            if os.path.islink(self.link):
                os.unlink(self.link)
            if made_fifo:
                os.unlink(ctl)


def main():
    p = argparse.ArgumentParser(description="GSM phone stand-in on a pseudo-terminal")
    p.add_argument("--link", default=os.environ.get("GSMPHONE_LINK", "/dev/ttyUSB0"))
    p.add_argument("--state", default=os.environ.get("GSMPHONE_STATE", "/tmp/gsmphone/state.json"))
    p.add_argument("--control", default=os.environ.get("GSMPHONE_CONTROL"))
    p.add_argument("--verbose", action="store_true")
    a = p.parse_args()
    a.control = a.control or os.path.splitext(a.state)[0] + ".ctl"

    def stop(*_):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    Phone(a).serve()


if __name__ == "__main__":
    main()
