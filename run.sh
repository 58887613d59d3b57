#!/usr/bin/env bash
# Starts the program: builds it, starts the database server (loading the database on first run),
# then the client.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Enterprise.sln -nologo -v q
database/db.sh 022_Client/App.config
exec mono bin/Client.exe
