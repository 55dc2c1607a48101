#!/usr/bin/env bash
# Starts the program against the platform stand-in: builds, starts the stand-in on 127.0.0.1:5080
# (sign in with address http://127.0.0.1:5080/, login "implantacao", password "senha123"), then the
# program, under Xvfb when there is no display. The local database is Zentedor.Implantacao.Forms' bin folder's implantacao.db.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Zentedor.Implantacao.sln -nologo -v q
mono stubs/Plataforma/bin/Debug/net48/Plataforma.exe 5080 implantacao:senha123 &
PLATAFORMA=$!
trap 'kill $PLATAFORMA' EXIT
export MONO_IOMAP=all
cd Zentedor.Implantacao.Forms/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then
  mono Zentedor.Implantacao.Forms.exe
else
  xvfb-run -a mono Zentedor.Implantacao.Forms.exe
fi
