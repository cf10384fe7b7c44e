#!/usr/bin/env bash
# Stand-in for the tool on the serial line (MIP box + Metatron tool, or PIP box + pulser, see Program.cs): builds the pty
# shim and the stand-in if needed, starts socat (two joined pseudo-terminals: the program's end linked
# as /dev/ttyUSB0, the stand-in's end beside the data file) and the stand-in in the background, waits
# until it answers and prints the pids started (stop with: kill PIDS). Killing only the stand-in
# leaves the port silent (tool unplugged); running start.sh again while socat runs restarts it.
#   stubs/Tool/start.sh [--data FILE] [--link /dev/ttyUSBn] [--boot] [--corrupt-block N] [--pulser]
# default data file stubs/Tool/data/tool.xml (made at the first start), with --pulser (PIP box and
# pulser tool) stubs/Tool/data/pulser.xml; the log goes beside it.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
data="" link=/dev/ttyUSB0 opts=()
while [ $# -gt 0 ]; do
  case "$1" in
    --data) data="$2"; shift 2 ;;
    --link) link="$2"; shift 2 ;;
    --boot) opts+=(--boot); shift ;;
    --corrupt-block) opts+=(--corrupt-block "$2"); shift 2 ;;
    --pulser) opts+=(--pulser); shift ;;
    *) echo "usage: $0 [--data FILE] [--link /dev/ttyUSBn] [--boot] [--corrupt-block N] [--pulser]" >&2; exit 2 ;;
  esac
done
[ -n "$data" ] || { [[ " ${opts[*]} " == *" --pulser "* ]] && data="$here/data/pulser.xml" || data="$here/data/tool.xml"; }
command -v socat >/dev/null || { echo "socat is missing: apt-get install socat" >&2; exit 1; }
data="$(realpath -m "$data")"
mkdir -p "$(dirname "$data")"
log="${data%.*}.log"
shim="$("$here/shim.sh")"
dotnet build "$here/Tool.csproj" -c Release -nologo -v q >&2
exe="$here/bin/Release/net48/ToolStandIn.exe"
pty="${data%.*}.pty" pids=()
if [ ! -e "$pty" ] || [ ! -e "$link" ]; then
  nohup socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$pty" >"${data%.*}.socat.log" 2>&1 &
  pids+=($!)
  for _ in $(seq 1 50); do [ -e "$pty" ] && [ -e "$link" ] && break; sleep 0.1; done
fi
nohup mono "$exe" --port "$pty" --data "$data" "${opts[@]}" >"$log" 2>&1 &
pids+=($!)
for _ in $(seq 1 100); do
  if grep -q "stand-in ready" "$log"; then
    echo "${pids[*]}"
    echo "Tool stand-in on $link (log $log). Run the program with the pty shim preloaded:" >&2
    echo "  LD_PRELOAD=$shim mono 003_RenroVik/bin/Debug/net48/RenroVik.exe" >&2
    exit 0
  fi
  kill -0 "${pids[-1]}" 2>/dev/null || break
  sleep 0.1
done
echo "Tool stand-in did not start; log $log:" >&2
cat "$log" >&2
exit 1
