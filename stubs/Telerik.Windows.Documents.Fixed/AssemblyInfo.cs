// Lets the PDF viewer stand-in read the document model's internals.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Telerik.Windows.Controls.FixedDocumentViewersUI")]
