#!/usr/bin/env bash
# Builds and starts the site on its own port with its own rows, tests the served page with curl, stops what it started.
# Usage (as root): bash test/run-tests.sh [PORT]   (18080 unless given)
set -u
here=$(cd "$(dirname "$0")/.." && pwd)
port=${1:-18080}
url="http://127.0.0.1:$port/TV/TVShowScreens.aspx"
work=$(mktemp -d)
passed=0
failed=0

sql() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA -d tvdisplay -c "$1"; }
code() { printf '%s' "$1" | openssl enc -des-ede-ecb -K "$(printf A | md5sum | cut -c1-32)" | base64; }
get() { curl -s -D "$work/headers" -o "$work/body" -G "$url" "$@"; }
has() { grep -qF -- "$1" "$work/body"; }
slnos() { grep -o "data-slno='[0-9]*'" "$work/body" | tr -dc '0-9 \n' | paste -sd ' '; }
check() {
	if eval "$2"; then passed=$((passed + 1)); echo "ok   $1"; else failed=$((failed + 1)); echo "FAIL $1"; fi
}

bash "$here/start.sh" "$port" > "$work/start.log" 2>&1 &
start=$!
cleanup() {
	kill $start 2>/dev/null
	wait $start
	sql "DELETE FROM tv_display_device WHERE TDN_SLNO BETWEEN 90001 AND 90004" 2>/dev/null
	rm -rf "$work"
}
trap cleanup EXIT
for i in $(seq 120); do
	[ "$(curl -s -o /dev/null -w '%{http_code}' "$url")" = 200 ] && break
	kill -0 $start 2>/dev/null || { cat "$work/start.log"; echo "0 passed, 1 failed"; exit 1; }
	sleep 1
done
sql "DELETE FROM tv_display_device WHERE TDN_SLNO BETWEEN 90001 AND 90004;
	INSERT INTO tv_display_device VALUES (90003, 'DRC', 'T1', 'DR01'), (90001, 'PBR', 'T1', 'PB01'),
	(90002, 'RDR', 'T1', 'RD01'), (90004, 'OPR', 'T2', 'A&E <Main>')"

tiles_of_t1() {
	[ "$(slnos)" = "90001 90002 90003" ] && has "<div class='DispMH'>T1</div>" \
		&& has "data-type='PBR' > <div class='DispType' title='Pharmacy Billing'>PBR</div>" && has "img/PharmacyOutletMapping.png" \
		&& has "data-type='RDR' > <div class='DispType' title='Radiology Room'>RDR</div>" && has "img/equipment.png" \
		&& has "data-type='DRC' > <div class='DispType' title='Doctor Consulting'>DRC</div>" && has "img/docmapping.png" \
		&& ! has "divNoContentManage"
}
no_data_found() { has "No Data Found" && [ -z "$(slnos)" ] && has 'id="frmHome"'; }

get -c "$work/cookies" --data-urlencode "verificationcode=$(code U001T1)"
check "the link lists its hospital's tiles in TDN_SLNO order, with a session cookie" \
	'tiles_of_t1 && grep -q "^Set-Cookie: ASP.NET_SessionId=" "$work/headers"'
check "the page answers 200 and its head holds ShowError from the markup resource" \
	'head -n 1 "$work/headers" | grep -q " 200 " && sed -n "/<head>/,/<\/head>/p" "$work/body" | grep -q "function ShowError(title, message)"'

get --data-urlencode "verificationcode=not-a-code"
check "a code that does not decrypt gives No Data Found" no_data_found
get --data-urlencode "verificationcode=$(code U001T3)"
check "a hospital without devices gives No Data Found" no_data_found

get --data-urlencode "verificationcode=$(code U001T2)"
check "a short code with markup characters is shown as text" 'has "data-slno='"'90004'"'" && has "A&amp;E &lt;Main&gt;</div>"'

get
check "no code and no session: the session has expired" 'has "session has expired" && ! has frmHome'
get -b "$work/cookies" --data-urlencode "verificationcode="
check "no code with the session of an earlier visit lists the tiles again" tiles_of_t1

logfile="$here/site/App_Data/ErrorLog.txt"
before=$(cat "$logfile" 2>/dev/null | wc -l)
sql "REVOKE SELECT ON tv_display_device FROM tvdisplay"
get --data-urlencode "verificationcode=$(code U001T1)"
sql "GRANT SELECT ON tv_display_device TO tvdisplay"
check "a database failure runs ShowError and writes the log" \
	'grep -A 1 -F "<script type=\"text/javascript\">//<![CDATA[" "$work/body" | grep -q "^ShowError('"'Error','.*permission denied"'" && [ $(wc -l < "$logfile") -eq $((before + 1)) ] \
		&& tail -n 1 "$logfile" | grep -q "Method : fillGrid .*PostgresException"'

echo "$passed passed, $failed failed"
[ $failed -eq 0 ]
