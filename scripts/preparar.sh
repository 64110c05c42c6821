#!/usr/bin/env bash
# Installs what is missing (Mono, MariaDB and Xvfb from Debian's packages), starts MariaDB,
# creates the database and its user named in src/CompartidosV9/Configuracion.xml and loads
# src/BaseDeDatosV9/Esquema.sql into it, then the .sql file given as argument, if any.
set -euo pipefail
cd "$(dirname "$0")/.."
sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo

faltan=""
command -v mono >/dev/null || faltan="$faltan mono-complete"
[ -x /usr/sbin/mariadbd ] || faltan="$faltan mariadb-server"
command -v xvfb-run >/dev/null || faltan="$faltan xvfb xauth"
if [ -n "$faltan" ]; then
    $sudo apt-get update
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y --no-install-recommends $faltan
fi

$sudo mysqladmin ping >/dev/null 2>&1 || $sudo service mariadb start

valor() { sed -n "s:.*<$1>\(.*\)</$1>.*:\1:p" src/CompartidosV9/Configuracion.xml; }
bd=$(valor NombreBaseDeDatos); usuario=$(valor UsuarioBaseDeDatos); clave=$(valor PassBd)
$sudo mysql -u root <<SQL
CREATE DATABASE IF NOT EXISTS \`$bd\`;
CREATE USER IF NOT EXISTS '$usuario'@'localhost' IDENTIFIED BY '$clave';
GRANT ALL PRIVILEGES ON \`$bd\`.* TO '$usuario'@'localhost';
SQL
$sudo mysql -u root "$bd" < src/BaseDeDatosV9/Esquema.sql
[ $# -eq 0 ] || $sudo mysql -u root "$bd" < "$1"
