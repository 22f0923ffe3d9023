#!/usr/bin/env bash
# 构建整个解决方案并运行测试；缺少 Mono / Xvfb 时先用 apt-get 安装。最后一行：N passed, N failed
set -euo pipefail
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-complete"
command -v xvfb-run >/dev/null || need="$need xvfb"
command -v xauth >/dev/null || need="$need xauth"
command -v gcc >/dev/null || need="$need gcc"
if [ -n "$need" ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq && apt-get install -y -qq $need >/dev/null
fi
export MONO_IOMAP=all
gcc -shared -fPIC -O2 -o stubs/msc/libmsc.so stubs/msc/msc.c   # 讯飞 msc.dll 的替身
gcc -shared -fPIC -O2 -o stubs/user32/libuser32.so stubs/user32/user32.c   # Windows user32.dll（窗口消息）的替身
dotnet build MINOVIO.PrintMan.slnx -nologo -v q -clp:ErrorsOnly
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48)
out=tests/bin/Debug
cp -u "$runner"/* "$out"/
rm -f "$out/result.xml"
rm -f "$out"/DataBase/*.db*   # 上次测试留下的本地库（表结构可能已改），和干净的检出一样从头建
status=0
(cd "$out" && xvfb-run -a mono xunit.console.exe MINOVIO.PrintMan.Tests.dll -noshadow -parallel none -xml result.xml "$@") || status=$?
python3 - "$out/result.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    print("%s passed, %s failed" % (a.get('passed'), int(a.get('failed')) + int(a.get('errors', 0))))
except Exception:
    print("0 passed, 1 failed")
PY
exit $status
