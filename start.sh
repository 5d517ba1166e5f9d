#!/usr/bin/env bash
# Starts the server stand-in (stubs/BBServer) on 127.0.0.1:2040, then BBDown pointed at it.
set -euo pipefail
cd "$(dirname "$0")"
[ -f src/BBDown/bin/Debug/net48/BBDown.exe ] || ./setup.sh
export MONO_IOMAP=all BBDOWN_SERVER_IP=127.0.0.1 BBDOWN_SERVER_PORT=2040
mono stubs/BBServer/bin/Debug/net48/BBServer.exe 2040 &
server=$!
trap 'kill $server' EXIT
sleep 1
if [ -n "${DISPLAY:-}" ]; then
  mono src/BBDown/bin/Debug/net48/BBDown.exe
else
  xvfb-run -a mono src/BBDown/bin/Debug/net48/BBDown.exe
fi
