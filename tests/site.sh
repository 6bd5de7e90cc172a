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

# get PATH [FORM]: the page, FORM posted when given; status: its status code and redirect.
get()
{
    curl -s -b "$jar" -c "$jar" ${2+-d "$2"} "$url$1"
}

status()
{
    curl -s -o /dev/null -w '%{http_code} %{redirect_url}' -b "$jar" -c "$jar" ${2+-d "$2"} "$url$1" | sed "s|$url||"
}

rows()
{
    get "/Category/List$1" | grep -c Category/Edit/
}

list="302 /Category/List"
ok "home leads to the list" '[ "$(status /)" = "$list" ] && [ "$(status /Default.aspx)" = "$list" ]'
ok "add shows an empty form" 'get /Category/Add | grep -q "CID\" type=\"hidden\" value=\"\""'
ok "save stores" '[ "$(status /Category/Save "Name=Food&Description=Groceries&CategoryType=Expense")" = "$list" ] && [ "$(rows)" = 1 ]'
form="Name=a&Description=b&CategoryType=c"
for field in Name Description CategoryType; do
    ok "empty $field is refused" 'get /Category/Save "${form/$field=?/$field=}" | grep -q "$field should be" && [ "$(rows)" = 1 ]'
done
ok "edit shows the category" '[ "$(get /Category/Edit/1 | grep -c -e "value=\"1\"" -e "value=\"Food\"")" = 2 ]'
ok "edit updates" '[ "$(status /Category/Save "CID=1&${form/=a/=Rent}")" = "$list" ] && get /Category/List | grep -q Rent && [ "$(rows)" = 1 ]'
for i in $(seq 10); do status /Category/Save "$form" > /dev/null; done
ok "list pages by 10" '[ "$(rows)" = 10 ] && get /Category/List | grep -q "page=1\">Next" && [ "$(rows ?page=1)" = 1 ] && get "/Category/List?page=1" | grep -q "page=0\">Previous"'
token=$(get /Category/List | grep -oP -m1 '[^"]*(?=" /><input)')
ok "delete needs a post with the token" '[ "$(status /Category/Delete/1)" = "404 " ] && [ "$(status /Category/Delete/1 "__RequestVerificationToken=$token")" = "$list" ] && ! get /Category/List | grep -q Rent'
ok "about" 'get /Home/About | grep -q "<h2>About Page"'

out='get /Home/About | grep -q "Login\">Log in"'
user="username=alice&email=a@x.org&password=secret1"
new="newPassword=secret2&confirmPassword=secret2"
ok "register refuses another confirmation" 'get /Account/Register "$user&confirmPassword=secret2" | grep -q "do not match" && eval "$out"'
ok "register signs in" '[ "$(status /Account/Register "$user&confirmPassword=secret1")" = "302 /" ] && get /Home/About | grep -q "Welcome <b>alice"'
ok "log out" '[ "$(status /Account/Logout)" = "302 /" ] && eval "$out"'
ok "register refuses a taken name, a short password" 'get /Account/Register "$user&confirmPassword=secret1" | grep -q Duplicate && get /Account/Register "username=bob&password=abc&confirmPassword=abc" | grep -q InvalidPassword && eval "$out"'
ok "change password needs a log-in" '[ "$(status /Account/ChangePassword)" = "302 /Account/Login?ReturnUrl=%2fAccount%2fChangePassword" ]'
ok "log in refuses a wrong password" 'get /Account/Login "username=alice&password=wrong" | grep -q incorrect && get /Account/Login | grep -q "/Account/Register\"" && eval "$out"'
ok "log in returns to returnUrl" '[ "$(status "/Account/Login?ReturnUrl=%2fHome%2fAbout" "$user")" = "302 /Home/About" ]'
ok "change password refuses a wrong one" 'get /Account/ChangePassword "currentPassword=wrong&$new" | grep -q "not be changed"'
ok "change password" '[ "$(status /Account/ChangePassword "currentPassword=secret1&$new")" = "302 /Account/ChangePasswordSuccess" ] && status /Account/Logout > /dev/null && get /Account/Login "$user" | grep -q incorrect && [ "$(status /Account/Login "username=alice&password=secret2")" = "302 /" ]'

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
