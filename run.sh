#!/usr/bin/env bash
# 启动程序：先在本机起替身服务，再运行程序（没有显示器时在 Xvfb 中运行）
set -euo pipefail
cd "$(dirname "$0")"
[ -f 003_app/bin/Release/app.exe ] || dotnet build main.sln -c Release -nologo -v q
export MONO_IOMAP=all
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
(cd stubs/VendorServer/bin/Release && exec mono VendorServer.exe 18090 data) & pids+=($!)
(cd stubs/IndexServer/bin/Release && exec mono IndexServer.exe 18080 index.json) & pids+=($!)
cd 003_app/bin/Release
if [ -n "${DISPLAY:-}" ]; then mono app.exe; else xvfb-run -a -s "-screen 0 1280x800x24" mono app.exe; fi
