#!/usr/bin/env bash
# Builds the site, makes App_Data/FootballPoll.db from App_Data/FootballPoll.sql when it is missing, and serves
# the site on http://127.0.0.1:$CALLALIN_PORT/ (8080 unless set): nginx in front of fastcgi-mono-server4, which
# listens on the next port. Runs in the foreground; Ctrl-C stops both.
set -euo pipefail
cd "$(dirname "$0")"
site="$PWD/CALLALIN"
port="${CALLALIN_PORT:-8080}"
fastcgi_port=$((port + 1))

dotnet build "$site/CALLALIN.csproj"
[ -f "$site/App_Data/FootballPoll.db" ] || sqlite3 "$site/App_Data/FootballPoll.db" < "$site/App_Data/FootballPoll.sql"

run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    server {
        listen 127.0.0.1:$port;
        root $site;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$fastcgi_port;
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$fastcgi_port &
fastcgi=$!
nginx -c "$run/nginx.conf" &
web=$!
trap 'kill $fastcgi $web 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "CALLALIN: http://127.0.0.1:$port/Poll/Index (Ctrl-C stops it)"
wait
