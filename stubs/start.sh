#!/usr/bin/env bash
# Starts TuneSleeve with its stand-ins: the Amazon service (stubs/setup.sh), the iTunes library file
# $ITUNES_LIBRARY (default: a fresh copy of stubs/sample/Library.xml in /tmp/tunesleeve) and the
# browser (stubs/bin/xdg-open). Uses $DISPLAY, or Xvfb when there is none.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
bash "$root/stubs/setup.sh"
dotnet build "$root/src/TuneSleeve.csproj" -v q -nologo
if [ -z "${ITUNES_LIBRARY:-}" ]; then
  mkdir -p /tmp/tunesleeve && rm -rf /tmp/tunesleeve/*
  cp "$root/stubs/sample/Library.xml" /tmp/tunesleeve/
  export ITUNES_LIBRARY=/tmp/tunesleeve/Library.xml
fi
export PATH="$root/stubs/bin:$PATH"
run=(mono "$root/src/bin/Debug/net48/TuneSleeve.exe")
if [ -n "${DISPLAY:-}" ]; then "${run[@]}"; else xvfb-run -a "${run[@]}"; fi
