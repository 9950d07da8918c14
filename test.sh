#!/usr/bin/env bash
# Builds everything and runs all the tests: starts the app as start.sh does (PostgreSQL with the app's
# role, database and schema, the app server and nginx) on the port that the tests' AppUrl setting names,
# runs the tests, then stops the app.
set -euo pipefail
cd "$(dirname "$0")"
PORT=8080 ./start.sh
trap './start.sh stop' EXIT
dotnet test --no-build EApp.sln
