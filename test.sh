set -e
dotnet build -v q
(printf 'one\ntwo\nthr'; sleep 7) | socat - pty,link=COM3,rawer &
sleep 1
timeout 4 dotnet bin/Debug/net10.0/SerialTest1.dll > test.log 2>&1 || :
kill $!
printf 'one\ntwo\n' | cmp test.log
echo '1 passed, 0 failed'
