#!/bin/bash
# Part of the EMV gateway stand-in (see Program.cs): makes its HTTPS certificate. A local CA is kept in
# $EMV_GATEWAY_CA_DIR (made once) and registered with update-ca-certificates, which Mono's trust store
# follows; the CA then signs a localhost server certificate written to OUTDIR/server.pfx (no password).
# Needs root (it writes /usr/local/share/ca-certificates); run by the gateway tests' set-up or by .ci/run.
set -euo pipefail
OUT=${1:?usage: make-certs.sh OUTDIR}
CA_DIR=${EMV_GATEWAY_CA_DIR:-/usr/local/share/emv-gateway-ca}
SYSTEM_CA=/usr/local/share/ca-certificates/emv-gateway-ca.crt
mkdir -p "$OUT" "$CA_DIR"
# Test runs in parallel (other worktrees on one machine) share the CA: one makes and registers it.
exec 9>"$CA_DIR/.lock"
flock 9
if [ ! -f "$CA_DIR/ca.key" ] || [ ! -f "$CA_DIR/ca.crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=EMV gateway stand-in local CA" \
    -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" \
    -keyout "$CA_DIR/ca.key" -out "$CA_DIR/ca.crt" 2>/dev/null
fi
if ! cmp -s "$CA_DIR/ca.crt" "$SYSTEM_CA"; then
  cp "$CA_DIR/ca.crt" "$SYSTEM_CA"
  update-ca-certificates >/dev/null 2>&1
fi
flock -u 9
if [ ! -f "$OUT/server.pfx" ]; then
  openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout "$OUT/server.key" -out "$OUT/server.csr" 2>/dev/null
  printf 'subjectAltName=DNS:localhost,IP:127.0.0.1,IP:::1\nextendedKeyUsage=serverAuth\nkeyUsage=critical,digitalSignature,keyEncipherment\n' > "$OUT/server.ext"
  openssl x509 -req -in "$OUT/server.csr" -CA "$CA_DIR/ca.crt" -CAkey "$CA_DIR/ca.key" -set_serial "0x$(openssl rand -hex 8)" -days 30 \
    -extfile "$OUT/server.ext" -out "$OUT/server.crt" 2>/dev/null
  openssl pkcs12 -export -inkey "$OUT/server.key" -in "$OUT/server.crt" -out "$OUT/server.pfx" -passout pass:
fi
