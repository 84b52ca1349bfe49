#!/bin/bash
# 构建并运行测试。程序按入口程序集所在的文件夹找语言文件与数据库，所以测试不经 dotnet test 的 testhost，
# 而由输出文件夹里的 xunit.console.exe 在 Mono 与 Xvfb 下运行；末行为 “N passed, N failed”。参数交给 xunit（如 -class 类名）。
set -e
cd "$(dirname "$0")"
dotnet build ConfiguteTool.Tests.csproj -nologo -v q
cd bin/Debug/net48
set +e
rm -f results.xml
MONO_IOMAP=all timeout 1200 xvfb-run -a mono xunit.console.exe ConfiguteTool.Tests.dll -noappdomain -xml results.xml "$@" &
run=$!
# Mono 偶尔在测试全部跑完、结果文件写好之后退不出进程：写好 20 秒后仍在就结束它，结果以结果文件为准
while kill -0 $run 2>/dev/null && [ ! -s results.xml ]; do sleep 1; done
for i in $(seq 20); do kill -0 $run 2>/dev/null || break; sleep 1; done
kill -0 $run 2>/dev/null && pkill -P $run
wait $run
[ -s results.xml ] || exit 1
python3 -c "
import sys, xml.etree.ElementTree as E
a = E.parse('results.xml').getroot().find('assembly')
failed = int(a.get('failed')) + int(a.get('errors', 0))
print(int(a.get('passed')), 'passed,', failed, 'failed')
sys.exit(1 if failed or int(a.get('total')) == 0 else 0)"
