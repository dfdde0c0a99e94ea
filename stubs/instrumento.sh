#!/usr/bin/env bash
# Starts the instrument's STAND-IN (stubs/Instrumento), for the device this project does not have.
#
#   stubs/instrumento.sh --lib                   only builds stubs/libtiocm.so
#   stubs/instrumento.sh MEMORIA [ID] [ORDEN…]   builds the library and the stand-in, makes a pty
#                                                pair with socat (the program's end linked as COM1
#                                                in this folder), starts the stand-in on MEMORIA
#                                                (Modbus TCP on 127.0.0.1:502, Modbus RTU and
#                                                ISO 1745 with ID, 1 by default), then runs ORDEN
#                                                with the library in LD_PRELOAD and stops them all;
#                                                without ORDEN it runs until Ctrl-C.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -O2 -o "$here/libtiocm.so" "$here/tiocm.c" -ldl
[ "${1:-}" = "--lib" ] && exit 0
memoria=${1:?"uso: $0 MEMORIA [ID] [ORDEN…]"}
id=${2:-1}
shift $(( $# >= 2 ? 2 : 1 ))
dotnet build -nologo -v q "$here/Instrumento" -o "$here/Instrumento/bin/salida" >/dev/null
socat pty,raw,echo=0,link=COM1 pty,raw,echo=0,link=instrumento.pty &
pids=$!
trap 'kill $pids 2>/dev/null; wait 2>/dev/null; true' EXIT
for _ in $(seq 50); do [ -e COM1 ] && [ -e instrumento.pty ] && break; sleep 0.1; done
mono "$here/Instrumento/bin/salida/Instrumento.exe" "$memoria" instrumento.pty "$id" &
pids="$pids $!"
sleep 1
if [ $# -gt 0 ]; then
    LD_PRELOAD="$here/libtiocm.so" "$@"
else
    wait
fi
