#!/usr/bin/env bash
# Starts the business server stand-in (stubs/Server) and then the phone stand-in (stubs/Device) running
# MainActivity. Arguments go to the device (e.g. --script FILE). PORT (default 8443) picks the server's port;
# PORT+1 is its proxy to the maker's web site stand-in (the phone's proxy setting).
set -euo pipefail
cd "$(dirname "$0")"
PORT="${PORT:-8443}"
dotnet build fenriRen.sln -v q -nologo >/dev/null
dotnet stubs/Server/bin/Debug/net10.0/Server.dll --port "$PORT" > stubs/Server/server.log 2>&1 &
SERVER=$!
trap 'kill $SERVER 2>/dev/null || true' EXIT
for _ in $(seq 1 100); do
  [ -f stubs/Server/data/server.cer ] && (echo > /dev/tcp/127.0.0.1/"$PORT") 2>/dev/null && break
  sleep 0.2
done
export FENRIREN_SERVER_CERT="$PWD/stubs/Server/data/server.cer"
export FENRIREN_PROXY="http://127.0.0.1:$((PORT + 1))"
dotnet stubs/Device/Device/bin/Debug/net10.0/Device.dll "$@"
