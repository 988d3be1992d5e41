#!/bin/sh
# Builds the font through the real host, then checks both jobs in its output.
set -e
dotnet build src
dotnet tool restore
cd Content
rm -rf bin obj
dotnet mgcb /@:Content.mgcb
# € comes only from GameCharacters.txt; the character map is written as UTF-8.
LC_ALL=C grep -q '€' bin/Font.xnb
grep -q 'GameCharacters.txt</string>' obj/Font.mgcontent
echo 'test: 1 passed, 0 failed'
