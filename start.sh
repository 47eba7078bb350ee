#!/usr/bin/env bash
# Builds the program, starts the stand-in server from stubs/ and then the program on it, on the
# display that is there or on Xvfb where none is. Arguments go to the program ("debug").
# SECRET sets the stand-in's secret (default empty, as the ServerSecret setting); QR=1 makes it
# answer QR images.
set -e
cd "$(dirname "$0")"
[ -f stubs/cert/localhost.crt ] || bash stubs/make-cert.sh
dotnet build src -nologo -v q
python3 stubs/server.py --secret "${SECRET:-}" ${QR:+--qr} &
server=$!
trap 'kill $server' EXIT
sleep 1
if [ -n "$DISPLAY" ]; then
  mono src/bin/Debug/net48/Net2ExpoClient.exe "$@"
else
  xvfb-run -a mono src/bin/Debug/net48/Net2ExpoClient.exe "$@"
fi
