/*
 * Shows a plain-text cloud document in a Telerik RadRichTextBox and can write the editor's content
 * back out as a temporary file. ShowDocumentPreview first loads the cloud file data through the
 * base class and then imports it, so the file details must be present before ProcessDocument runs.
 * The editor is reached through a static field filled by the attached property's change callback.
 * Every instance of this class therefore shares the editor most recently attached, and Cleanup
 * clears it for all of them. Busy state is raised before each import or export and lowered
 * afterwards.
 */
namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    using System;
    using System.IO;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows;
    using global::EvraTo.Framework.Common.Services;
    using global::EvraTo.Framework.DocumentManager.Data;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.FormatProviders.Txt;

    /// <summary>
    /// Text document previewer view model.
    /// </summary>
    public class TextDocumentPreviewerViewModel : DocumentPreviewer
    {
        /// <summary>
        /// The Rich Text Box View.
        /// </summary>
        public static readonly DependencyProperty RichTextBoxProperty = DependencyProperty.RegisterAttached("RichTextBox", typeof(RadRichTextBox), typeof(TextDocumentPreviewerViewModel), new FrameworkPropertyMetadata(new PropertyChangedCallback(OnRichTextBoxChanged)));
        /// <summary>
        /// Set only by OnRichTextBoxChanged and cleared by Cleanup; being static, it is one slot
        /// shared by all instances.
        /// </summary>
        private static RadRichTextBox richTextBox = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="TextDocumentPreviewerViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">Navigation context.</param>
        /// <param name="ettId">Ett Id.</param>
        /// <param name="dmcId">Document Category Id.</param>
        public TextDocumentPreviewerViewModel(INavigationContext navigationContext, string ettId, string dmcId) 
            : base(navigationContext, ettId, dmcId)
        {
        }

        /// <inheritdoc/>
        public override async Task ShowDocumentPreview(CancellationToken token)
        {
            // Fills _cloudFileDetial, which ProcessDocument reads, so these two awaits must run in
            // this order.
            await this.GetCloudDocumentData(token);
            await this.ProcessDocument();
        }

        /// <inheritdoc/>
        public override string GetTempFileCreated()
        {
            string path = null;
            // Path.GetFileName drops any directory part, so a stored name like "reports\notes.txt"
            // becomes "notes.txt" and the file lands directly in the temp folder.
            var fileName = this._cloudFileDetial != null && !string.IsNullOrWhiteSpace(this._cloudFileDetial.FileName) ? Path.GetFileName(this._cloudFileDetial.FileName) : null;
            // Names of only "." or ".." are refused because combining them with the temp folder
            // would name a directory rather than a file.
            if (!string.IsNullOrWhiteSpace(fileName) && fileName != "." && fileName != "..")
            {
                var tempFolder = Path.GetTempPath();
                path = Path.Combine(tempFolder, fileName);
                this.AddIsBusy();
                try
                {
                    TxtFormatProvider txtProvider = new TxtFormatProvider();
                    // FileMode.Create replaces any earlier temp file with the same name.
                    using (FileStream stream = new FileStream(path, FileMode.Create))
                    {
                        txtProvider.Export(richTextBox.Document, stream);
                    }
                }
                catch (Exception)
                {
                    // Any failure while writing gives the caller null, the same result as having
                    // no usable file name.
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
            // Stores the element the property was attached to, not the property's new value;
            // attaching it to anything that is not a RadRichTextBox sets the field to null.
            richTextBox = obj as RadRichTextBox;
        }

        /// <summary>
        /// Process document.
        /// </summary>
        /// <returns>Task of void.</returns>
        private async Task ProcessDocument()
        {
            // Without file data or an attached editor there is nothing to import into, so the
            // method returns without raising busy state.
            if (this._cloudFileDetial ==  null || this._cloudFileDetial.DocumentByteStream == null || richTextBox == null)
            {
                return;
            }

            // Path.GetExtension keeps the leading dot, and ToLower removes case differences before
            // the comparison; a blank file name gives null, which fails the check.
            var fileExtension = !string.IsNullOrWhiteSpace(this._cloudFileDetial.FileName) ? Path.GetExtension(this._cloudFileDetial.FileName).ToLower() : null;
            if (fileExtension != EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Document.DocumentFileType.txt))
            {
                return;
            }

            this.AddIsBusy();
            try
            {
                using (MemoryStream newMemStream = new MemoryStream())
                {
                    // The cloud stream is copied into memory and rewound to position 0, because
                    // the import reads from the current position.
                    await this._cloudFileDetial.DocumentByteStream.CopyToAsync(newMemStream);
                    newMemStream.Position = 0;

                    using (StreamReader reader = new StreamReader(newMemStream))
                    {
                        TxtFormatProvider provider = new TxtFormatProvider();
                        // Replaces the whole editor document; if the import fails, the exception
                        // is absorbed, the previous document stays shown, and finally still lowers
                        // the busy count.
                        richTextBox.Document = provider.Import(newMemStream);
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

        /// <inheritdoc/>
        public override void Cleanup()
        {
            // Clears the shared editor reference before the base class cleans up the rest.
            if (richTextBox != null)
            {
                richTextBox = null;
            }

            base.Cleanup();
        }
    }
}
