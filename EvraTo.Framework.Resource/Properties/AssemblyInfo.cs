using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("EvraTo.Tests")]
