#!/bin/bash
# Drives the built program (src/bin/Debug/net48/MutliTooL.exe, from `dotnet build src`) under
# Mono as a user at a keyboard would: each run in its own detached tmux session, keys sent with
# send-keys, the screen read with capture-pane. Under Debian's Mono, Process.Start(url) throws
# after logging "Couldn't find executable <address>" to Mono's trace file; that line shows the
# address the program handed to the shell, and the exception ends the run.
cd "$(dirname "$0")/.." || exit 2
exe=$PWD/src/bin/Debug/net48/MutliTooL.exe
sock=mutlitool-tests-$$
work=$(mktemp -d)
trap 'tmux -L "$sock" kill-server 2>/dev/null; rm -rf "$work"' EXIT
passed=0 failed=0 runs=0 session= dir=

pass() { echo "PASS $1"; passed=$((passed + 1)); }
fail() { echo "FAIL $1"; failed=$((failed + 1)); }

# Starts the program afresh in a new session; its trace and exit code go to a folder of its own.
start() {
  runs=$((runs + 1)) session=run$runs dir=$work/run$runs
  mkdir -p "$dir"
  tmux -L "$sock" new-session -d -s "$session" -x 120 -y 50 \
    "MONO_LOG_DEST=$(printf %q "$dir/trace") MONO_LOG_LEVEL=debug MONO_LOG_MASK=io-layer-process \
     mono $(printf %q "$exe"); echo \$? > $(printf %q "$dir/rc"); sleep 600"
}
send() { tmux -L "$sock" send-keys -t "$session" -l "$1"; }
screen() { tmux -L "$sock" capture-pane -p -t "$session"; }
screen_has() { screen | grep -qF -- "$1"; }
menu_shown() {
  local s; s=$(screen)
  for e in "1. Browsers" "2. Launchers" "3. Games" "4. MyLinks" "5. Exit"; do
    grep -qF -- "$e" <<<"$s" || return 1
  done
  ! grep -qF "Go Back" <<<"$s"
}
# True once the program has handed exactly this address to Process.Start.
handed() {
  [ -f "$dir/trace" ] && grep -a "Couldn't find executable " "$dir/trace" |
    sed "s/.*Couldn't find executable //" | grep -qxF -- "$1"
}
exited_with() { [ -s "$dir/rc" ] && [ "$(cat "$dir/rc")" = "$1" ]; }
# Polls a condition until it holds, for at most 20 s.
wait_until() {
  local i
  for ((i = 0; i < 200; i++)); do "$@" && return 0; sleep 0.1; done
  return 1
}

check_main_menu() {
  start
  wait_until menu_shown || { fail "main menu: the five entries did not show"; return; }
  screen_has "MultiTool - @Nightowl7731" && screen_has '\____|__  /|____/ |____/' ||
    { fail "main menu: banner missing"; return; }
  send x; send 1
  wait_until screen_has "1. Google Chrome" || { fail "main menu: after x, 1 did not open Browsers"; return; }
  pass "main menu"
}

check_exit() {
  start
  wait_until menu_shown || { fail "exit: main menu did not show"; return; }
  send 5
  wait_until exited_with 0 || { fail "exit: 5 did not end the program with code 0"; return; }
  pass "exit"
}

# check_submenu NAME KEY BACK-KEY PICK-KEY ADDRESS ENTRY...
check_submenu() {
  local name=$1 key=$2 back=$3 pick=$4 address=$5 entry
  shift 5
  start
  wait_until menu_shown || { fail "$name: main menu did not show"; return; }
  send "$key"
  for entry in "$@"; do
    wait_until screen_has "$entry" || { fail "$name: '$entry' did not show"; return; }
  done
  send "$back"
  wait_until menu_shown || { fail "$name: $back did not return to the main menu"; return; }
  send "$key"
  wait_until screen_has "$1" || { fail "$name: did not open again"; return; }
  send "$pick"
  wait_until handed "$address" || { fail "$name: $pick did not hand $address to the shell"; return; }
  pass "$name"
}

check_main_menu
check_exit
check_submenu Browsers 1 4 3 "https://www.opera.com/de/gx/gx-browser-nb?utm_id=CjwKCAjw_pDBBhBMEiwAmY02Nq1BtF4rdRhsCpcxlQ6ecbCzVAZj19oPcVLgu2I4WMlRIfMZm7yWDhoCxsgQAvD_BwE&utm_medium=pa&utm_source=google&utm_campaign=OGX_DACH_Search_DACH_T1_V2&utm_content=635252605113&gad_source=1&gad_campaignid=18940579849&gclid=CjwKCAjw_pDBBhBMEiwAmY02Nq1BtF4rdRhsCpcxlQ6ecbCzVAZj19oPcVLgu2I4WMlRIfMZm7yWDhoCxsgQAvD_BwE" \
  "1. Google Chrome" "2. Mozilla Firefox" "3. Opera GX" "4. Go Back"
check_submenu Launchers 2 7 6 "https://discord.com/download" \
  "1. Steam" "2. Epic Games" "3. EA" "4. Ubisoft Connect" "5. Rockstar Games Launcher" "6. Discord" "7. Go Back"
check_submenu Games 3 3 1 "https://playvalorant.com/de-de/download/" \
  "1. Valorant" "2. League of Legends" "3. Go Back"
check_submenu MyLinks 4 3 2 "https://www.youtube.com/@Nightowl7731" \
  "1. My Github" "2. Youtube" "3. Go Back"

echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
