#!/bin/bash
# Lays out a stand-in Windows machine folder in the folder given (created when missing), for the
# start script and the tests. The program runs with this folder as its current directory. Under
# Mono a Windows path such as C:\Program Files\X is one literal file name here for the managed file
# calls, while a process started there finds the folder tree C:/Program Files/X; so each path is
# laid out the way the code reaches it. See README.md.
set -e
stubs="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$1"
cd "$1"

# Services (stubs/ServiceProcess): one file a service, holding its state.
mkdir -p services
echo Running > services/HealthService

# The agent's state folder, as the literal name the Agent Clear Cache tool checks and empties.
state='C:\Program Files\Microsoft Monitoring Agent\Agent\Health Service State'
mkdir -p "$state/Health Service Store" "$state/Connector Configuration Cache"
echo "store" > "$state/Health Service Store/HealthServiceStore.edb"
echo "cache" > "$state/Connector Configuration Cache/Config.xml"
echo "log" > "$state/HealthService.log"

# cmd.exe (stubs/cmd.cs), found on PATH: the start script and the tests put bin/ first on it.
mkdir -p bin
mcs -nologo -out:bin/cmd.exe "$stubs/cmd.cs"

# The agent folder with HSLockdown.exe (stubs/HSLockdown.cs), NT AUTHORITY\SYSTEM allowed. The
# HSLockdown tool checks the literal name below (doubled backslash included) and starts cmd.exe in
# the folder "Agent\", a link to Agent.
agent='C:/Program Files/Microsoft Monitoring Agent/Agent'
mkdir -p "$agent"
mcs -nologo -out:"$agent/HSLockdown.exe" "$stubs/HSLockdown.cs"
printf '%s\n' 'Allowed NT AUTHORITY\SYSTEM' > "$agent/HSLockdown.txt"
ln -s Agent "$agent\\"
ln -s "$agent/HSLockdown.exe" 'C:\Program Files\Microsoft Monitoring Agent\Agent\\HSLockdown.exe'

# MOMCertImport.exe (stubs/MOMCertImport.cs) in the management server's, the gateway's and the
# agent's folder: a script that runs the managed stand-in beside it. The import tool checks the
# literal name and starts the script in the folder tree.
mcs -nologo -out:bin/MOMCertImportStandIn.exe "$stubs/MOMCertImport.cs"
for folder in 'C:/Program Files/Microsoft System Center 2016/Operations Manager/Server' \
              'C:/Program Files/System Center Operations Manager/Gateway' "$agent"; do
    mkdir -p "$folder"
    cp bin/MOMCertImportStandIn.exe "$folder/"
    printf '#!/bin/sh\nexec mono "%s/MOMCertImportStandIn.exe" "$@"\n' "$PWD/$folder" > "$folder/MOMCertImport.exe"
    chmod +x "$folder/MOMCertImport.exe"
    ln -s "$folder/MOMCertImport.exe" "${folder//\//\\}\\MOMCertImport.exe"
done

# Mono's event log (MONO_EVENTLOG_TYPE=local:<this folder>/eventlog, set by the start script and
# the tests).
mkdir -p eventlog
