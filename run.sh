#!/usr/bin/env bash
# Builds the program and its stand-ins, then starts the program ("./run.sh") or runs the tests
# ("./run.sh test"). The start reads the settings that the README lists.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build stubs/wmi -v q -nologo
gcc -shared -fPIC -o stubs/libmsi.so stubs/msi.c
export MONO_PATH=$PWD/stubs/wmi/bin LD_LIBRARY_PATH=$PWD/stubs NTLM_USER_FILE=$PWD/stubs/ntlm_user MONO_REGISTRY_PATH=$(mktemp -d)
if [ "${1:-}" = test ]
then
	exec xvfb-run -a dotnet test tests -nologo
fi

# Mono writes into its registry folder, so it gets a copy.
cp -r "${REGISTRY_DATA_PATH:-stubs/registry}"/. "$MONO_REGISTRY_PATH"
export WMI_DATA_PATH=${WMI_DATA_PATH:-$PWD/stubs/wmi/data} MSI_VERSION=${MSI_VERSION:-5.0.7601}
export SQL_PRODUCT_VERSION=${SQL_PRODUCT_VERSION:-8.00.2039} SQL_PRODUCT_LEVEL=${SQL_PRODUCT_LEVEL:-SP4}
python3 stubs/sqlserver.py &
trap "kill $!" EXIT
dotnet build src -v q -nologo
if [ -n "${DISPLAY:-}" ]
then
	mono src/bin/Debug/net48/SystemInfo.exe
else
	xvfb-run -a mono src/bin/Debug/net48/SystemInfo.exe
fi
