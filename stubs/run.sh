#!/usr/bin/env bash
# Builds the program and the stand-in driver (stubs/ftd2xx) and starts the program under Mono
# with the stand-in: bash stubs/run.sh [-u]
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
mkdir -p "$root/stubs/build"
gcc -shared -fPIC -O2 -o "$root/stubs/build/libftd2xx.so" "$root/stubs/ftd2xx/ftd2xx.c" -lpthread
dotnet build "$root/src/TuermanagerIIIH.csproj" -nologo -v q >/dev/null
LD_LIBRARY_PATH="$root/stubs/build${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" exec mono "$root/src/bin/Debug/net48/TuermanagerIIIH.exe" "$@"
