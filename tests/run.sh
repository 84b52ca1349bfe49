#!/bin/bash
# 构建并运行测试。程序按入口程序集所在的文件夹找语言文件与数据库，所以测试不经 dotnet test 的 testhost，
# 而由输出文件夹里的 xunit.console.exe 在 Mono 与 Xvfb 下运行；末行为 “N passed, N failed”。参数交给 xunit（如 -class 类名）。
set -e
cd "$(dirname "$0")"
dotnet build ConfiguteTool.Tests.csproj -nologo -v q
cd bin/Debug/net48
set +e
rm -rf results.xml home files ftp
mkdir home
# Mono 的文件对话框把最后的文件夹记在 $HOME/.mono 中：测试用自己的 HOME，对话框只列出测试自己的文件夹（见 Ui.Files）。
# 新生代 1 GB：测试当中不做垃圾回收，绘图对象只在测试之间由 Ui.Collect 终结（libgdiplus 不能同时在两个线程上用）
export HOME=$PWD/home MONO_IOMAP=all MONO_GC_PARAMS=nursery-size=1g
# timeout 自成一个进程组：xvfb-run、Xvfb、mono 和测试启动的 FTP、HTTP 服务都在组中，本脚本退出时（含被中断）整组结束
timeout -k 10 1200 xvfb-run -a mono xunit.console.exe ConfiguteTool.Tests.dll -noappdomain -xml results.xml "$@" &
run=$!
trap 'kill -TERM -- -$run 2>/dev/null && sleep 2; kill -KILL -- -$run 2>/dev/null' EXIT
trap 'exit 1' INT TERM HUP
# Mono 偶尔在测试全部跑完、结果文件写好之后退不出进程：写好 20 秒后仍在就结束它，结果以结果文件为准
while kill -0 $run 2>/dev/null && [ ! -s results.xml ]; do sleep 1; done
for i in $(seq 20); do kill -0 $run 2>/dev/null || break; sleep 1; done
[ -s results.xml ] || exit 1
python3 -c "
import sys, xml.etree.ElementTree as E
a = E.parse('results.xml').getroot().find('assembly')
failed = int(a.get('failed')) + int(a.get('errors', 0))
print(int(a.get('passed')), 'passed,', failed, 'failed')
sys.exit(1 if failed or int(a.get('total')) == 0 else 0)"
