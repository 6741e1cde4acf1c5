#!/usr/bin/env bash
# Stand-in for SQL Server: starts a local MariaDB for SyreZa (Debian's mariadb-server).
#   bash stubs/db/start.sh          start (if not running); create the database when it is new
#   bash stubs/db/start.sh reset    start, then drop the database and load it again (tests)
#   bash stubs/db/start.sh stop     stop the server
# Data directory stubs/db/data (git-ignored), 127.0.0.1:${SYREZA_DB_PORT:-3307}, socket in the data directory.
# Database/user/password: syreza/syreza/syreza; loaded from database/schema.sql then database/seed.sql.
set -euo pipefail
dir=$(cd "$(dirname "$0")" && pwd)
raiz=$(cd "$dir/../.." && pwd)
datos=$dir/data
sock=$datos/mariadb.sock
puerto=${SYREZA_DB_PORT:-3307}
bd=syreza
opciones=(--no-defaults --datadir="$datos" --socket="$sock" --port="$puerto" --bind-address=127.0.0.1
  --tmpdir="$datos/tmp" --pid-file="$datos/mariadb.pid" --log-error="$datos/error.log" --skip-name-resolve
  --lower-case-table-names=1 --sql-mode=NO_ENGINE_SUBSTITUTION
  --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci
  --innodb-flush-log-at-trx-commit=0 --innodb-buffer-pool-size=64M)
[ "$(id -u)" = 0 ] && opciones+=(--user=root)
sql() { mariadb --no-defaults -S "$sock" -uroot "$@"; }
vivo() { mariadb-admin --no-defaults -S "$sock" -uroot ping >/dev/null 2>&1; }

if [ "${1:-}" = stop ]; then
  vivo && mariadb-admin --no-defaults -S "$sock" -uroot shutdown
  exit 0
fi

if ! vivo; then
  mkdir -p "$datos/tmp"
  if [ ! -d "$datos/mysql" ]; then
    mariadb-install-db "${opciones[@]}" --auth-root-authentication-method=normal --skip-test-db >"$datos/install.log" 2>&1 \
      || { cat "$datos/install.log" >&2; exit 1; }
  fi
  nohup mariadbd "${opciones[@]}" >/dev/null 2>&1 &
  for _ in $(seq 60); do vivo && break; sleep 0.5; done
  vivo || { tail -20 "$datos/error.log" >&2; exit 1; }
fi

if [ "${1:-}" = reset ]; then
  sql -e "DROP DATABASE IF EXISTS $bd"
fi
if [ -z "$(sql -N -e "SHOW DATABASES LIKE '$bd'")" ]; then
  sql -e "CREATE DATABASE $bd CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
    CREATE USER IF NOT EXISTS 'syreza'@'127.0.0.1' IDENTIFIED BY 'syreza';
    GRANT ALL ON $bd.* TO 'syreza'@'127.0.0.1';"
  # Loaded as syreza: the procedures get its DEFINER, so its backup (mariadb-dump --routines) can read and restore them.
  if ! cat "$raiz/database/schema.sql" "$raiz/database/seed.sql" | MYSQL_PWD=syreza mariadb --no-defaults -h127.0.0.1 -P"$puerto" -usyreza --default-character-set=utf8mb4 "$bd"; then
    sql -e "DROP DATABASE IF EXISTS $bd"
    exit 1
  fi
fi
