#!/bin/sh
# Builds, runs the program against stubs/ and checks what the Explorer stand-in printed.
cd "$(dirname "$0")/.." && dotnet build -nologo -v q || exit 1
export HOME=$(mktemp -d) PATH=$PWD/stubs:$PATH
unset DISPLAY
h=$HOME/LCSMessengerHistory/
mkdir -p ${h}bob@example.com && touch ${h}bob@example.com/log.txt
p=0 f=0
t() {
	o=$(mono bin/Debug/net48/LCSMHFolderView.exe "$1" 2>/dev/null)
	[ "$o" = "$2" ] && p=$((p+1)) || { f=$((f+1)); echo "FAIL: $1 [$o]"; }
}
t 'Bob' "$h
bob@example.com"
t 'Bob <sip:bob@example.com>' "${h}bob@example.com
log.txt"
t '<sip:al@example.com> <sip:bob@example.com>' "$h
bob@example.com"
t 'Al <sip:al@example.com>' ''
echo "$p passed, $f failed"
[ $f = 0 ]
