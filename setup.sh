#!/usr/bin/env bash
# Installs what the build and the tests need on a fresh Debian machine, then builds everything.
set -euo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-devel libgdiplus xvfb xauth pngquant fonts-wqy-microhei; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build BBDown.sln -nologo -v q
