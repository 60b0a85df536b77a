#!/usr/bin/env bash
cd "$(dirname "$0")" && mkdir -p test-game/BepInEx/config && cd test-game || exit 1
printf '[Titan Buff]\nLaser Proc Coefficient = 1\nKnurl Animation Speed = 2.5\n' > BepInEx/config/com.Torrovio.TitanBuff.cfg
output=$(dotnet run ../example.cs)
[ "$output" = 'Primary 20, Special 0, Special 20, 1, 2.5' ] && echo '1 passed, 0 failed' || { echo "0 passed, 1 failed: $output"; exit 1; }
