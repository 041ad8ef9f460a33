# Virtual serial cable between the program and the power pack stand-in, sourced by start.sh and
# tests/run.sh. The program's end is /dev/ttyACM0, the pack's end $PACK_END; $PTYIOCTL is the
# LD_PRELOAD library that lets Mono's SerialPort open a pty (see ptyioctl.c).
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
mkdir -p "$stubs/bin"
gcc -shared -fPIC -o "$stubs/bin/ptyioctl.so" "$stubs/ptyioctl.c" -ldl || exit 1
export PTYIOCTL="$stubs/bin/ptyioctl.so" PACK_END="$stubs/bin/PACK_END"
socat pty,rawer,link=/dev/ttyACM0 pty,rawer,link="$PACK_END" &
cable=$!
trap 'kill $cable 2>/dev/null' EXIT
for _ in $(seq 50); do [ -e /dev/ttyACM0 ] && [ -e "$PACK_END" ] && break; sleep 0.1; done
