#!/bin/bash
# Serves a copy of sbm with its own database on port 8090 and checks its pages with curl.
cd "$(dirname "$0")"
dotnet build src/sbm_src || exit 1
T=$(mktemp -d)
cp -r src/sbm_src "$T/web"
rm -rf "$T/web/App_Data"
mkdir "$T/web/App_Data"
cat src/sbm_src/schema.sql - <<'END' | sqlite3 "$T/web/App_Data/sbm.db"
INSERT INTO Mission VALUES ('M1', 'Mission A', 'Nepal', 'np.png', 'Ram', 'Sita');
INSERT INTO ICTProject VALUES ('P1', 'Posters', 'C-7', '2026-01-01', '2026-06-30', '2', 'Print posters', 'Hari');
INSERT INTO ICTProject (ictProjectId, SubProjectTitle) VALUES ('P2', 'Radio');
INSERT INTO IECRequest VALUES ('P1', 'Red Cross', 'Kathmandu', 'A3', 100), ('P1', 'School & Co', 'Pokhara', 'A4', 50);
END
WEB=$T/web ./start.sh 8090 > "$T/log" 2>&1 &
trap 'kill $!; wait' EXIT
U=http://127.0.0.1:8090/Pages/ICTPagesSourceCode
for i in $(seq 60); do
    curl -s -D - -o /dev/null $U/reportiec.aspx > "$T/page" && ! grep -q " 502 " "$T/page" && break
    sleep 1
done

pass=0 fail=0
check() {
    local name=$1 page=$(tr -d '\r\n\t' < "$T/page")
    shift
    for p in "$@"; do
        grep -qF -- "$p" <<< "$page" || { fail=$((fail + 1)); echo "FAIL: $name: no $p"; return; }
    done
    pass=$((pass + 1))
}
login() {
    curl -s -c "$T/jar" $U/login.aspx > "$T/form"
    field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" "$T/form"; }
    curl -s -L -b "$T/jar" -c "$T/jar" $U/login.aspx -d "tb_missionNumber=$1&tb_ictCode=$2&btn_login=Login" \
        --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" > "$T/page"
}

check "no session redirects to login" "Location: /Pages/ICTPagesSourceCode/login.aspx"
login M1 P1
check "report of a project with requests" 'value="Mission A"' 'value="Nepal"' 'value="np.png"' 'value="Ram"' 'value="Sita"' \
    'value="P1"' 'value="Posters"' 'value="C-7"' 'value="2026-01-01"' 'value="2026-06-30"' 'value="2"' 'value="Print posters"' \
    'value="Hari"' '<td>S.No</td>' '<tr><td>1</td><td>Red Cross</td><td>Kathmandu</td><td>A3</td><td>100</td></tr>' \
    '<tr><td>2</td><td>School &amp; Co</td><td>Pokhara</td><td>A4</td><td>50</td></tr>'
login M1 P2
check "project with no requests has no header" 'value="Radio"' '<table id="tableReport"></table>'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
