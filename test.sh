#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, CUPS with its PDF printer), builds every part and runs the tests under Mono.
# Prints the runner's totals as "N passed, N failed"; exits non-zero when anything fails.
set -uo pipefail
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null || exit 1
fi
# Print preview (PrintTests) needs an installed printer: CUPS, started here (no systemd), with its PDF queue as the default.
if ! command -v cupsd >/dev/null || [ ! -e /usr/lib/cups/backend/cups-pdf ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq cups printer-driver-cups-pdf >/dev/null || exit 1
fi
running() { LC_ALL=C lpstat -r 2>/dev/null | grep -x "scheduler is running" >/dev/null; }
running || cupsd || exit 1
for i in $(seq 30); do running && break; sleep 0.5; done
lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null || exit 1
LC_ALL=C lpstat -d | grep ": PDF$" >/dev/null || lpadmin -d PDF || exit 1
dotnet build Hojin.slnx -nologo -v q -clp:ErrorsOnly || exit 1
export MONO_IOMAP=all
# a fresh settings folder each run: the program saves its settings on closing, and tests change them
export XDG_CONFIG_HOME=$(mktemp -d)
# Mono may crash in libgdiplus's finalizers (fonts) when objects are finalized in bulk, and then hang (seen as the test
# AppDomain was unloaded, before the results were written). So the runner, copied to the tests' folder with their
# configuration, runs them in its own domain (-noappdomain); it gets a minute to end once its results file is there,
# and is stopped with its Xvfb after that.
runner=$(dirname "$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)")
cp "$runner"/xunit.console.exe "$runner"/xunit.runner.*.dll tests/bin/Debug/ || exit 1
cp tests/bin/Debug/Tests.dll.config tests/bin/Debug/xunit.console.exe.config || exit 1
rm -f tests/bin/results.xml
timeout -k 10 3600 xvfb-run -a mono tests/bin/Debug/xunit.console.exe tests/bin/Debug/Tests.dll -noshadow -noappdomain -parallel none -xml tests/bin/results.xml "$@" &
run=$!
while kill -0 $run 2>/dev/null && [ ! -s tests/bin/results.xml ]; do sleep 2; done
for i in $(seq 30); do kill -0 $run 2>/dev/null || break; sleep 2; done
kill $run 2>/dev/null
wait $run
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse("tests/bin/results.xml").getroot().findall("assembly")
except Exception as e:
    print("0 passed, 1 failed"); sys.exit(1)
passed = sum(int(x.get("passed", 0)) for x in a)
failed = sum(int(x.get("failed", 0)) + int(x.get("errors", 0)) for x in a)
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed or passed == 0 else 0)
PY
