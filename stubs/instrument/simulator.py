# Stand-in for the serial hardness tester (a device) used to run and test the program: answers requests on a tty.
import os, select, signal, sys, termios, tty
from datetime import datetime


def load(path):
    model, recs = "", []
    for line in open(path):
        f = line.split()
        if not f or f[0].startswith("#"):
            continue
        if f[0] == "model":
            model = f[1]
            continue
        g, m, s, mat, u, v = map(int, f[:6])
        t = datetime.strptime(f[6] + " " + f[7], "%Y-%m-%d %H:%M:%S")
        smp, proc, op, st, sv = map(int, f[8:13])
        recs.append(dict(g=g, m=m, s=s, mat=mat, u=u, v=v, t=t, smp=smp,
                         proc=proc, op=op, st=st, sv=sv))
    return model, recs


def answer(req, model, recs):
    if req == "?00000000000000":
        return "?%sUN-310" % model
    if len(req) != 15 or not req.startswith("P02"):
        return None
    try:
        g, m = int(req[3:5], 16), int(req[5:8], 16)
    except ValueError:
        return None
    k = req[8]
    groups = sorted({r["g"] for r in recs})
    if g == 0:
        if m or not groups:
            return None
        return "P0200000T00%02X%02X" % (recs[-1]["g"], len(groups))
    rows = [r for r in recs if r["g"] == g]
    if not rows:
        return None
    head = "P02%02X%03X" % (g, m)
    if m == 0:
        return head + "T00%04X" % len(rows)
    r = next((r for r in rows if r["m"] == m), None)
    if r is None:
        return None
    if k == "R":
        return head + "%X%X%X%04X" % (r["s"], r["mat"], r["u"], r["v"])
    if k == "T":
        t = r["t"]
        return head + "S" + "".join(chr(48 + n) for n in (
            t.year - 2000, t.month, t.day, t.hour, t.minute, t.second))
    if k == "P":
        return head + "S%03X%X%02X" % (r["smp"], r["proc"], r["op"])
    if k == "D":
        return head + "SM%X%04X" % (r["st"], r["sv"])
    return None


def main():
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    model, recs = load(sys.argv[2])
    fd = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd, termios.TCSANOW)
    a = termios.tcgetattr(fd)
    a[3] &= ~(termios.ECHO | termios.ECHONL)
    termios.tcsetattr(fd, termios.TCSANOW, a)
    out = os.fdopen(fd, "w", newline="\n")

    def send(text):
        out.write(text + "\n")
        out.flush()

    src, buf, inp = [fd, sys.stdin.fileno()], b"", b""
    while True:
        for r in select.select(src, [], [])[0]:
            if r == fd:
                try:
                    data = os.read(fd, 4096)
                except OSError:
                    data = b""
                if not data:
                    return
                buf += data
                while b"\n" in buf:
                    line, buf = buf.split(b"\n", 1)
                    ans = answer(line.decode("latin-1").rstrip("\r"), model, recs)
                    if ans is not None:
                        send(ans)
            else:
                data = os.read(r, 4096)
                if not data:
                    src.remove(r)
                inp += data
                while b"\n" in inp:
                    line, inp = inp.split(b"\n", 1)
                    try:
                        v = int(line.strip())
                    except ValueError:
                        continue
                    if recs and 0 <= v <= 0xFFFF:
                        x = recs[-1]
                        send("P02%02X%03X%X%X%X%04X" % (
                            x["g"], x["m"] + 1, x["s"], x["mat"], x["u"], v))


if __name__ == "__main__":
    try:
        main()
    except (KeyboardInterrupt, BrokenPipeError):
        pass
