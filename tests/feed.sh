# The feed's test, through make run as a user runs it.
data=src/App_Data/Projects.xml saved=$(cat $data) pass=0 fail=0
setsid make run >/dev/null 2>&1 &
trap 'kill -- -$!; echo "$saved" > $data' EXIT
feed() { curl -s --retry 60 --retry-connrefused --retry-delay 1 127.0.0.1:8080/Rss/MostRecently.aspx; }
check() { [ "$2" = "$3" ] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAILED $1: $2"; }; }

# ProjectID and day created; the 12 newest leave out 13
{ echo '<Projects>'
  printf '<Project ProjectID="%s" ProjectName="P" CreateTime="2026-03-%s" />\n' \
    4 09 11 02 1 13 8 05 13 01 6 12 2 07 10 10 5 03 12 08 3 11 9 04 7 06
  echo '</Projects>'; } > $data
check "12 newest" "$(echo $(feed | sed -n 's|.*<link>http://127.0.0.1:8080/project/projectdetail.aspx?projectid=\(.*\)</link>|\1|p'))" \
  "1 6 3 10 4 12 2 7 8 9 5 11"

echo '<Projects />' > $data
check "no projects" "$(feed | grep -c -e '<channel>' -e '<item>')" 1

echo "$pass passed, $fail failed"
[ $fail = 0 ]
