#!/usr/bin/env bash
# Builds the program and the SQL Server stand-in, starts the stand-in when it isn't running, then
# starts the program; "./amlak.sh test" runs the tests instead. Run it under an X display.
set -e
cd "$(dirname "$0")"
# The stand-in for the Windows sign-in: gss-ntlmssp takes the user from this file.
export NTLM_USER_FILE="$PWD/stubs/ntlm_users"
if ! (exec 3<>/dev/tcp/127.0.0.1/1533) 2>/dev/null; then
  dotnet build stubs/SqlServer -o stubs/SqlServer/bin/server --nologo -v q
  nohup dotnet stubs/SqlServer/bin/server/SqlServer.dll > stubs/SqlServer/bin/server.log 2>&1 &
  until (exec 3<>/dev/tcp/127.0.0.1/1533) 2>/dev/null; do sleep 0.2; done
fi
if [ "$1" = test ]; then
  dotnet test tests
else
  dotnet build src --nologo -v q
  mono src/bin/Debug/net48/amlak_keshavarzi.exe
fi
