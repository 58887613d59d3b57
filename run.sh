#!/usr/bin/env bash
# Starts the program: builds it, starts the database server (loading the database on first run)
# and the goods-picture server, then the client.
#   ./run.sh             the head office's program (022_Client/App.config)
#   ./run.sh franchisee  the franchisee's: the same program on a second config whose Business is the
#                        franchisee database (<Business>_Franchisee, see database/db.sh) and whose
#                        TopBusiness is the head office's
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
if [ "${1:-}" = "franchisee" ]; then
  db=$(grep -o 'name="Business"[^>]*' 022_Client/App.config | grep -o 'Database=[^;"]*' | cut -d= -f2)
  sed "/name=\"Business\"/s/Database=[^;\"]*/Database=${db}_Franchisee/" bin/Client.exe.config > .data/Franchisee.config
  exec mono bin/Client.exe .data/Franchisee.config
fi
exec mono bin/Client.exe
