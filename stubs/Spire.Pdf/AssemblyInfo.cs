// Part of the Spire.Pdf stand-in: lets the Spire.Doc stand-in use its font resolver for PDFsharp.
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Spire.Doc")]
