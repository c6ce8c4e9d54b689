#!/usr/bin/env bash
# Starts the stand-in services (http://127.0.0.1:5100), then the app on http://127.0.0.1:5000.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build SolriNo.sln
dotnet run --no-build --project stubs/Services -- --urls http://127.0.0.1:5100 &
services=$!
trap 'kill $services 2>/dev/null' EXIT
dotnet run --no-build --project server -- --urls http://127.0.0.1:5000
