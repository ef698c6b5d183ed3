using System.Collections.Generic;
using System.IO;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.ViewModel;
using Xunit;

namespace EvraTo.Tests.FrameworkCommon
{
    /// <summary>
    /// The attachment dialog: files the user picks or drops are added only when they are of a type
    /// the dialog takes and within its size limit.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BaseAttachmentViewModelTests
    {
        private class PdfDocuments : BaseAttachmentViewModel
        {
            public PdfDocuments(List<string> files)
                : base(null, null, null, files, null, "Pdf Files (*.pdf)|*.pdf", DocumentFileType.Pdf)
            {
            }

            public List<string> Added { get; } = new List<string>();

            public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
            {
                Added.AddRange(files);
                return null;
            }
        }

        [Fact]
        public void FilesGivenWhenTheDialogOpens_AreCheckedAgainstTheDialogsOwnFileTypes()
        {
            PartTestHost.Program(new GlobalSettings { DefaultAttachmentMaxSize = 10 });
            var notes = Path.Combine(Path.GetTempPath(), "crew-change-notes.txt");
            File.WriteAllText(notes, "Crew change at Rotterdam.");
            try
            {
                var documents = new PdfDocuments(new List<string> { notes });

                Assert.Empty(documents.Added);
            }
            finally
            {
                File.Delete(notes);
            }
        }
    }
}
