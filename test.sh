set -e
dotnet build src -o out
export HOME="$(mktemp -d)"
run() { dotnet out/HotfolderUnInstaller.dll "$@"; }
hotfolders() { run "$@" /backup="$HOME/b.ini"; grep -c '\[' "$HOME/b.ini"; }
test "$(hotfolders)" = 0
printf '[A]\nPath=/a\n[B]\nPath=/b\n' > "$HOME/a.ini"
run /restore="$HOME/a.ini"
run /restore="$HOME/missing.ini" 2>/dev/null && exit 1
test "$(hotfolders)" = 2
test "$(hotfolders /uninstall)" = 0
echo "3 passed, 0 failed"
