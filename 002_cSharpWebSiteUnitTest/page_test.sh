#!/usr/bin/env bash
# Serves the site with start.sh and checks the page: first load, a category change, and the error shown with the database stopped.
set -e
cd "$(dirname "$0")/.."
setsid bash start.sh > /tmp/start.log 2>&1 &
pid=$!
trap 'service postgresql start > /dev/null; kill -- -$pid' EXIT
url=http://localhost:8080/ProductListing.aspx
for i in $(seq 90); do curl -sf $url > /tmp/p1 && break; sleep 1; done
[ "$(grep -c '<option' /tmp/p1)" = 8 ]
f() { grep -o "id=\"$1\" value=\"[^\"]*" /tmp/p1 | cut -d'"' -f4; }
curl -s $url --data-urlencode "__VIEWSTATE=$(f __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(f __EVENTVALIDATION)" -d __EVENTTARGET=DropDownList1 -d DropDownList1=2 > /tmp/p2
grep -q 'Aniseed Syrup' /tmp/p2
grep -q Chai /tmp/p2 && exit 1
service postgresql stop > /dev/null
curl -s $url > /tmp/p3
[ "$(head -1 /tmp/p3)" != '<!DOCTYPE html>' ]
grep -q form1 /tmp/p3
echo "page: 3 passed, 0 failed"
