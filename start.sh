#!/bin/sh
# Starts the settings program under Mono. The default style and global files are put into the
# work folder when they are missing there. Tahoma, the device's font, is the default sans-serif font
# (fonts.conf).
set -e
here=$(cd "$(dirname "$0")" && pwd)
workdir="${XDG_CONFIG_HOME:-$HOME/.config}/QUARITIX/Clock"
mkdir -p "$workdir"
for file in default.mwsst.xml default.mwsgl.xml; do
  [ -e "$workdir/$file" ] || cp "$here/defaults/$file" "$workdir/$file"
done
FONTCONFIG_FILE="$here/fonts.conf" MONO_IOMAP=all exec mono "$here/bin/Debug/net48/ClockSettings.exe" "$@"
