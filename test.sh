#!/usr/bin/env bash
# Plays the game: guesses upwards get only "Больше!", downwards only "Меньше!", then "Угадал!".
dotnet build -nologo -v q >/dev/null || exit 1
passed=0 failed=0
play() {
  if seq $1 | timeout 60 dotnet run --no-build | grep -Eqx "Я задумал число от 1 до 100. Угадай его! ($2! )*Угадал!"; then
    passed=$((passed + 1))
  else
    echo "FAIL: seq $1"
    failed=$((failed + 1))
  fi
}
play "1 100" Больше
play "100 -1 1" Меньше
echo "$passed passed, $failed failed"
((failed == 0))
