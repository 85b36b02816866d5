#!/bin/sh
# Stand-in for the Steam installer: makes <folder>/Steam/steamapps/common and registers Steam the
# way the installer does, as the default value of steam\Shell\Open\Command under ClassesRoot.
# Mono keeps that registry in files under MONO_REGISTRY_PATH, which must be set.
# Usage: MONO_REGISTRY_PATH=<registry folder> sh stubs/install-steam.sh <folder>
set -e
[ -n "$1" ] && [ -n "$MONO_REGISTRY_PATH" ] || { echo "usage: MONO_REGISTRY_PATH=<dir> $0 <folder>" >&2; exit 2; }
mkdir -p "$1/Steam/steamapps/common" "$MONO_REGISTRY_PATH"
folder=$(cd "$1" && pwd)
csharp -e "Microsoft.Win32.Registry.ClassesRoot.CreateSubKey(@\"steam\\Shell\\Open\\Command\").SetValue(\"\", \"\\\"$folder/Steam\\\\steam.exe\\\" -- \\\"%1\\\"\");"
