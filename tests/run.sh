#!/usr/bin/env bash
# The test command: builds and starts the site (start.sh) on $TEST_PORT (default 18080) with a
# database of its own, runs the tests over HTTP, then stops the site.
set -e
cd "$(dirname "$0")/.."
mkdir -p .run
export PORT=${TEST_PORT:-18080}
export FASTCGI_PORT=$((PORT + 1))
export ATTENDANCE_DB=$PWD/.run/test.db
export SITE_URL=http://127.0.0.1:$PORT
rm -f "$ATTENDANCE_DB"
./start.sh > .run/test-site.log 2>&1 &
site=$!
trap 'kill $site; wait $site' EXIT
for i in $(seq 120); do
    curl -s -o /dev/null "$SITE_URL/Late_Attendance.aspx" && break
    kill -0 $site 2>/dev/null || { cat .run/test-site.log; exit 1; }
    sleep 1
done
dotnet test tests/AttendanceTests "$@"
