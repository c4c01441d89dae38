# Each check types lines into the game and looks for a pattern (grep -E; v: must not match) in the screen after a given line.
cd "$(dirname "$0")/.." && dotnet build -v q -nologo || exit 1
passed=0 failed=0
check()
{
    if printf "$2\n" | dotnet run --no-build | sed -n "$3p" | grep -Eq$5 "$4"
    then passed=$((passed + 1))
    else failed=$((failed + 1)); echo "failed: $1"
    fi
}
check 'menu: startHowTo' 'startHowTo' 1 '^HowTo'
check 'menu: startTitle' 'startHowTo\nstartTitle' 2 '^Title'
check 'flying: up 2 a second, then down' 'startGame UpArrow\n\nDownArrow' 3 '^Game .*Player 0,2 '
check 'poles: come in at x 20, move left 5 a second' 'startGame\n' 2 'deadly 10\.5,'
check 'poles: go past x -30' 'startGame\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n' 21 '(deadly.*){6}' v
check 'crash: game over, clock stops, keys do nothing' 'startGame DownArrow\n\nUpArrow\n' 4 'GAME OVER.*clock 0,0 0 2 .*Player 0,-8 '
check 'clock: seconds go on past a minute' "startGame UpArrow$(printf '\\n%.0s' {1..60})" 61 'clock 0,0 0 60 '
check 'high score and restart' 'startGame\n\nDownArrow\n\nR\nDownArrow\n\nR' 8 'clock 0,0 0 0 .*hiScoreMan 0,0 0 3 '
check 'rotator: 10 degrees a second' 'x' 1 'menu 0,0 10 '
echo "$passed passed, $failed failed"
[ $failed = 0 ]
