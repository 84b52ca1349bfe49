#!/bin/bash
# 设备替身的启动脚本（以 root 运行）：代替网络上的三台对讲设备及其 FTP 服务。
# 建网络命名空间 cfgdev 和一对 veth：本机一侧 cfgdev0 为 10.77.0.1/24，命名空间内 cfgdev1 上为设备 10.77.0.2（终端）、
# 10.77.0.3（主机手柄）、10.77.0.4（继电器）。本机把 239.0.0.0/8 路由进 cfgdev0，工具的组播扫描只到这些设备，不出本机。
# 命名空间内为每台设备起一个 FTP 服务（Debian 的 python3-pyftpdlib，匿名可写，端口 21，根目录含 ResidentFlash/、UserDev/、
# FlashDev/IMAGE/），再起设备程序（mono；参数 键=值 覆盖初值，如 zd.record=ZD_SETING_SIP_OUTTIME3）。日志与 FTP 根目录在 /tmp/cfgdev/ 下；stop.sh 拆除这一切。
set -e
NS=cfgdev
RUN=/tmp/cfgdev
DIR=$(cd "$(dirname "$0")" && pwd)

if ip netns list | grep -qw "$NS"; then
    echo "命名空间 $NS 已存在，请先运行 stop.sh" >&2
    exit 1
fi
mkdir -p "$RUN"
dotnet build "$DIR/DeviceStub.csproj" -nologo -v q -o "$RUN/bin" > "$RUN/build.log"

ip netns add $NS
ip link add cfgdev0 type veth peer name cfgdev1
ip link set cfgdev1 netns $NS
# MTU 65535：整条记录在一个 TCP 段里到达，工具的 TCP 扫描只读一次
ip link set cfgdev0 mtu 65535 up
ip addr add 10.77.0.1/24 dev cfgdev0
ip route add 239.0.0.0/8 dev cfgdev0
ip netns exec $NS ip link set lo up
ip netns exec $NS ip link set cfgdev1 mtu 65535 up
for n in 2 3 4; do
    ip netns exec $NS ip addr add 10.77.0.$n/24 dev cfgdev1
done
ip netns exec $NS ip route add 239.0.0.0/8 dev cfgdev1

for n in 2 3 4; do
    root=$RUN/ftp/10.77.0.$n
    mkdir -p "$root/ResidentFlash" "$root/UserDev" "$root/FlashDev/IMAGE"
    touch "$root/FlashDev/app1.exe"
    ip netns exec $NS /usr/bin/python3 -m pyftpdlib -i 10.77.0.$n -p 21 -w -d "$root" > "$RUN/ftp-10.77.0.$n.log" 2>&1 &
    echo $! > "$RUN/ftp-$n.pid"
done
ip netns exec $NS mono "$RUN/bin/DeviceStub.exe" "$DIR/devices.txt" "$@" > "$RUN/device.log" 2>&1 &
echo $! > "$RUN/device.pid"

# 等设备入组、FTP 起来
for i in $(seq 50); do
    if grep -q "UDP .* 已入组" "$RUN/device.log" && [ "$(ip netns exec $NS ss -ltn | grep -c ':21 ')" = 3 ]; then
        cat "$RUN/device.log"
        exit 0
    fi
    sleep 0.2
done
echo "设备未能启动，见 $RUN/device.log、$RUN/ftp-*.log；请运行 stop.sh" >&2
exit 1
