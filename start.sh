#!/bin/sh
# Starts the program: builds it when bin/ has no launcher yet, then runs the launcher under Mono.
# Under Xvfb: xvfb-run -a ./start.sh
cd "$(dirname "$0")" || exit 1
if [ ! -f bin/Launcher.exe ]; then
    dotnet build Enterprise.sln || exit 1
fi
MONO_IOMAP=all exec mono bin/Launcher.exe "$@"
