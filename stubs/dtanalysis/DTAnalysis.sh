#!/bin/sh
# Stand-in for the DT data analysis system, the outside host program that 启动 launches and that
# can't be had here. It records the arguments it was started with, as one line, in
# /tmp/dtanalysis-args.txt, and ends.
record=/tmp/dtanalysis-args.txt
echo "$*" > "$record.part" && mv "$record.part" "$record"
