#!/usr/bin/env bash
# The one command that builds the solution and runs every test (README, .ci/run).
set -euo pipefail
cd "$(dirname "$0")/.."
# The CRM stand-in's localhost certificate (made once into .cert/) is trusted through SSL_CERT_FILE,
# which must be in the test host's environment when it starts.
bash stubs/CrmServer/cert.sh
export SSL_CERT_FILE="$PWD/.cert/bundle.pem"
# The add-in keeps Settings.dat and its other files under %APPDATA% ($XDG_CONFIG_HOME here): a fresh,
# git-ignored folder, not the real home.
rm -rf .run
export XDG_CONFIG_HOME="$PWD/.run/config"
mkdir -p "$XDG_CONFIG_HOME"
dotnet test CRMOutlookAddIn.sln "$@"
