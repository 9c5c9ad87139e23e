#!/usr/bin/env bash
# Prepares this machine for Back end; safe to run again. Run as root.
# Installs Mono when it is missing, and makes the certificate that every config names
# (subject CN=localhost) when Mono's LocalMachine My store holds none with that subject.
set -euo pipefail

if ! command -v mono >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mono-complete openssl
fi

# certmgr is read whole before grep looks at it: grep -q stopping early would fail its write.
stored="$(certmgr -list -c -m My)"
if ! grep -q 'Subject Name: *CN=localhost$' <<<"$stored"; then
    work="$(mktemp -d)"
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
        -keyout "$work/localhost.key" -outform DER -out "$work/localhost.cer" 2>/dev/null
    certmgr -add -c -m My "$work/localhost.cer"
    certmgr -add -c -m Trust "$work/localhost.cer"
    rm -rf "$work"
fi
