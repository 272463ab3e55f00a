#!/usr/bin/env bash
# Installs what is missing (Debian packages, NuGet restore), builds, and runs every test under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
need=""
for pkg in mono-complete xvfb fonts-wqy-microhei fonts-arphic-gbsn00lp tesseract-ocr tesseract-ocr-chi-sim tesseract-ocr-eng python3; do
  dpkg -s "$pkg" >/dev/null 2>&1 || need="$need $pkg"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build Converter.sln -nologo -v q
export MONO_IOMAP=all
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/Converter.Tests/bin/Debug/net48/Converter.Tests.dll -noshadow -parallel none
