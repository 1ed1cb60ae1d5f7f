#!/bin/bash
# Starts the servers the transfer jobs need, in the background on 127.0.0.1 (for the tests and a
# manual run): the FTP server (Debian's python3-pyftpdlib, anonymous with write access, port 21 as
# the seed rows FTP_Ip/FTP_Port/FTP_User say) over $ORGCERT_SRV_DIR/ftp, and the SOAP stand-in
# webservices.py on port 8081 over $ORGCERT_SRV_DIR/ws. Logs and pids go to $ORGCERT_SRV_DIR.
# Already running servers are left as they are.
dir="${ORGCERT_SRV_DIR:-/tmp/orgcert-servers}"
here="$(cd "$(dirname "$0")" && pwd)"
mkdir -p "$dir/ftp" "$dir/ws/AzUpgrade"
up() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
if ! up 21; then
  nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -w -d "$dir/ftp" >"$dir/ftp.log" 2>&1 &
  echo $! >"$dir/ftp.pid"
fi
if ! up 8081; then
  nohup /usr/bin/python3 "$here/webservices.py" --root "$dir" --port 8081 >"$dir/ws.log" 2>&1 &
  echo $! >"$dir/ws.pid"
fi
for i in $(seq 50); do
  up 21 && up 8081 && exit 0
  sleep 0.2
done
echo "start-servers: FTP (21) or SOAP stand-in (8081) did not start; see $dir/*.log" >&2
exit 1
