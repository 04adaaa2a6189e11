#!/usr/bin/env bash
# The one test: the game loads the mod, and only the buffed player stays out of the party and at progress 0.
expected=' Loading Patch: TorsaRa+TorsaRa_Init
buffAvoidBloodmoon: in party False, progress 0
buffDrunk: in party True, progress 1'
if diff <(echo "$expected") <(dotnet run example.cs -- buffAvoidBloodmoon buffDrunk)
then
	echo "1 passed, 0 failed"
else
	echo "0 passed, 1 failed"
	exit 1
fi
