#!/usr/bin/env bash
# Part of the tool stand-in: builds the pty shim (ptyshim.c, see its top comment) when needed and
# prints its path, to be preloaded into Mono: LD_PRELOAD="$(stubs/Tool/shim.sh)" mono ...
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
[ "$here/ptyshim.so" -nt "$here/ptyshim.c" ] || gcc -shared -fPIC -O2 -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl
echo "$here/ptyshim.so"
