using System.Runtime.CompilerServices;

// The program's start sets the language of the logic's host texts (internal CTV4LanguageManager).
[assembly: InternalsVisibleTo("View4")]
// The program's tests look at the running communication thread.
[assembly: InternalsVisibleTo("IXRIRIO.View4.Tests")]
