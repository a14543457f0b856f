using System.Runtime.CompilerServices;

// The tests (tests/Tests.csproj) reach the program's internal classes, such as ODBCManager and
// Properties.Settings.
[assembly: InternalsVisibleTo("Tests")]
