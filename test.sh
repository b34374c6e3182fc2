#!/usr/bin/env bash
# Ставит недостающее (Debian), собирает решение и прогоняет все тесты под Mono.
set -u
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null 2>&1 || need+=(mono-complete)
command -v xvfb-run >/dev/null 2>&1 || need+=(xvfb)
command -v xauth >/dev/null 2>&1 || need+=(xauth)
dpkg -s libgdiplus >/dev/null 2>&1 || need+=(libgdiplus)
if [ ${#need[@]} -gt 0 ]; then
  sudo=""; [ "$(id -u)" -ne 0 ] && sudo=sudo
  $sudo apt-get update -q && DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q "${need[@]}" || exit 1
fi

dotnet build Encash.sln -nologo -v q || exit 1

packages=$(dotnet msbuild tests/IxvaTec.Encash.Tests.csproj -nologo -getProperty:NuGetPackageRoot)
# Раннер запускается из папки тестов: программа ищет Reports\ рядом со своим exe.
cp "${packages%/}"/xunit.runner.console/2.9.3/tools/net48/* tests/bin/Debug/net48/
result=$(mktemp)
MONO_IOMAP=all xvfb-run -a mono tests/bin/Debug/net48/xunit.console.exe tests/bin/Debug/net48/IxvaTec.Encash.Tests.dll -noshadow -xml "$result"
rc=$?

count() { grep -o '<assembly [^>]*' "$result" | grep -o " $1=\"[0-9]*\"" | grep -o '[0-9]*' | awk '{ s += $1 } END { print s + 0 }'; }
total=$(count total); passed=$(count passed); failed=$(count failed)
echo "${passed:-0} passed, ${failed:-0} failed"
[ $rc -eq 0 ] && [ "${failed:-1}" = 0 ] && [ "${total:-0}" != 0 ]
