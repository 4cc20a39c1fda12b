#!/usr/bin/env bash
# Builds the whole solution and runs the xunit tests under Mono (and Xvfb, for the window tests).
# Prints a closing line "N passed, N failed"; exits non-zero when the build or a test fails.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build AppTim.sln -c Release -nologo -v q
export MONO_IOMAP=all
# The database, the SQL Server stand-in, the company list and the attendance API (database/services.sh).
database/services.sh start >/dev/null
trap 'database/services.sh stop' EXIT
runner=$(ls "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=tests/AppTim.Tests/bin/Release/net48
rc=0
# A window manager, so that windows can be minimised as on a desktop.
xvfb-run -a -s "-screen 0 1280x1024x24" sh -c 'openbox >/dev/null 2>&1 & exec "$@"' sh \
    mono "$runner" "$out/AppTim.Tests.dll" -xml "$out/results.xml" -noshadow || rc=$?
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
t, f, e, s = (int(a.get(k, 0)) for k in ("total", "failed", "errors", "skipped"))
print(f"{t - f - s} passed, {f + e} failed" + (f", {s} skipped" if s else ""))
PY
exit $rc
