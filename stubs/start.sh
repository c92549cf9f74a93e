#!/bin/bash
# Builds the program, lays out the stand-in machine folder machine/ (stubs/machine.sh) when there
# is none, and starts the program under Mono with that folder as its current directory.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
dotnet build "$root/src" -nologo -v q
[ -d "$root/machine" ] || bash "$root/stubs/machine.sh" "$root/machine"
cd "$root/machine"
export PATH="$root/machine/bin:$PATH" MONO_EVENTLOG_TYPE="local:$root/machine/eventlog"
exec mono "$root/src/bin/Debug/net48/SCOM_Dolphin_Tools.exe"
