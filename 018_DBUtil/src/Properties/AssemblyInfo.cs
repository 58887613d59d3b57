using System.Runtime.CompilerServices;

// DBHelper is reached as ClientUtility.DBHelper; the tests use it directly.
[assembly: InternalsVisibleTo("ClientUtility")]
[assembly: InternalsVisibleTo("Tests")]
