#!/bin/bash
# Builds the launcher, puts the stand-ins of stubs/ in place, then either runs the tests under
# Xvfb (run.sh test) or starts the launcher on the current display (run.sh start).
set -e
cd "$(dirname "$0")"
xbuild /nologo /v:quiet src/RocksmithToolsLauncher.csproj

# The three tools, where the launcher looks for them on this machine.
mkdir -p stubs/bin
mcs -nologo -out:stubs/bin/Tool.exe stubs/Tool.cs
for exe in CustomsForgeSongManager/CustomsForgeSongManager.exe RocksmithToolkit/RocksmithToolkitGUI.exe CustomGameToolkit/CustomGameToolkit.exe; do
    mkdir -p "/Program Files/$(dirname $exe)"
    cp stubs/bin/Tool.exe "/Program Files/$exe"
done
export PATH="$PWD/stubs:$PATH" MONO_IOMAP=all

case "$1" in
test)
    xbuild /nologo /v:quiet tests/RocksmithToolsLauncher.Tests.csproj
    Xvfb :99 -screen 0 1024x768x24 -nolisten tcp &
    xvfb=$!
    while [ ! -e /tmp/.X11-unix/X99 ]; do sleep 0.1; done
    status=0
    DISPLAY=:99 nunit-console -nologo -noshadow tests/bin/Debug/RocksmithToolsLauncher.Tests.dll -xml=tests/bin/TestResult.xml || status=$?
    kill $xvfb
    exit $status
    ;;
start)
    exec mono src/bin/Debug/RocksmithToolsLauncher.exe
    ;;
*)
    echo "usage: run.sh test|start" >&2
    exit 2
    ;;
esac
