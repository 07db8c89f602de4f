#!/usr/bin/env bash
# 一条命令：安装缺少的系统包，构建全部，运行测试，打印 “N passed, N failed”
set -euo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-devel xvfb xauth libsqlite3-0; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi
dotnet build main.sln -c Release -nologo -v q
export MONO_IOMAP=all
runner=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe
rc=0
xvfb-run -a -s "-screen 0 1280x800x24" mono "$runner" tests/bin/Release/Tests.dll -noshadow -xml tests/bin/Release/results.xml || rc=$?
python3 - tests/bin/Release/results.xml <<'PY'
import sys, xml.etree.ElementTree as E
a = E.parse(sys.argv[1]).getroot().findall('assembly')
print("%d passed, %d failed" % (sum(int(x.get('passed')) for x in a), sum(int(x.get('failed')) + int(x.get('errors', 0)) for x in a)))
PY
exit $rc
