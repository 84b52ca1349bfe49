#!/bin/bash
# 设备替身的停止脚本（以 root 运行）：停掉 start.sh 起的进程，删除命名空间 cfgdev、veth 对（连同本机的组播路由）和 /tmp/cfgdev。
NS=cfgdev
RUN=/tmp/cfgdev

for f in "$RUN"/*.pid; do
    [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null
done
sleep 0.5
# 命名空间里余下的进程也都是 start.sh 起的
for p in $(ip netns pids $NS 2>/dev/null); do
    kill -9 "$p"
done
ip netns del $NS 2>/dev/null
ip link del cfgdev0 2>/dev/null
rm -rf "$RUN"
exit 0
