set -e
dotnet run src/Program.cs -- t.bmp "Test 42"
ZXingReader t.bmp | grep '"Test 42"'
rm t.bmp
