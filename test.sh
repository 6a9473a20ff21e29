#!/usr/bin/env bash
# The logging job's test: runs the example as built and compares its stderr byte for byte; stdout stays empty.
cd "$(dirname "$0")" && t=$(mktemp -d) || exit 1
printf 'CyoDesktop: plain\nCyoDesktop: Grüße 日本 😀\nCyoDesktop: \n' >"$t/expected"
dotnet build example -nologo -v q &&
  dotnet run --project example --no-build -- plain 'Grüße 日本 😀' '' >"$t/out" 2>"$t/err" &&
  [ ! -s "$t/out" ] && cmp -s "$t/expected" "$t/err" && echo '1 passed, 0 failed' && exit
diff "$t/expected" "$t/err"; diff /dev/null "$t/out"
echo '0 passed, 1 failed'; exit 1
