#!/bin/bash
# ./run.sh starts the phone book; ./run.sh test builds it and runs its tests under Xvfb.
# Both run the SQL Server stand-in of stubs/SqlServer on port 1433: the start on contact.xml
# (kept between starts) unless something answers there already, the tests on a fresh file.
set -e
cd "$(dirname "$0")"
export NTLM_USER_FILE="$PWD/stubs/ntlm_user"
up() { (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; }
dotnet build -nologo -v q stubs/SqlServer
if [ "$1" = test ]; then
    if up; then echo "port 1433 is taken: close the program first" >&2; exit 1; fi
    dotnet build -nologo -v q tests/Contact.Tests
    data=$(mktemp -d)/contact.xml
else
    dotnet build -nologo -v q Contact
    data=$PWD/contact.xml
fi
if ! up; then
    mono stubs/SqlServer/bin/Debug/net48/SqlServer.exe "$data" &
    trap "kill $!" EXIT
    for i in $(seq 50); do up && break; sleep 0.2; done
fi
if [ "$1" = test ]; then
    xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
        tests/Contact.Tests/bin/Debug/net48/Contact.Tests.dll
else
    mono Contact/bin/Debug/net48/Contact.exe
fi
