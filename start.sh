#!/bin/bash
# Starts VFD News under Mono, with the display stand-in (stubs/vfd_display.py) on $PWD/vfd-port
# and its log in vfd.log. Without a display: xvfb-run -a ./start.sh
set -e
cd "$(dirname "$0")"
dotnet build src/VFD_News.csproj -nologo -v q
mkdir -p bin
gcc -shared -fPIC -o bin/serial_lines.so stubs/serial_lines.c -ldl
python3 stubs/vfd_display.py "$PWD/vfd-port" vfd.log &
stub=$!
trap 'kill $stub' EXIT
while [ ! -e vfd-port ]; do sleep 0.1; done
[ -f Setting.dat ] || echo "$PWD/vfd-port" > Setting.dat
LD_PRELOAD=$PWD/bin/serial_lines.so mono src/bin/Debug/net48/VFD_News.exe
