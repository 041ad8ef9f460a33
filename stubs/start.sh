#!/usr/bin/env bash
# Starts the program on a virtual serial cable, with the power pack stand-in on the other end in
# the foreground: type "NOTCH SPEED" lines to report a status. The stand-in master controller is
# plugged in while the file $MASCON_STATE (default /tmp/mascon_state) exists.
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$top/src" -v q -nologo
dotnet build "$top/stubs/PowerPack" -v q -nologo
source "$top/stubs/cable.sh"
export MASCON_STATE=${MASCON_STATE:-/tmp/mascon_state}
LD_PRELOAD=$PTYIOCTL mono "$top/src/bin/Debug/net48/PPOperator_ver2_00.exe" &
program=$!
trap 'kill $program $cable 2>/dev/null' EXIT
mono "$top/stubs/PowerPack/bin/Debug/net48/PowerPack.exe" "$PACK_END"
