#!/bin/bash
# 构建并运行测试。程序按入口程序集所在的文件夹找语言文件与数据库，所以测试不经 dotnet test 的 testhost，
# 而由输出文件夹里的 xunit.console.exe 在 Mono 与 Xvfb 下运行；末行为 “N passed, N failed”。参数交给 xunit（如 -class 类名）。
set -e
cd "$(dirname "$0")"
dotnet build ConfiguteTool.Tests.csproj -nologo -v q
cd bin/Debug/net48
set +e
MONO_IOMAP=all xvfb-run -a mono xunit.console.exe ConfiguteTool.Tests.dll -noappdomain -xml results.xml "$@"
rc=$?
python3 -c "
import xml.etree.ElementTree as E
a = E.parse('results.xml').getroot().find('assembly')
print(int(a.get('passed')), 'passed,', int(a.get('failed')) + int(a.get('errors', 0)), 'failed')"
exit $rc
