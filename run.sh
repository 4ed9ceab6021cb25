#!/usr/bin/env bash
# Starts one program from the output folder bin/ as a user runs it here:
#   bash run.sh 新云翻译器 | PrireFen | SoftwareUpdate
# The network stand-in (HTTP 18080, SMTP 2525, mail into bin/mail/) is started first when it is not running.
set -e
cd "$(dirname "$0")/bin"
if ! (exec 3<>/dev/tcp/127.0.0.1/18080) 2>/dev/null; then
  nohup mono StandIn.exe 18080 2525 mail > standin.log 2>&1 &
  sleep 1
fi
export MONO_IOMAP=all http_proxy=http://127.0.0.1:18080
if [ -n "$DISPLAY" ]; then exec mono "$1.exe"; else exec xvfb-run -a mono "$1.exe"; fi
