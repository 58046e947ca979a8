#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb with a window manager (openbox, which
# makes a shown dialog the active window as on a desktop), against the GSM phone stand-in.
# The tests' settings and user files go to a fresh folder, not the user's own.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyfix/ptyfix.so stubs/ptyfix/ptyfix.c -ldl
dotnet build PhoneManager.slnx
home=$(mktemp -d)
trap 'rm -rf "$home"' EXIT
XDG_CONFIG_HOME="$home/config" XDG_DATA_HOME="$home/data" LD_PRELOAD="$PWD/stubs/ptyfix/ptyfix.so" \
  xvfb-run -a sh -c 'openbox 2>/dev/null & sleep 1; dotnet test PhoneManager.slnx --no-build'
