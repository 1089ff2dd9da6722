dotnet build stubs/Rhino.cs || exit 1
[ "$(dotnet run stubs/Rhino.cs Nut Bolt Nut)" = "2 x Nut
1 x Bolt" ] || exit 1
echo "1 passed, 0 failed"
