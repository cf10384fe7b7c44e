#!/usr/bin/env bash
# Stand-in for the SMTP server 006_PulserServer's SendEmail names (port 587; map its host name to
# 127.0.0.1 in /etc/hosts): Debian's aiosmtpd (apt-get install python3-aiosmtpd) on 127.0.0.1:587,
# keeping each message it receives as a file in a maildir; waits until the port listens and prints
# its pid (stop: kill PID).
#   stubs/Smtp/start.sh [MAILDIR]   default stubs/Smtp/data; messages in MAILDIR/new, log MAILDIR.log
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
mail="$(realpath -m "${1:-$here/data}")"
mkdir -p "$(dirname "$mail")"
nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:587 -c aiosmtpd.handlers.Mailbox "$mail" >"$mail.log" 2>&1 &
pid=$!
for _ in $(seq 1 100); do
  if (exec 3<>/dev/tcp/127.0.0.1/587) 2>/dev/null; then echo "$pid"; exit 0; fi
  kill -0 "$pid" 2>/dev/null || break
  sleep 0.1
done
echo "SMTP stand-in did not start (port 587 taken?); log $mail.log:" >&2
cat "$mail.log" >&2
exit 1
