#!/bin/sh
# Stand-in setup: writes HKEY_CLASSES_ROOT\DTDataAnalysisSetupFile\shell\open\command (default
# value, the program's path in double quotes) so that it names DTAnalysis.sh beside this script.
# Mono keeps root's registry in files under /etc/mono/registry. With -u the key is removed again.
key=/etc/mono/registry/ClassesRoot/dtdataanalysissetupfile
if [ "$1" = "-u" ]; then
    rm -rf "$key"
    exit 0
fi
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$key/shell/open/command"
cat > "$key/shell/open/command/values.xml" <<XML
<values>
<value name="" type="string">&quot;$here/DTAnalysis.sh&quot; &quot;%1&quot;</value>
</values>
XML
