#!/usr/bin/env bash
# Starts the example with what it needs from stubs/: the adapter web service stand-in listening on
# 127.0.0.1 (at $ADAPTER_URL, or the URL below) for as long as the example runs, nscontrol.exe and
# sqlcmd on PATH, MONO_IOMAP=all, and the Notification Services bin folder below the current
# folder, where nscontrol keeps its instances. sqlcmd keeps its databases in sqlserver/ and the
# service its records in adapter-sessions.xml, both in the current folder.
#   example/start.sh COMMAND ARGS...     (without a command it lists the commands)
set -eu
root=$(cd "$(dirname "$0")/.." && pwd)
url=${ADAPTER_URL:-http://127.0.0.1:8181/ConnectionEngineAdapter.asmx}
example=$root/example/bin/Debug/net48/Example.exe
service=$root/stubs/AdapterService/bin/Debug/net48/AdapterService.exe
[ -f "$example" ] && [ -f "$service" ] || dotnet build "$root/ConnectionEngine.sln" -nologo -v q -clp:NoSummary >&2

export MONO_IOMAP=all PATH="$root/stubs:$PATH"
mkdir -p 'C:/Program Files/Microsoft SQL Server/90/NotificationServices/9.0.242/bin\'

mono "$service" "$url" > /dev/null &
service_pid=$!
trap 'kill $service_pid 2>/dev/null' EXIT
port=${url#*://}; port=${port%%/*}; port=${port##*:}
for _ in $(seq 50); do
    (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
    sleep 0.2
done

mono "$example" "$@"
