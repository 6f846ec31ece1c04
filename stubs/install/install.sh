#!/usr/bin/env bash
# Stand-in install (stubs/install): makes on this machine what the product's install would - the database
# file, the registry keys, server.ini and rateoptions.ini, the data files - under INSTALL_DIR, and writes
# the data layer's appSettings into CONFIG_FILE (a program's .exe.config, whose other elements it keeps).
# Usage: stubs/install/install.sh INSTALL_DIR CONFIG_FILE   (MONO_REGISTRY_PATH, when set, moves the registry)
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
dotnet build "$here/StandInInstall.csproj" -nologo -v q -o "$here/bin/out" >/dev/null
mono "$here/bin/out/StandInInstall.exe" "$@"
