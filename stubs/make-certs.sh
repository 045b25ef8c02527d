#!/usr/bin/env bash
# Makes the test certificates for a run against the stand-in services (digimelding_stub.py):
# a test CA, the stand-in's TLS certificate for localhost, the same certificate as server.cer
# for the client's service certificate, and a client .p12 whose subject carries the OIN as its
# serial number. The CA is trusted for Mono with cert-sync.
# Usage: stubs/make-certs.sh DIR [PASSWORD] [OIN]
set -euo pipefail
dir=${1:?usage: make-certs.sh DIR [PASSWORD] [OIN]}
password=${2:-password}
oin=${3:-00000001234567890000}
mkdir -p "$dir"
cd "$dir"

# Each run's CA has a name of its own: cert-sync drops a trusted CA whose name a new one repeats.
openssl req -x509 -newkey rsa:2048 -nodes -days 365 -keyout ca.key -out ca.crt \
    -subj "/CN=Digimelding stand-in test CA $(date +%s%N)" 2>/dev/null

openssl req -newkey rsa:2048 -nodes -keyout server.key -out server.csr -subj "/CN=localhost" 2>/dev/null
printf 'subjectAltName=DNS:localhost\nextendedKeyUsage=serverAuth\n' > server.ext
openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 365 \
    -extfile server.ext -out server.crt 2>/dev/null
openssl x509 -in server.crt -outform DER -out server.cer

openssl req -newkey rsa:2048 -nodes -keyout client.key -out client.csr \
    -subj "/CN=Voorbeeldkoppeling/serialNumber=$oin/O=Test" 2>/dev/null
printf 'extendedKeyUsage=clientAuth\n' > client.ext
openssl x509 -req -in client.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 365 \
    -extfile client.ext -out client.crt 2>/dev/null
# Mono reads a PKCS#12 file only with the legacy encryption.
openssl pkcs12 -export -in client.crt -inkey client.key -certfile ca.crt -out client.p12 \
    -passout "pass:$password" -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1

if command -v cert-sync >/dev/null; then
    cert-sync --user ca.crt >/dev/null
fi
echo "certificates in $dir: ca.crt, server.crt, server.key, server.cer, client.p12 (OIN $oin)"
