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
out=$(mktemp)
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/Converter.Tests/bin/Debug/net48/Converter.Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out" |
  { read -r total errors failed skipped; echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"; }
