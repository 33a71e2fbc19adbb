#!/usr/bin/env bash
# Builds every project and the CalibDLL replacement, then runs the tests under Mono in Xvfb.
#   bash build.sh          build and test
#   bash build.sh --no-test    build only
set -euo pipefail
cd "$(dirname "$0")"
dotnet build CalibCore.slnx -nologo -v q
for out in examples/CalibratorHost/bin/Debug/net48 tests/CalibCore.Tests/bin/Debug/net48; do
	cc -shared -fPIC -O2 -o "$out/libCalibDLL.so" stubs/CalibDLL/CalibDLL.c -lm
done
[ "${1:-}" = "--no-test" ] && exit 0
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
timeout 900 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/CalibCore.Tests/bin/Debug/net48/CalibCore.Tests.dll -noshadow
