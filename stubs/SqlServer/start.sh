#!/usr/bin/env bash
# Stand-in for SQL Server: builds it if needed, starts it in the background on 127.0.0.1:1433,
# waits until the port listens and prints its pid (stop it with: kill PID).
#   stubs/SqlServer/start.sh [DATAFILE]   default stubs/SqlServer/data/RemoteRealTimeLog.sqlite;
# a new data file is created from 006_PulserServer/schema.sql. The log goes beside the data file.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
data="$(realpath -m "${1:-$here/data/RemoteRealTimeLog.sqlite}")"
mkdir -p "$(dirname "$data")"
log="${data%.*}.log"
dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q >&2
nohup dotnet "$here/bin/Release/net10.0/SqlServerStandIn.dll" --port 1433 --data "$data" \
  --schema "$here/../../006_PulserServer/schema.sql" >"$log" 2>&1 &
pid=$!
for _ in $(seq 1 150); do
  if (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then echo "$pid"; exit 0; fi
  kill -0 "$pid" 2>/dev/null || break
  sleep 0.1
done
echo "SQL Server stand-in did not start (port 1433 taken?); log $log:" >&2
cat "$log" >&2
exit 1
