#!/usr/bin/env bash
# Stand-in for the streams server, a host that can't be had here: makes its self-signed localhost
# certificate when it is missing or expired, builds it, then starts it with the given arguments
# (--urls, --data FILE).
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)"

if [ ! -f "$dir/localhost.crt" ] || [ ! -f "$dir/localhost.key" ] \
  || ! openssl x509 -checkend 0 -noout -in "$dir/localhost.crt" >/dev/null; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj /CN=localhost \
    -addext subjectAltName=DNS:localhost -keyout "$dir/localhost.key" -out "$dir/localhost.crt" 2>/dev/null
fi

dotnet build "$dir" -nologo -v quiet -o "$dir/bin/app" >/dev/null
exec dotnet "$dir/bin/app/StreamsServer.dll" \
  --Kestrel:Certificates:Default:Path "$dir/localhost.crt" \
  --Kestrel:Certificates:Default:KeyPath "$dir/localhost.key" "$@"
