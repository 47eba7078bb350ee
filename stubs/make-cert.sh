#!/usr/bin/env bash
# Makes a CA and a certificate for localhost into stubs/cert/ for the stand-in server (server.py),
# and puts the CA into the system trust store, which Mono's certificate check reads.
set -e
cd "$(dirname "$0")"
mkdir -p cert && cd cert
[ -f localhost.crt ] || {
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Net2ExpoClient stand-in CA $(date +%s)" -keyout ca.key -out ca.crt
  openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout localhost.key -out localhost.csr
  printf 'subjectAltName=DNS:localhost,IP:127.0.0.1\n' > san.ext
  openssl x509 -req -in localhost.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 -extfile san.ext -out localhost.crt
}
SUDO=; [ "$(id -u)" = 0 ] || SUDO=sudo
$SUDO cp ca.crt /usr/local/share/ca-certificates/net2expoclient-stand-in.crt
$SUDO update-ca-certificates
