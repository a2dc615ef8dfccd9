# Starts the stand-ins of stubs/ for the NorvoBex working folder $1 and sets what the program needs
# beside them. Source it; the stand-ins stop when the sourcing shell exits.
stubs=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
work=$(cd "$1" && pwd)
mkdir -p "$work/Video"
# The code opens Img\A01.jpg, which Mono looks up as a file name holding the backslash.
for f in "$work"/Img/*.jpg; do cp "$f" "$work/Img\\$(basename "$f")"; done
rm -f "$work"/COM*
gcc -shared -fPIC -o "$work/ptyshim.so" "$stubs/ptyshim.c" -ldl
python3 "$stubs/devices.py" "$work" & pids=$!
python3 "$stubs/tds.py" "$stubs/../src/Database.sql" & pids="$pids $!"
python3 "$stubs/web.py" "$work" & pids="$pids $!"
python3 "$stubs/chat.py" & pids="$pids $!"
trap "kill $pids 2>/dev/null" EXIT
for port in 1433 8081 7778; do
  until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done
done
until [ -e "$work/COM11" ]; do sleep 0.2; done
export LD_PRELOAD="$work/ptyshim.so" LANG=C.UTF-8 http_proxy=http://127.0.0.1:8081 no_proxy=127.0.0.1,localhost
