using System.Runtime.CompilerServices;

// The SIF tests reach the data classes the SIFs keep internal.
[assembly: InternalsVisibleTo("IXRIRIO.Sif.Tests")]
