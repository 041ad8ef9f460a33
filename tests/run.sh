#!/usr/bin/env bash
# Builds and runs the tests under Xvfb, on the virtual serial cable of stubs/cable.sh.
set -eu
top=$(cd "$(dirname "$0")/.." && pwd)
source "$top/stubs/cable.sh"
xvfb-run -a env LD_PRELOAD="$PTYIOCTL" dotnet test "$top/tests" "$@"
