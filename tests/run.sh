#!/usr/bin/env bash
# The one command that builds the solution and runs every test (README, .ci/run).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet test CRMOutlookAddIn.sln "$@"
