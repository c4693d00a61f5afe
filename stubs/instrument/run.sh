# Stand-in for the serial hardness tester (a device) used to run and test the program: runs COMMAND against it.
# Usage: bash stubs/instrument/run.sh COMMAND [ARGS...]
D=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
W=$(mktemp -d)
PIDS=()
cleanup() {
    for p in "${PIDS[@]}"; do kill "$p" 2>/dev/null; done
    for p in "${PIDS[@]}"; do wait "$p" 2>/dev/null; done
    rm -rf "$W"
}
trap cleanup EXIT
trap 'exit 143' TERM
trap 'exit 130' INT
gcc -shared -fPIC -o "$W/shim.so" "$D/shim.c" -ldl || exit 1
socat -d pty,raw,echo=0,link="$W/tester" pty,raw,echo=0,link="$W/sim" 2>"$W/socat1.log" & PIDS+=($!)
socat -d pty,raw,echo=0,link="$W/silent" pty,raw,echo=0,link="$W/silent-end" 2>"$W/socat2.log" & PIDS+=($!)
for i in $(seq 200); do
    [ -e "$W/tester" ] && [ -e "$W/sim" ] && [ -e "$W/silent" ] && [ -e "$W/silent-end" ] && break
    sleep 0.05
done
[ -e "$W/tester" ] && [ -e "$W/silent-end" ] || { cat "$W"/socat*.log >&2; echo "run.sh: socat did not start" >&2; exit 1; }
: > "$W/print"
mkfifo "$W/feed"
# -n +1 on a fresh empty file: like -n0, but no line is lost if written before tail is up
tail -n +1 -F "$W/print" > "$W/feed" 2>/dev/null & PIDS+=($!)
python3 "$D/simulator.py" "$W/sim" "$D/records.txt" < "$W/feed" & SIM=$!; PIDS+=($SIM)
SIMTTY=$(readlink -f "$W/sim")
for i in $(seq 200); do
    ls -l /proc/$SIM/fd 2>/dev/null | grep -q "$SIMTTY$" && break
    sleep 0.05
done
if [ -f AppConfig.xml ]; then
    sed -i -e "s|<SerialPortName>[^<]*</SerialPortName>|<SerialPortName>$W/tester</SerialPortName>|" \
        -e "s|<SerialPortName */>|<SerialPortName>$W/tester</SerialPortName>|" AppConfig.xml
else
    printf '<?xml version="1.0"?>\n<AppConfig>\n  <SerialPortName>%s</SerialPortName>\n</AppConfig>\n' "$W/tester" > AppConfig.xml
fi
export TESTER_PORT="$W/tester" TESTER_SILENT_PORT="$W/silent" TESTER_PRINT="$W/print"
LD_PRELOAD="$W/shim.so" "$@"
rc=$?
exit $rc
