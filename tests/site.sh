#!/usr/bin/env bash
# Drives the started site at $SITE_URL over HTTP, a cookie jar kept between requests.
url=${SITE_URL:-http://127.0.0.1:8080}
jar=$(mktemp)
passed=0
failed=0

ok()
{
    if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}

# get PATH [FORM]: the page's body; POSTs FORM when given.
get()
{
    curl -s -b "$jar" -c "$jar" ${2+-d "$2"} "$url$1"
}

# status PATH [FORM]: the status code and where it redirects.
status()
{
    curl -s -o /dev/null -w '%{http_code} %{redirect_url}' -b "$jar" -c "$jar" ${2+-d "$2"} "$url$1"
}

rows()
{
    get "/Category/List$1" | grep -c 'Category/Edit/'
}

list="302 $url/Category/List"
ok "home leads to the list" '[ "$(status /)" = "$list" ] && [ "$(status /Default.aspx)" = "$list" ]'
ok "add shows an empty form" 'get /Category/Add | grep -q "name=\"CID\" type=\"hidden\" value=\"\""'
ok "save stores a category" '[ "$(status /Category/Save "CID=&Name=Food&Description=Groceries&CategoryType=Expense")" = "$list" ] && get /Category/List | grep -q "<td>Groceries</td>"'
form="CID=&Name=a&Description=b&CategoryType=c"
for field in Name Description CategoryType; do
    ok "empty $field is refused" 'get /Category/Save "${form/$field=?/$field=}" | grep -q "$field should be specified" && [ "$(rows)" = 1 ]'
done
ok "edit shows the stored category" 'get /Category/Edit/1 | grep -q "name=\"CID\" type=\"hidden\" value=\"1\"" && get /Category/Edit/1 | grep -q "value=\"Food\""'
ok "edit updates, not inserts" '[ "$(status /Category/Save "CID=1&Name=Rent&Description=Flat&CategoryType=Expense")" = "$list" ] && get /Category/List | grep -q "<td>Rent</td>" && [ "$(rows)" = 1 ]'
for i in $(seq 10); do status /Category/Save "CID=&Name=N$i&Description=D$i&CategoryType=Income" > /dev/null; done
ok "list pages by 10" '[ "$(rows)" = 10 ] && get /Category/List | grep -q "page=1\">Next" && [ "$(rows ?page=1)" = 1 ] && get "/Category/List?page=1" | grep -q "page=0\">Previous"'
ok "delete removes it" '[ "$(status /Category/Delete/1)" = "$list" ] && ! get /Category/List | grep -q "<td>Rent</td>"'
ok "about shows its title" 'get /Home/About | grep -q "<h2>About Page</h2>"'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
