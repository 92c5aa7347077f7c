#!/usr/bin/env bash
# Serves the site and checks each job of the control on the page.
cd "$(dirname "$0")" || exit 1
setsid ./run.sh > test.log 2>&1 &
trap 'kill -- -$!' EXIT
url=http://127.0.0.1:8080/Default.aspx
for i in $(seq 60); do curl -sf "$url?ExchangesAllowed=NSE" > /dev/null && break; sleep 2; done
passed=0 failed=0
check() { if eval "$2"; then ((passed++)); else ((failed++)); echo "FAIL: $1"; fi; }
check "product types" 'curl -s "$url?ExchangesAllowed=NSE&ProductAllowedForUser=CNC,MIS&CRPProductTypesAllowed=MIS,NRML&MarginPlusAllowed=true" | grep -q ">CNC,MIS,NRML,MP<"'
check "SOR preference" 'curl -s "$url?ExchangesAllowed=BSE&SORPreference=BSE" | grep -q "SORPreference\">BSE<"'
check "nobody signed in" 'curl -s "$url" | grep -c "\"><" | grep -qx 2 && grep -q "PopulateProductTypes: " test.log && grep -q "FetchSORPreference: " test.log'
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
