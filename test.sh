#!/bin/sh
cd "$(dirname "$0")"
./start.sh > start.log 2>&1 &
u=http://localhost:8080/Home
for i in $(seq 900); do curl -sf -m 60 -o /dev/null $u && break; sleep 1; done
p=0 f=0
t() { n=$1 r=$2; shift 2; if echo "$r" | grep -q "$@"; then p=$((p+1)); else f=$((f+1)); echo "FAIL $n: $r"; fi; }
t Index "$(curl -s ${u%/Home})" -F 'Welcome to ASP.NET MVC!'
t About "$(curl -s $u/About)" -F '<h2>About</h2>'
t TreePopulate "$(curl -s $u/TreePopulate)" -F 'value="ANTON">Owner<'
t Filtered "$(curl -s $u/Filtered?contactTitle=Owner)" -F '"Text":"ANTON","Value":"ANTON","Enabled":true,"Items":[{"Text":"México D.F.","Value":"10365"'
t FilteredNone "$(curl -s $u/Filtered?contactTitle=None)" -xF '[]'
t _TreePopulate "$(curl -s -d Value=ALFKI $u/_TreePopulate)" -xF '[{"Text":"Berlin","Value":"10643","Enabled":true,"Items":[]}]'
t PostOnly "$(curl -so /dev/null -w %{http_code} $u/_TreePopulate)" -x 404
kill $!
nginx -c "$PWD/nginx.conf" -s stop
echo "$p passed, $f failed"
[ $f = 0 ]
