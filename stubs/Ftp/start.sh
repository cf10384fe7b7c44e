#!/usr/bin/env bash
# Stand-in for the FTP server of 006_PulserServer (ftp://<server address>:21): Debian's pyftpdlib
# (apt-get install python3-pyftpdlib) through server.py on 127.0.0.1:21, with the user and password
# text the code names as they stand, serving a folder; waits until the port listens and prints its
# pid (stop: kill PID).
#   stubs/Ftp/start.sh [FOLDER]   default stubs/Ftp/data; the log goes beside it (FOLDER.log)
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(realpath -m "${1:-$here/data}")"
mkdir -p "$root"
nohup /usr/bin/python3 "$here/server.py" "$root" >"$root.log" 2>&1 &
pid=$!
for _ in $(seq 1 100); do
  if (exec 3<>/dev/tcp/127.0.0.1/21) 2>/dev/null; then echo "$pid"; exit 0; fi
  kill -0 "$pid" 2>/dev/null || break
  sleep 0.1
done
echo "FTP stand-in did not start (port 21 taken?); log $root.log:" >&2
cat "$root.log" >&2
exit 1
