#!/usr/bin/env bash
# Builds every program, stand-in and test into bin/, then runs all the tests under Xvfb
# (the tests start the network stand-in themselves, on HTTP 18081 and SMTP 2526).
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
cd bin
status=0
MONO_IOMAP=all http_proxy=http://127.0.0.1:18081 xvfb-run -a \
  mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests.dll -noshadow > ../tests.log 2>&1 || status=$?
grep -v '^ALSA lib' ../tests.log
# The plain closing line: passed and failed counts.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' ../tests.log | tail -1 |
  { read -r total errors failed skipped; echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; }
exit $status
