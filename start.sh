#!/usr/bin/env bash
# Запускает программу (IxvaTec.Encash.Shell): ставит недостающее (Debian), собирает, если нужно, и запускает из её папки.
set -eu
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null 2>&1 || need+=(mono-complete)
dpkg -s libgdiplus >/dev/null 2>&1 || need+=(libgdiplus)
[ -z "${DISPLAY:-}" ] && { command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb xauth); }
if [ ${#need[@]} -gt 0 ]; then
  sudo=""; [ "$(id -u)" -ne 0 ] && sudo=sudo
  $sudo apt-get update -q && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q "${need[@]}"
fi

dotnet build IxvaTec.Encash.Shell/IxvaTec.Encash.Shell.csproj -nologo -v q
# Setup читает nhibernate.config из текущего каталога: программа запускается из своей папки.
cd IxvaTec.Encash.Shell/bin/Debug/net48
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
  exec mono IxvaTec.Encash.Shell.exe
else
  exec xvfb-run -a mono IxvaTec.Encash.Shell.exe
fi
