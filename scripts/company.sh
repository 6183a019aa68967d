#!/usr/bin/env bash
# Builds the stand-in Visma company (stubs/Company) into a folder and writes the registry key that
# AdkRegInfo/AdkRegistryInfo read (HKLM App Paths\SpcsAdm.exe, kept by Mono under /etc/mono/registry).
#   scripts/company.sh <folder>
# Layout: <folder>/Gemensamma (common files: SPCSAdm.ini, common.db), <folder>/Foretag/Standin (Ftg.ini,
# company.db), <folder>/Program (the Visma program folder). Needs sqlite3, mono (mcs) and the SQLite ODBC driver.
set -e
[ -n "$1" ] || { echo "usage: $0 <folder>" >&2; exit 2; }
src="$(cd "$(dirname "$0")/../stubs/Company" && pwd)"
dir="$(realpath -m "$1")"
common="$dir/Gemensamma"
companies="$dir/Foretag"
company="$companies/Standin"
rm -rf "$common" "$companies" "$dir/Program"
mkdir -p "$common" "$company" "$dir/Program"
sed "s|^Path=.*|Path=$company|" "$src/SPCSAdm.ini" > "$common/SPCSAdm.ini"
sqlite3 "$common/common.db" < "$src/common.sql"
cp "$src/Ftg.ini" "$company/Ftg.ini"
sqlite3 "$company/company.db" < "$src/company.sql"
mcs -nologo -out:"$dir/WriteRegistry.exe" "$src/WriteRegistry.cs"
mono "$dir/WriteRegistry.exe" "$common" "$companies" "$dir/Program"
echo "company: $company"
echo "common files: $common"
