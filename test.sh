#!/usr/bin/env bash
# Starts the example, then clicks the Spin's buttons through postbacks and checks the page.
cd "$(dirname "$0")"
bash start.sh > /dev/null || exit 1
url=http://localhost/spin/Default.aspx pass=0 fail=0 page=
for i in {1..30}; do page=$(curl -sf $url) && break; sleep 2; done
field() { grep -o "id=\"$1\" value=\"[^\"]*\"" <<< "$page" | cut -d'"' -f4; }
click() { page=$(curl -s $url --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
  --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" --data-urlencode "spin\$$1=$2"); }
check() { if grep -q "$2" <<< "$page"; then ((pass++)); else ((fail++)); echo "FAIL: $1"; fi; }
check "show: the panel carries the page's style" 'id="spin_pnlGrid" style="color:red"'
click butUp +; check "step up: + shows 1" '<span id="lblValue">1<'
click butUp +; check "keep: + again shows 2" '<span id="lblValue">2<'
click butDown -; check "step down: - shows 1" '<span id="lblValue">1<'
echo "$pass passed, $fail failed"
((fail == 0))
