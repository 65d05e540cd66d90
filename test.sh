dotnet build -v q -nologo -clp:ErrorsOnly || exit 1
p=0 f=0
check() { e=$1; shift; if [ "$(dotnet run --no-build -- "$@")" = "Interstitial ad shown
trailerParked: $e" ]; then p=$((p+1)); else f=$((f+1)); echo "FAIL: $*"; fi; }
check True 0 1 2 3 4 5
check False 0.2 1 2 3 4 5
check False 0 1 2 3 4 9
echo "$p passed, $f failed"
[ $f = 0 ]
