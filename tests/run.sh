#!/usr/bin/env bash
# Checks what example.cs prints for moves into sockets needing key and gem.
cd "$(dirname "$0")/.." || exit 1
passed=0 failed=0
check()  # input, expected panel and sound
{
    got=$(printf "$1" | dotnet run example.cs -- key gem)
    if [ "$got" = "panel shown: $2, sound played: $2" ]; then passed=$((passed + 1))
    else failed=$((failed + 1)); echo "FAIL $1: $got"; fi
}
check '0 key\n1 gem\n' True
check '0 gem\n1 gem\n' False
check '0 key\n0\n1 gem\n' False
check '0 key\n1 gem\n0\n' True
check '' False
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
