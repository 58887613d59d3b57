#!/usr/bin/env bash
# Starts the program: builds it, starts the database server (loading the database on first run)
# and the goods-picture server, then the client.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Enterprise.sln -nologo -v q
database/db.sh 022_Client/App.config
img=$(grep -o 'key="ImgServer" value="[^"]*"' 022_Client/App.config | sed 's/.*value="//; s/"$//')
hostport=${img#http://}
if ! (exec 3<>"/dev/tcp/${hostport%%:*}/${hostport##*:}") 2>/dev/null; then
  mkdir -p .data/images
  mono bin/ImageServer.exe "$img/" .data/images >/dev/null 2>&1 &
fi
exec mono bin/Client.exe
