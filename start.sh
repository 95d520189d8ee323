#!/bin/bash
# Builds SelsaLia and serves it on http://127.0.0.1:8080/ (SQL Server stand-in, fastcgi-mono-server4, nginx).
# `./start.sh` runs until Ctrl-C; `./start.sh test` runs the tests against it, then stops it.
set -e
cd "$(dirname "$0")"
dotnet build src/SelsaLia.csproj
mcs -out:stubs/SqlServer/SqlServer.exe -r:Mono.Data.Sqlite.dll -r:System.Data.dll stubs/SqlServer/SqlServer.cs
trap 'kill $(jobs -p) 2>/dev/null' EXIT
mono stubs/SqlServer/SqlServer.exe src/App_Data/Database32.sql &
fastcgi-mono-server4 /applications=/:"$PWD"/src/ /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD"/ -c nginx.conf -e stderr &
curl -sf --retry 60 --retry-connrefused --retry-delay 1 -o /dev/null http://127.0.0.1:8080/Homepage.aspx
echo "SelsaLia is on http://127.0.0.1:8080/"
if [ "$1" = test ]; then
    dotnet test tests
else
    wait
fi
