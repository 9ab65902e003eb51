#!/bin/sh
# Starts the settings program under Mono. The default style and global files are put into the
# work folder when they are missing there.
set -e
here=$(cd "$(dirname "$0")" && pwd)
workdir="${XDG_CONFIG_HOME:-$HOME/.config}/QUARITIX/Clock"
mkdir -p "$workdir"
for file in default.mwsst.xml default.mwsgl.xml; do
  [ -e "$workdir/$file" ] || cp "$here/defaults/$file" "$workdir/$file"
done
MONO_IOMAP=all exec mono "$here/bin/Debug/net48/ClockSettings.exe" "$@"
