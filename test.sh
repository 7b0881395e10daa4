#!/bin/sh
# Starts the site, which its first request builds, and checks the page
setsid sh start.sh >/dev/null 2>&1 &
passed=0 failed=0
check() {
    if [ $(seq $3 | xargs -P99 -I% curl -sL --retry 60 --retry-connrefused --retry-delay 1 "localhost:8080/Result/resultubihold.aspx?$1" | grep -cF "$2") = $3 ]
    then passed=$((passed+1)); else failed=$((failed+1)); echo "FAIL: $1"; fi
}
prn=$$
check "AMT=950.00&PAID=Y" "could not be processed" 1
check "PRN=$prn&AMT=950.00&PAID=Y&BID=4242" "Payment $prn of 950.00 is successful. Bank reference: 4242" 999
check "PRN=$prn&AMT=950.00&PAID=N" "Payment $prn has failed." 1
grep -q "PRN=$prn" "${TMPDIR:-/tmp}/PG.log" && passed=$((passed+1)) || { failed=$((failed+1)); echo "FAIL: PG.log"; }
kill -- -$!
echo "$passed passed, $failed failed"
[ $failed = 0 ]
