#!/usr/bin/env bash
# Starts the stand-in API server with the sample account of stubs/ApiStub/seed.xml and runs the
# example against it; the proxy setting points the SDK's fixed address at this machine.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/ApiStub/ApiStub.csproj -nologo -v q >/dev/null
dotnet build example/Example.csproj -nologo -v q >/dev/null
log=$(mktemp)
mono stubs/ApiStub/bin/Debug/net48/ApiStub.exe stubs/ApiStub/seed.xml 8089 >"$log" 2>&1 &
stub=$!
trap 'kill $stub; rm -f "$log"' EXIT
for _ in $(seq 50); do grep -q listening "$log" && break; sleep 0.2; done
env -u no_proxy -u NO_PROXY http_proxy=http://127.0.0.1:8089 MONO_IOMAP=all \
    mono example/bin/Debug/net48/Example.exe demo@example.com demo-password
