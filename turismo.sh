#!/usr/bin/env bash
# Inicia o Turismo: compila se preciso, cria BD.mdb a partir de db/, sobe o substituto do SQL Server
# em 127.0.0.1 (na porta gravada em BD.mdb) e roda o programa no Mono; ao fechar, o substituto para.
set -euo pipefail
raiz="$(cd "$(dirname "$0")" && pwd)"
bin="$raiz/src/bin/Debug/net48"
servidor="$raiz/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll"

dotnet build "$raiz/Turismo.sln" -nologo -v q >/dev/null
[ -f "$bin/BD.mdb" ] || sqlite3 "$bin/BD.mdb" < "$raiz/db/BD.sql"
porta="$(sqlite3 "$bin/BD.mdb" "select porta from conexao")"

log="$(mktemp)"
dotnet "$servidor" "$porta" "$bin/Turismo.db" "$raiz/db/Turismo.sql" turismo turismo > "$log" 2>&1 &
pid=$!
trap 'kill $pid 2>/dev/null; rm -f "$log"' EXIT
until grep -q ouvindo "$log"; do
  kill -0 $pid 2>/dev/null || { cat "$log"; exit 1; }
  sleep 0.2
done

cd "$bin"
LANG=pt_BR.UTF-8 mono Turismo.exe
