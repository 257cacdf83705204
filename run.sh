#!/usr/bin/env bash
# Build, test and start BBD0210 on a Debian machine: ./run.sh test | ./run.sh start
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$PWD

prepare() {
    local missing=()
    for p in mono-devel libgdiplus xvfb xauth mariadb-server fonts-nanum; do
        dpkg -s "$p" >/dev/null 2>&1 || missing+=("$p")
    done
    if ((${#missing[@]})); then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${missing[@]}" >/dev/null
    fi
    if ! mysqladmin ping >/dev/null 2>&1; then
        service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
        for _ in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
    fi
}

# load_db NAME [fresh]: creates the database and its user, then loads db/*.sql in order.
load_db() {
    local name=$1
    [[ ${2:-} == fresh ]] && mysql -e "DROP DATABASE IF EXISTS \`$name\`"
    mysql -e "CREATE DATABASE IF NOT EXISTS \`$name\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
              CREATE USER IF NOT EXISTS 'bbd0210'@'localhost' IDENTIFIED BY 'bbd0210';
              GRANT ALL ON \`$name\`.* TO 'bbd0210'@'localhost';"
    for f in db/*.sql; do mysql --default-character-set=utf8mb4 "$name" < "$f"; done
}

build() {
    dotnet build "$1" -c Release -nologo -v q -clp:ErrorsOnly
}

x() { if [[ -n ${DISPLAY:-} ]]; then "$@"; else xvfb-run -a -s "-screen 0 1600x1000x24" "$@"; fi; }

case "${1:-}" in
test)
    prepare
    DB=${DBNAME:-bbd0210_test}
    load_db "$DB" fresh
    build tests/tests.csproj
    export BBD0210_DB="Server=localhost;User ID=bbd0210;Password=bbd0210;Database=$DB;CharacterSet=utf8mb4;AllowUserVariables=true"
    export BBD0210_OUTBOX="$ROOT/tests/bin/outbox" MONO_IOMAP=all
    runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
    rc=0
    x mono "$runner" tests/bin/Release/net48/tests.dll -parallel none -noshadow -xml tests/bin/results.xml || rc=$?
    python3 - tests/bin/results.xml <<'PY'
import sys, xml.etree.ElementTree as E
a = E.parse(sys.argv[1]).getroot().find('assembly')
print(f"{a.get('passed')} passed, {a.get('failed')} failed")
PY
    exit $rc
    ;;
start)
    prepare
    load_db bbd0210
    build stubs/Shell/Shell.csproj
    export MONO_IOMAP=all
    x mono stubs/Shell/bin/Release/net48/Shell.exe
    ;;
*)
    echo "usage: $0 test|start" >&2; exit 2
    ;;
esac
