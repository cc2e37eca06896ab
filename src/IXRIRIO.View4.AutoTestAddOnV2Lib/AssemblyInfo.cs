using System.Runtime.CompilerServices;

// The control unit's constructor is internal (the window builds it); the tests build one too.
[assembly: InternalsVisibleTo("IXRIRIO.AutoTest.Tests")]
