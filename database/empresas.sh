#!/usr/bin/env bash
# Writes the company list that CNEmpresa.mpCargarEmpresas reads (appSettings UrlEmpresaLista): a JSON
# object whose "Empresas" array gives, per EmpresaID, the SQL Server (NomSer), database (NomBd), user
# (NomUser) and password (PassBd) that CNConexiones builds the connection string from. Every company
# here is on the one server and database given.
# Usage: database/empresas.sh OUTPUT-FILE SERVER DATABASE [EMPRESAID ...]
#   e.g. database/empresas.sh /tmp/www/jsonempresas/_EmpresaLista.json 127.0.0.1,51433 DORVIREN 01 18
#   Without IDs: the company IDs the kiosk knows (01, 04, 10 to 18). User and password: $EMPRESAS_USER,
#   $EMPRESAS_PASSWORD (default sa and an empty password; the SQL Server stand-in checks neither).
set -euo pipefail
out=$1 server=$2 database=$3
shift 3
ids=${*:-01 04 10 11 12 13 14 15 16 17 18}
mkdir -p "$(dirname "$out")"
python3 - "$out" "$server" "$database" "${EMPRESAS_USER:-sa}" "${EMPRESAS_PASSWORD:-}" $ids <<'PY'
import json, sys
out, server, database, user, password, *ids = sys.argv[1:]
empresas = [{"EmpresaID": i, "NomSer": server, "NomBd": database, "NomUser": user, "PassBd": password} for i in ids]
with open(out, "w", encoding="utf-8") as f:
    json.dump({"Empresas": empresas}, f, indent=2)
    f.write("\n")
PY
