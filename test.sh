#!/usr/bin/env bash
# Builds everything and runs all tests under Mono and Xvfb; ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
./setup.sh
export MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
rm -f TestResults*.xml
# The in-process HTTP tests run in a process of their own: under Mono their listeners stall at times in a
# process that has run the window tests before.
http="-class Tests.BBCoreTests -class UpdateServiceTests"
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none -xml TestResults.xml $http || true
xvfb-run -a mono "$runner" tests/bin/Debug/net48/Tests.dll -noshadow -parallel none -xml TestResults.ui.xml ${http//-class/-noclass} || true
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
passed = failed = 0
for f in ('TestResults.xml', 'TestResults.ui.xml'):
    a = ET.parse(f).getroot().find('assembly')
    passed, failed = passed + int(a.get('passed')), failed + int(a.get('failed')) + int(a.get('errors', 0))
print('%d passed, %d failed' % (passed, failed))
sys.exit(1 if failed or passed == 0 else 0)
PY
