# Plays each job of the menu.
printf '\n\n\n\n\nStopShake\n\nStopShake\nLoadGameScene\nEscape\n\n' | dotnet stubs/Unity.cs | awk -F'[<,]' '
NR<6 && ($2^2>.01 || $3^2>.01 || $0==p) || NR==8 && $0!=p {exit 1}
{p=$0} END {if (NR!=10 || p!~/^LOADING/) exit 1; print "4 passed, 0 failed"}'
