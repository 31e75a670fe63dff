#!/usr/bin/env bash
# Start script of the device stand-in, not part of FenriVo: builds FenriVo and the pty shim, links
# a pty named like the PortaSerial setting (COM3) in FenriVo's output folder to the stand-in
# prisatro.sh, and starts FenriVo.exe from that folder under Mono, under xvfb-run when there is
# no display.
# Usage: bash stubs/iniciar.sh [replies file]   (default: stubs/respostas.txt)
set -eu
stubs=$(cd "$(dirname "$0")" && pwd)
respostas=$(realpath "${1:-$stubs/respostas.txt}")
saida=$stubs/../src/FenriVo/bin/Debug/net48

dotnet build "$stubs/../src/FenriVo/FenriVo.csproj" -nologo -v q
gcc -shared -fPIC -o "$stubs/ptyshim.so" "$stubs/ptyshim.c" -ldl

cd "$saida"
rm -f COM3
socat PTY,link=COM3,raw,echo=0 EXEC:"bash $stubs/prisatro.sh $respostas" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null' EXIT
while [ ! -e COM3 ]; do sleep 0.1; done

xvfb=()
[ -n "${DISPLAY:-}" ] || xvfb=(xvfb-run -a)
"${xvfb[@]}" env LD_PRELOAD="$stubs/ptyshim.so" mono FenriVo.exe
