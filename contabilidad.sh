#!/usr/bin/env bash
# ./contabilidad.sh test   compila, levanta MariaDB si no responde, carga db/ y corre todas las pruebas
# ./contabilidad.sh start  lo mismo sin pruebas, y abre Contabilidad.exe
set -euo pipefail
cd "$(dirname "$(readlink -f "$0")")"

PUERTO=$(grep -o "Port=[0-9]*" inicio/App.config | cut -d= -f2)
DATOS="$PWD/.datos/mariadb"
SOCKET="$DATOS/mysqld.sock"
BASE=contabilidad
export MONO_IOMAP=all

responde() { mariadb-admin --protocol=tcp -h127.0.0.1 -P"$PUERTO" -u"$BASE" -p"$BASE" ping >/dev/null 2>&1; }

iniciar_mariadb() {
    responde && return 0
    if [ ! -d "$DATOS/mysql" ]; then
        mkdir -p "$DATOS"
        mariadb-install-db --no-defaults --user="$(id -un)" --datadir="$DATOS" >"$DATOS/install.log" 2>&1
    fi
    if [ ! -S "$SOCKET" ] || ! mariadb-admin --no-defaults -S "$SOCKET" -uroot ping >/dev/null 2>&1; then
        (setsid mariadbd --no-defaults --user="$(id -un)" --datadir="$DATOS" --port="$PUERTO" \
            --bind-address=127.0.0.1 --socket="$SOCKET" --pid-file="$DATOS/mysqld.pid" \
            --log-error="$DATOS/error.log" --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
            </dev/null >/dev/null 2>&1 &)
        for _ in $(seq 60); do mariadb-admin --no-defaults -S "$SOCKET" -uroot ping >/dev/null 2>&1 && break; sleep 1; done
    fi
    mariadb --no-defaults -S "$SOCKET" -uroot -e "CREATE USER IF NOT EXISTS '$BASE'@'127.0.0.1' IDENTIFIED BY '$BASE';
        CREATE USER IF NOT EXISTS '$BASE'@'localhost' IDENTIFIED BY '$BASE';
        GRANT ALL ON *.* TO '$BASE'@'127.0.0.1'; GRANT ALL ON *.* TO '$BASE'@'localhost';"
    responde
}

sql() { mariadb --protocol=tcp -h127.0.0.1 -P"$PUERTO" -u"$BASE" -p"$BASE" --default-character-set=utf8mb4 "$@"; }

# Crea la base desde db/ (test siempre la crea de nuevo; start solo si no existe).
cargar_db() {
    if [ "$1" = nueva ] || ! sql -e "USE $BASE" 2>/dev/null; then
        sql -e "DROP DATABASE IF EXISTS $BASE; CREATE DATABASE $BASE CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;"
        for f in db/*.sql; do sql "$BASE" <"$f"; done
    fi
}

# Sin pantalla, un Xvfb propio en :99 (un bloqueo que dejó un Xvfb ya terminado se borra).
pantalla() {
    if [ -z "${DISPLAY:-}" ]; then
        export DISPLAY=:99
        if ! pgrep -f "Xvfb :99" >/dev/null; then
            rm -f /tmp/.X99-lock /tmp/.X11-unix/X99
            (setsid Xvfb :99 -screen 0 1366x768x24 </dev/null >/dev/null 2>&1 &)
            sleep 1
        fi
    fi
}

dotnet build Contabilidad.sln -nologo -v q
iniciar_mariadb
case "${1:-}" in
    test)
        cargar_db nueva
        pantalla
        timeout 1800 dotnet test Contabilidad.sln --no-build -nologo
        ;;
    start)
        cargar_db existente
        pantalla
        echo "Pantalla: $DISPLAY"
        mono inicio/bin/Debug/net48/Contabilidad.exe
        ;;
    *) echo "uso: $0 test|start" >&2; exit 2 ;;
esac
