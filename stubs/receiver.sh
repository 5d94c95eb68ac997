#!/usr/bin/env bash
# Starts the receiver stand-in (stubs/Receiver) on a linked pseudo-terminal pair made by socat.
# The program's end of the line is /tmp/ttyRalleria; the stand-in runs on the other end in the
# foreground, and the pair is removed when it ends.
set -e
here=$(cd "$(dirname "$0")" && pwd)
link=/tmp/ttyRalleria
exe="$here/Receiver/bin/Debug/net48/Receiver.exe"
[ -f "$exe" ] || dotnet build "$here/Receiver" -v q >/dev/null
socat pty,raw,echo=0,link="$link" pty,raw,echo=0,link="$link.receiver" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null; rm -f "$link" "$link.receiver"' EXIT
for i in $(seq 50); do
    [ -e "$link" ] && [ -e "$link.receiver" ] && break
    sleep 0.1
done
mono "$exe" "$link.receiver" "$here/replies.txt"
