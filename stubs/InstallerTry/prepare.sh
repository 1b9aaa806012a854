#!/usr/bin/env bash
# Prepares this machine for a try of TSSinglePatchInstaller on the stand-ins. It writes what the
# platform's own setup would have left on a Windows machine: tsconfig.ini with the active version
# (under WINDOWS_ROOT, default $HOME/windows, which stands for drive C:), the platform's product
# package (a stand-in .msi in IDT text) installed in the Windows Installer stand-in's registry
# key, and the update Patch.msp (a stand-in .msp targeting that product) beside the installer.
# Usage: prepare.sh [LCID]   An LCID (e.g. 1041, Japanese) is stored as the platform's Language
# setting; without one the setting is removed.
set -euo pipefail
cd "$(dirname "$0")/../.."
root=${WINDOWS_ROOT:-$HOME/windows}
version=9.06.1150
product='{3C1E9F0A-5B7D-4E26-9A41-7D0C2B8E6F13}'
patch='{8A4D2C6E-1F3B-4A97-B05E-29C7D1E4F860}'
T=$'\t'

mkdir -p "$root/QuadaRo Technologies/QuadaRo" "$root/Windows/Installer" "${XDG_DESKTOP_DIR:-$HOME/Desktop}"
printf '[Settings]\r\nCurrentConfiguration=%s\r\n' "$version" > "$root/QuadaRo Technologies/QuadaRo/tsconfig.ini"

cat > "$root/Windows/Installer/QuadaRo.msi" <<MSI
Property${T}Value
s72${T}l0
Property${T}Property
ProductCode${T}$product
ProductName${T}QuadaRo
ProductVersion${T}$version
MSI

cat > 004_TSSinglePatchInstaller/src/bin/Debug/net48/Patch.msp <<MSP
PropertyId${T}Value
i2${T}l255
_SummaryInformation${T}PropertyId
2${T}QuadaRo update 1152
7${T}$product
9${T}$patch

Key${T}Value
s72${T}l0
_QuadaRo${T}Key
BRANCHNAME${T}9.06 main
BUILDNUM${T}1152
MSP

settings='Software\QuadaRo Technologies\QuadaRo\Versions\'$version'\Platform\Settings'
if [ -n "${1:-}" ]; then language="SetValue(\"Language\", $1)"; else language='DeleteValue("Language", false)'; fi
csharp -e "Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"Software\Windows Installer Stand-in\Products\\$product\").SetValue(\"LocalPackage\", \"$root/Windows/Installer/QuadaRo.msi\");
Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@\"$settings\").$language;"
echo "Prepared: active version $version, product $product installed, Patch.msp beside the installer."
