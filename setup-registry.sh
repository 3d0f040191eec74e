#!/bin/sh
# Writes the registry values that the installer writes on Windows (HomePath, SubVersion) into
# Mono's registry: HKLM lies under $MONO_REGISTRY_PATH, else /etc/mono/registry.
# Usage: sh setup-registry.sh [HOME_FOLDER]   (default: the bin folder beside this script)
home=$(cd "${1:-$(dirname "$0")/bin}" && pwd) || exit 1
key="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/ralvirix/norvivel fax cleaner/server"
mkdir -p "$key" || exit 1
cat > "$key/values.xml" <<XML
<values>
<value name="HomePath" type="string">$home</value>
<value name="SubVersion" type="string">32</value>
</values>
XML
echo "HomePath=$home SubVersion=32 written to $key"
