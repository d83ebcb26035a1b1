using System.Runtime.CompilerServices;

// The tests (tests/ZalneLor) drive Form1, the viewers and the XML converters directly.
[assembly: InternalsVisibleTo("Tests")]
