using System.Runtime.CompilerServices;

// The program opens the editor on a goods group through its internal LoadImg.
[assembly: InternalsVisibleTo("Client")]
[assembly: InternalsVisibleTo("Tests")]
