#!/bin/sh
# Stands in for the running platform (process name QuadaRo) that the installer refuses to patch
# under: a copy of the native /bin/sleep in a folder of its own, named like the platform, runs
# until it is killed. Under Mono a managed program reports the mono binary as its module, so the
# platform must be a native program for IsAppRunning to find its folder.
dir=${1:-${WINDOWS_ROOT:-$HOME/windows}/Program Files/QuadaRo}
mkdir -p "$dir"
cp /bin/sleep "$dir/QuadaRo"
exec "$dir/QuadaRo" infinity
