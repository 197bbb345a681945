#!/bin/sh
# Stand-in for the update server (https://updates.example/calc/changes.txt): serves this folder's
# changes.txt as text/plain on 127.0.0.1. Point the setting UpdateCheckUrl at
# http://127.0.0.1:8000/changes.txt (the port is the first argument, default 8000).
cd "$(dirname "$0")" && exec python3 -m http.server "${1:-8000}" --bind 127.0.0.1
