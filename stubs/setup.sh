#!/bin/bash
# Prepares this machine (Debian 12, as root) for TuneSleeve and its stand-ins, and starts the stand-in
# for Amazon's product search service (stubs/AmazonService) on https://ecs.amazonaws.com (port 443 of
# 127.0.0.1, via /etc/hosts) unless something already answers there. Safe to run again.
#   bash stubs/setup.sh
# Certificate, key, PFX and the server's log are kept in $STATE (outside git).
set -euo pipefail

here=$(cd "$(dirname "$0")" && pwd)
host=ecs.amazonaws.com
STATE=${AMAZON_STUB_STATE:-/var/lib/tunesleeve-amazon-stub}
export DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1

# 1. Packages (apt-get update only when something is missing).
missing=""
for p in mono-devel xvfb xauth xdotool imagemagick openssl curl ca-certificates-mono; do
  dpkg-query -W -f='${Status}' "$p" 2>/dev/null | grep -q "install ok installed" || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi

# 2. A self-signed certificate for the service's host, trusted by the system and by Mono.
mkdir -p "$STATE"
if [ ! -f "$STATE/$host.pfx" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=$host" \
    -addext "subjectAltName=DNS:$host" -keyout "$STATE/$host.key" -out "$STATE/$host.crt" 2>/dev/null
  openssl pkcs12 -export -inkey "$STATE/$host.key" -in "$STATE/$host.crt" \
    -out "$STATE/$host.pfx" -passout pass:tunesleeve
fi
trusted=/usr/local/share/ca-certificates/tunesleeve-amazon-stub.crt
if ! cmp -s "$STATE/$host.crt" "$trusted"; then
  cp "$STATE/$host.crt" "$trusted"
  update-ca-certificates >/dev/null 2>&1
  cert-sync /etc/ssl/certs/ca-certificates.crt >/dev/null
fi

# 3. The service's host name points at this machine.
grep -qx "127.0.0.1 $host" /etc/hosts || echo "127.0.0.1 $host" >> /etc/hosts

# 4. Build and start the stand-in unless something already answers.
answers() { curl -sk -o /dev/null --max-time 3 "https://$host/"; }
if answers; then
  echo "Something already answers on https://$host/"
  exit 0
fi
cd "$here/AmazonService"
dotnet build -c Release -v q -nologo > "$STATE/build.log" 2>&1 || { cat "$STATE/build.log" >&2; exit 1; }
export AMAZON_STUB_PFX="$STATE/$host.pfx" AMAZON_STUB_PFX_PASSWORD=tunesleeve
nohup dotnet bin/Release/net10.0/AmazonService.dll > "$STATE/server.log" 2>&1 &
pid=$!
for _ in $(seq 60); do
  if answers; then
    echo "Amazon stand-in (pid $pid) answers on https://$host/; log: $STATE/server.log"
    exit 0
  fi
  kill -0 "$pid" 2>/dev/null || break
  sleep 1
done
echo "The Amazon stand-in did not start; log:" >&2
cat "$STATE/server.log" >&2
exit 1
