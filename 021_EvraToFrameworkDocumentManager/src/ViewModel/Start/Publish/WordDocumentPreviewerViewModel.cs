/*
 * Shows a Word document from the cloud in a Telerik RadRichTextBox, handling both .doc and .docx
 * files, and can write the editor's content to a temporary file in DOCX form. ShowDocumentPreview
 * loads the cloud file data through the base class and then imports it. A .doc file is first
 * converted to DOCX in memory with Aspose.Words, because the provider used here reads DOCX. Only
 * directly imported .docx documents are watched for edits, and those edits mark the view model
 * dirty. SetFileAddtionalHeaderDetails fetches extra header details for a file id and hands them,
 * together with the editor, to a bookmark helper. The editor lives in a static field set by the
 * attached property's change callback, so all instances share the one attached last.
 */
namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using Aspose.Words;
    using global::EvraTo.DataServices.Shared.Enumerations.Document;
    using global::EvraTo.Framework.Common.Helpers;
    using global::EvraTo.Framework.Common.Model.DocumentManager;
    using global::EvraTo.Framework.Common.Services;
    using global::EvraTo.Framework.DocumentManager.Data;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;

    /// <summary>
    /// Word Document previewer view model.
    /// </summary>
    public class WordDocumentPreviewerViewModel : DocumentPreviewer
    {
        /// <summary>
        /// Attached property whose change callback stores the element it is set on into the static
        /// editor field.
        /// </summary>
        public static readonly DependencyProperty RichTextBoxProperty = DependencyProperty.RegisterAttached("RichTextBox", typeof(RadRichTextBox), typeof(WordDocumentPreviewerViewModel), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnRichTextBoxChanged)));
        private static RadRichTextBox richTextBox = null;
        /// <summary>
        /// True only when the loaded file's extension matches the docx key value; it is set before
        /// the import starts.
        /// </summary>
        private bool _isDocxType;
        /// <summary>
        /// Filled by GetAdditionalHeaderDetails and read by SetFileAddtionalHeaderDetails; it keeps
        /// its earlier value if a fetch is cancelled or skipped.
        /// </summary>
        private FileAdditionalHeaderDetails _fileAdditionalHeaderDetails;

        public bool IsDocxType
        {
            get { return _isDocxType; }
            set { Set(() => IsDocxType, ref _isDocxType, value); }
        }

        /// <summary>
        /// Sets the <see cref="RadRichTextBox"/> value
        /// </summary>
        public static void SetRichTextBox(DependencyObject element, RadRichTextBox value)
        {
            element.SetValue(RichTextBoxProperty, value);
        }

        /// <summary>
        /// Gets the <see cref="RadRichTextBox"/> value
        /// </summary>
        public static RadRichTextBox GetRichTextBox(DependencyObject element)
        {
            return (RadRichTextBox)element.GetValue(RichTextBoxProperty);
        }

        /// <summary>
        /// RichTextBox changed.
        /// </summary>
        public static void OnRichTextBoxChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Takes the target element, not the new value, so attaching the property to anything
            // other than a RadRichTextBox sets the shared field to null.
            richTextBox = obj as RadRichTextBox;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WordDocumentPreviewerViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">Navigation context.</param>
        /// <param name="ettId">Ett Id.</param>
        /// <param name="dmcId">Document Category Id.</param>
        public WordDocumentPreviewerViewModel(INavigationContext navigationContext, string ettId, string dmcId) 
            : base(navigationContext, ettId, dmcId)
        {
        }

        /// <inheritdoc/>
        public override async Task ShowDocumentPreview(CancellationToken token)
        {
            // Must complete first, because it fills _cloudFileDetial, which ProcessDocument reads.
            await this.GetCloudDocumentData(token);
            await this.ProcessDocument();
        }

        /// <inheritdoc/>
        public override string GetTempFileCreated()
        {
            string path = null;
            // GetFileName strips any folder part, so "letters\memo.docx" becomes "memo.docx". The
            // names "." and ".." are refused below, so the result names a file inside the temp
            // folder.
            var fileName = this._cloudFileDetial != null && !string.IsNullOrWhiteSpace(this._cloudFileDetial.FileName) ? Path.GetFileName(this._cloudFileDetial.FileName) : null;
            if (!string.IsNullOrWhiteSpace(fileName) && fileName != "." && fileName != "..")
            {
                var tempFolder = Path.GetTempPath();
                path = Path.Combine(tempFolder, fileName);
                this.AddIsBusy();
                try
                {
                    DocxFormatProvider docxProvider = new DocxFormatProvider();
                    // The editor content is exported in DOCX form; FileMode.Create overwrites an
                    // existing temp file, and any failure returns null.
                    using (FileStream stream = new FileStream(path, FileMode.Create))
                    {
                        docxProvider.Export(richTextBox.Document, stream);
                    }
                }
                catch (Exception)
                {
                    path = null;
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            return path;
        }

        /// <summary>
        /// Process document.
        /// </summary>
        /// <returns>Task of void.</returns>
        private async Task ProcessDocument()
        {
            if (this._cloudFileDetial == null || this._cloudFileDetial.DocumentByteStream == null)
            {
                return;
            }

            // Lowercased extension with its leading dot; a blank file name yields null, which
            // matches neither Word key value and ends the method.
            var fileExtension = !string.IsNullOrWhiteSpace(this._cloudFileDetial.FileName) ? Path.GetExtension(this._cloudFileDetial.FileName).ToLower() : null;
            if (fileExtension != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentFileType.doc) && fileExtension != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentFileType.docx))
            {
                return;
            }

            // Set before the import, so the flag reflects the file type even if the import later
            // fails.
            this.IsDocxType = fileExtension == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentFileType.docx);

            this.AddIsBusy();
            try
            {
                using (MemoryStream newMemStream = new MemoryStream())
                {
                    await this._cloudFileDetial.DocumentByteStream.CopyToAsync(newMemStream);
                    // Rewinds the in-memory copy so the next reader starts at the first byte.
                    newMemStream.Position = 0;

                    if (fileExtension == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentFileType.doc))
                    {
                        using (MemoryStream docStream = new MemoryStream())
                        {
                            // Aspose.Words reads the .doc bytes and saves them as DOCX into a
                            // second stream, which is rewound before the DOCX provider imports it.
                            Aspose.Words.Document doc = new Aspose.Words.Document(newMemStream);
                            doc.Save(docStream, SaveFormat.Docx);
                            docStream.Position = 0;

                            DocxFormatProvider provider = new DocxFormatProvider();
                            richTextBox.Document = provider.Import(docStream);
                        }
                    }
                    else if (fileExtension == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DocumentFileType.docx))
                    {
                        DocxFormatProvider provider = new DocxFormatProvider();
                        richTextBox.Document = provider.Import(newMemStream);
                        // Only this branch subscribes to content changes, so only edits to a
                        // directly loaded .docx reach the dirty-marking handler.
                        richTextBox.DocumentContentChanged += this.RichTextBox_DocumentChanged;
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        private void RichTextBox_DocumentChanged(object sender, EventArgs e)
        {
            // Each content change marks the view model dirty through the base class.
            this.AddIsDirty();
        }

        public async Task SetFileAddtionalHeaderDetails(string dmfId)
        {
            // Fills _fileAdditionalHeaderDetails first, and the helper then updates the editor's
            // bookmarks from those details. If the fetch was skipped or cancelled, the helper gets
            // whatever value the field already held.
            await GetAdditionalHeaderDetails(dmfId);
            RichTextBoxHelper.ChangeAllBookmarks(_fileAdditionalHeaderDetails, richTextBox);
        }

        private async Task GetAdditionalHeaderDetails(string dmfId)
        {
            // A blank file id skips the request and leaves the field unchanged.
            if (!string.IsNullOrWhiteSpace(dmfId))
            {
                CancellationToken token = this.GetCurrentCancellationToken();

                this.AddIsBusy();

                try
                {
                    // Only cancellation is caught here; other errors reach the caller after
                    // finally lowers the busy count.
                    this._fileAdditionalHeaderDetails = await VMService.DataService.DocumentManagerAPI.GetFileAdditionalHeaderDetails(dmfId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        /// <inheritdoc/>
        public override void Cleanup()
        {
            // Clears the editor reference shared by all instances and drops the fetched header
            // details before base cleanup.
            if (richTextBox != null)
            {
                richTextBox = null;
            }

            if (_fileAdditionalHeaderDetails != null)
            {
                _fileAdditionalHeaderDetails = null;
            }

            base.Cleanup();
        }
    }
}
