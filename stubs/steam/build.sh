#!/bin/sh
# Builds the Steam stand-in as a native executable named steam, so that it runs as a process of that name.
set -e
cd "$(dirname "$0")"
mcs Steam.cs
mkbundle --simple Steam.exe -o steam --machine-config /etc/mono/4.5/machine.config --config /etc/mono/config
