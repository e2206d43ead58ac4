#!/usr/bin/env bash
# Builds the solution and runs the tests under Mono and Xvfb; ends with "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
dotnet build ZenvaTro.OIC.CertificadosMELMELIN.slnx -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
saida=$(mktemp)
# Each run prints into its own temporary folder, so runs side by side do not see each other's files.
export TMPDIR=$(mktemp -d)
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/ZenvaTro.OIC.Testes.dll -noappdomain -parallel none -noshadow 2>&1 | tee "$saida"
linha=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" "$saida" | tail -1)
rm -f "$saida"
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$linha"); erros=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$linha")
falhas=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$linha"); pulados=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$linha")
[ -n "$linha" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - falhas - pulados)) passed, $((falhas + erros)) failed"
[ "$((falhas + erros))" -eq 0 ] && [ "$total" -gt 0 ]
