#!/bin/bash
# Starts the site as start.sh does and checks WebForm2.aspx on first load and on postback.
cd "$(dirname "$0")/.."
setsid ./start.sh > /tmp/reports-site.log 2>&1 &
site=$!
trap 'kill -- -$site' EXIT
url=http://127.0.0.1:8080/reports/WebForm2.aspx
passed=0 failed=0
check() {
  if grep -q "$2" <<< "$page"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
tables() {
  check "$1: DataSet1 students" '<caption>DataSet1</caption><tr><th>name</th><th>studentID</th><th>address</th></tr><tr><td>alex</td><td>100001</td><td>12,Elm st</td></tr><tr><td>sam</td><td>100002</td><td>40,Oak st</td></tr><tr><td>chris</td><td>100003</td><td>7,Pine st</td></tr></table>'
  check "$1: DataSet2 header" '<caption>DataSet2</caption><tr><th>year</th><th>date</th><th>_barcode</th></tr><tr><td>2015</td><td>05/05/2015[^<]*</td><td>00007</td></tr></table>'
}
for i in $(seq 90); do page=$(curl -sf "$url") && break; sleep 1; done
check "service URL" 'data-service-url="/reports/api/RDLCReport"'
tables "first load"
state=$(grep -o 'id="__VIEWSTATE" value="[^"]*"' <<< "$page" | cut -d'"' -f4)
page=$(curl -sf --data-urlencode "__VIEWSTATE=$state" "$url")
tables "postback"
echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
