#!/bin/bash
# Builds src/ and tests/ and runs the tests with xunit under Mono, one at a time, inside
# xvfb-run. Exits non-zero on any failure.
set -e
cd "$(dirname "$0")"
dotnet build tests/VFD_News.Tests.csproj -nologo -v q
mkdir -p bin
gcc -shared -fPIC -o bin/serial_lines.so stubs/serial_lines.c -ldl
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
timeout 1200 xvfb-run -a env LD_PRELOAD="$PWD/bin/serial_lines.so" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/VFD_News.Tests.dll -parallel none -noshadow
