#!/usr/bin/env bash
# Builds every part for net48 with Mono's compiler into out/.
set -e
cd "$(dirname "$0")"
mkdir -p out
mcs -nologo -nowarn:0169,0414,0649,0168,0219,0162 -target:library -out:out/LanleNex.dll 002_LanleNex/src/*.cs
