#!/usr/bin/env bash
# Builds every part (RenroVik.sln) and runs the tests under Mono, or starts the program.
#   ./build.sh test    build, then run the xunit tests under Mono (Xvfb when there is no display)
#   ./build.sh start   build, then start RenroVik.exe under Mono
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build RenroVik.sln -c Debug -nologo -v q
display() { if [ -n "${DISPLAY:-}" ]; then "$@"; else xvfb-run -a -s "-screen 0 1600x1000x24" "$@"; fi; }
case "${1:-test}" in
  test)
    runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
    out=$(mktemp)
    set +e
    display env LD_PRELOAD="$(stubs/Tool/shim.sh)" mono "$runner" tests/bin/Debug/net48/RenroVik.Tests.dll -noshadow -parallel none | tee "$out"
    rc=${PIPESTATUS[0]}
    set -e
    total=$(grep -o 'Total: [0-9]*' "$out" | tail -1 | grep -o '[0-9]*' || echo 0)
    failed=$(( $(grep -o 'Failed: [0-9]*' "$out" | tail -1 | grep -o '[0-9]*' || echo 0) + $(grep -o 'Errors: [0-9]*' "$out" | tail -1 | grep -o '[0-9]*' || echo 0) ))
    skipped=$(grep -o 'Skipped: [0-9]*' "$out" | tail -1 | grep -o '[0-9]*' || echo 0)
    grep -A8 '\[FAIL\]' "$out" || true   # the failures again at the end, where a log's tail shows them
    echo "$(( total - failed - skipped )) passed, $failed failed, $skipped skipped"
    [ "$total" -gt 0 ] && exit $rc || exit 1
    ;;
  start)
    export RENROVIK_SQL_SERVER="${RENROVIK_SQL_SERVER:-127.0.0.1}"
    display env LD_PRELOAD="$(stubs/Tool/shim.sh)" mono 003_RenroVik/bin/Debug/net48/RenroVik.exe
    ;;
  *) echo "usage: $0 test|start" >&2; exit 2 ;;
esac
