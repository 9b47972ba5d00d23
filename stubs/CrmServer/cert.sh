#!/usr/bin/env bash
# Stand-in for the CRM server: makes its self-signed localhost certificate (SAN DNS:localhost,
# IP:127.0.0.1) in .cert/ when missing, and .cert/bundle.pem = the system CAs plus that certificate,
# which clients trust by starting with SSL_CERT_FILE=.cert/bundle.pem.
set -euo pipefail
cd "$(dirname "$0")/../.."
mkdir -p .cert
if [ ! -s .cert/localhost.pem ] || [ ! -s .cert/localhost.key ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -sha256 -days 3650 -subj "/CN=localhost" \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" \
    -keyout .cert/localhost.key -out .cert/localhost.pem 2>/dev/null
fi
{ cat /etc/ssl/certs/ca-certificates.crt 2>/dev/null || true; cat .cert/localhost.pem; } > .cert/bundle.pem
