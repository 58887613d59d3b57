#!/usr/bin/env bash
# Builds every project, loads the test database afresh and runs every test under Mono.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Enterprise.sln -nologo -v q
database/db.sh tests/App.config --fresh
mono tests/bin/xunit.console.exe tests/bin/Tests.dll
