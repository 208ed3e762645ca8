#!/bin/bash
# Starts the built site as the README does and drives it with curl as a browser would.
cd "$(dirname "$0")"
rm -f src/Infragistics/App_Data/aspnetdb.sqlite
./start.sh > /tmp/infragistics4-site.log 2>&1 & site=$!
trap 'kill $site' EXIT
base=http://127.0.0.1:8080 jar=/tmp/infragistics4-cookies passed=0 failed=0
for i in $(seq 60); do curl -sf -o /dev/null $base/ && break; sleep 1; done

get() { url=$1; page=$(curl -s -i -b $jar -c $jar "$base$url"); }
hidden() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$page"; }
# Posts the last page's form back with its view state and event validation, plus the given fields.
post() {
  local field fields=()
  for field in __VIEWSTATE="$(hidden __VIEWSTATE)" __EVENTVALIDATION="$(hidden __EVENTVALIDATION)" "$@"; do
    fields+=(--data-urlencode "$field")
  done
  page=$(curl -s -i -b $jar -c $jar "$base$url" "${fields[@]}")
}
# Passes when the page holds every pattern given after the test's name.
check() {
  local pattern ok=1
  for pattern in "${@:2}"; do grep -q -- "$pattern" <<< "$page" || ok=0; done
  if [ $ok = 1 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}

get /Default.aspx
check "home page shows the grid's rows" "<td>Red</td>" "<td>XXX</td>" "<td>0A</td>" "<td>99A</td>"
post WebDropDown1=5A Button1=
check "Button1 shows the chosen value" 'name="Button1" value="5A"'
post WebDropDown1=XXX __EVENTTARGET=Timer1
check "a timer tick posts the chosen value" 'name="Button1" value="XXX"'
page=$(grep -c "<td>Red</td>" <<< "$page")
check "postbacks show the drop-down's grid once" "^1$"

main='ctl00$MainContent$'
register() {
  rm -f $jar
  get "/Account/Register.aspx?ReturnUrl=$2"
  local step=${main}RegisterUser\$ctl02\$
  post ${step}UserName=$1 ${step}Password=secret1 ${step}ConfirmPassword=secret1 ${step}Email=$1@example.org \
    "${main}RegisterUser\$CustomNavigationTemplateContainerID0\$StepNextButtonButton=Create User"
}
register alice /About.aspx
check "registering signs in and returns to ReturnUrl" "^Location: /About.aspx" "^Set-Cookie: \.[A-Z]*AUTH="
get /About.aspx
check "the master welcomes the signed-in user" "Welcome alice!"
register bob //example.org/
check "a non-local ReturnUrl sends the new user home" "^Location: /\s*$"

login() {
  rm -f $jar
  get /Account/Login.aspx
  local form=${main}LoginUser\$
  post ${form}UserName=alice ${form}Password=$1 "${form}LoginButton=Log In"
}
get /Account/Login.aspx?ReturnUrl=/About.aspx
check "Login links to Register with its ReturnUrl" 'href="Register.aspx?ReturnUrl=%2fAbout.aspx"'
login wrong1
check "a wrong password fails" "Your login attempt was not successful"
login secret1
check "the right password signs in and goes home" "^Location: /Default.aspx" "^Set-Cookie: \.[A-Z]*AUTH="

get /Account/ChangePassword.aspx
change=${main}ChangeUserPassword\$ChangePasswordContainerID\$
post ${change}CurrentPassword=secret1 ${change}NewPassword=secret2 ${change}ConfirmNewPassword=secret2 \
  "${change}ChangePasswordPushButton=Change Password"
post ${main}ChangeUserPassword\$SuccessContainerID\$ContinuePushButton=Continue
check "a changed password leads to the success page" "^Location: /Account/ChangePasswordSuccess.aspx"
get /Account/ChangePasswordSuccess.aspx
check "the success page says so" "Your password has been changed successfully"
login secret1
check "the old password no longer signs in" "Your login attempt was not successful"
login secret2
check "the new password signs in" "^Set-Cookie: \.[A-Z]*AUTH="
rm -f $jar
get /Account/ChangePassword.aspx
check "ChangePassword sends anonymous users to log in" "^Location: /Account/Login.aspx?ReturnUrl=%2fAccount%2fChangePassword.aspx"

get /About.aspx
check "the master links About, which opens" 'href="About.aspx">About' "<h2>About</h2>"

echo "$passed passed, $failed failed"
[ $failed = 0 ]
