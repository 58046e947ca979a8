#!/usr/bin/env bash
# Builds if needed, starts the GSM phone stand-in on /dev/ttyUSB0 and runs PhoneManager under Mono
# (under Xvfb when there is no display). The stand-in's state and control channel live in ~/.gsmphone.
set -euo pipefail
cd "$(dirname "$0")"
exe=PhoneManager/bin/Debug/net48/PhoneManager.exe
[ -f "$exe" ] || dotnet build PhoneManager/PhoneManager.csproj
[ -f stubs/ptyfix/ptyfix.so ] || gcc -shared -fPIC -o stubs/ptyfix/ptyfix.so stubs/ptyfix/ptyfix.c -ldl
mkdir -p ~/.gsmphone
python3 stubs/gsmphone/gsmphone.py --link /dev/ttyUSB0 --state ~/.gsmphone/state.json --control ~/.gsmphone/control &
phone=$!
trap 'kill $phone 2>/dev/null' EXIT
sleep 1
run() { LD_PRELOAD="$PWD/stubs/ptyfix/ptyfix.so" MONO_IOMAP=all mono "$exe"; }
if [ -n "${DISPLAY:-}" ]; then run; else xvfb-run -a -s "-screen 0 1280x1024x24" bash -c "$(declare -f run); exe=$exe; run"; fi
