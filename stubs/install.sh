#!/usr/bin/env bash
# Builds the stand-ins in stubs/ and puts those that must sit where the code looks for them in place.
set -euo pipefail
cd "$(dirname "$0")/.."

# RegAsm.exe: into the directory RuntimeEnvironment.GetRuntimeDirectory() names under Mono.
dotnet build stubs/RegAsm/RegAsm.csproj -nologo -v q
runtime_dir=$(csharp -e 'print(System.Runtime.InteropServices.RuntimeEnvironment.GetRuntimeDirectory());')
cp stubs/RegAsm/bin/Debug/net48/RegAsm.exe "$runtime_dir/RegAsm.exe"

# kernel32/advapi32 calls of TSSinglePatchInstaller (stubs/WinApi): a native library that the
# program's App.config maps with <dllmap>, found by the dynamic loader in /usr/local/lib.
gcc -shared -fPIC -O2 -o /usr/local/lib/libwinapi-standin.so stubs/WinApi/winapi.c
ldconfig
# TSPreRequisiteInstaller.exe: run by bare name, so it goes on the PATH.
install -m 755 stubs/TSPreRequisiteInstaller/TSPreRequisiteInstaller.exe /usr/local/bin/
# libole32.so: the COM library Mono calls for Activator.CreateInstance of a CLSID type; found through
# LD_LIBRARY_PATH=stubs/ole32/bin in the start command and the tests.
mkdir -p stubs/ole32/bin
gcc -shared -fPIC -O2 -Wall -o stubs/ole32/bin/libole32.so stubs/ole32/ole32.c
