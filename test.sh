set -e
dotnet build src -c Release
cc -o stubs/GTA5 stubs/GTA5.c
exe=$PWD/src/bin/Release/net48/Program.exe
cd stubs
mono "$exe" & p=$!
sleep 12
l=$(pgrep -P $p) || :
kill $(pgrep -nx GTA5)
[ "$l" ]
wait $p
! kill -0 $l 2>/dev/null
cd "$(mktemp -d)"
timeout 8 xvfb-run -a mono "$exe" || r=$?
[ "$r" = 124 ]
echo "2 passed, 0 failed"
