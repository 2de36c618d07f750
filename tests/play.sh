# Plays as a user would: Space must lift the player among spawned pieces.
dotnet build && (sleep 5; printf ' '; sleep 1; printf '\3') | script -qec 'dotnet run --no-build' /dev/null | grep -q 'y [0-9]\.[1-9], [1-9][0-9]* pieces'
