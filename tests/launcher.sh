#!/bin/bash
# Starts the built launcher under Xvfb: the shell raises Win32Exception here, so the
# "Roadbook Trainer" message box must show; Return answers it and the exit code must be 1.
mono bin/Debug/net48/NucLauncher.exe & pid=$!
for i in $(seq 60); do
  w=$(xdotool search --name '^Roadbook Trainer$' | head -1) && [ -n "$w" ] && break; sleep 1
done
[ -n "$w" ] && xdotool windowfocus --sync "$w" key Return || kill $pid
wait $pid; rc=$?
if [ -n "$w" ] && [ $rc = 1 ]; then echo "1 passed, 0 failed"; exit 0; fi
echo "message box: ${w:-none}; exit code $rc"; echo "0 passed, 1 failed"; exit 1
