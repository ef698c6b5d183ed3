namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using global::EvraTo.Framework.Common.Services;
    using global::EvraTo.Framework.DocumentManager.Data;

    /// <summary>
    /// Url document previewer view model.
    /// </summary>
    public class UrlDocumentsPreviewerViewModel : DocumentPreviewer
    {
        private string folderFilename;
        private string webAddress;
        private RelayCommand _navigateLinkCommand;

        /// <summary>
        /// Gets navigate link command.
        /// </summary>
        public RelayCommand NavigateLinkCommand
        {
            get
            {
                return this._navigateLinkCommand ?? (this._navigateLinkCommand = new RelayCommand(this.NavigateLink));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UrlDocumentsPreviewerViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">Navigation context.</param>
        /// <param name="ettId">Ett Id.</param>
        /// <param name="dmcId">Document Category Id.</param>
        /// <param name="folderFileName">Folder file name.</param>
        /// <param name="fileExtension">File extension.</param>
        /// <param name="webAddress">Web address.</param>
        public UrlDocumentsPreviewerViewModel(INavigationContext navigationContext, string ettId, string dmcId, string folderFileName, string fileExtension, string webAddress) 
            : base(navigationContext, ettId, dmcId)
        {
            this.folderFilename = folderFileName;
            this.webAddress = webAddress;
        }

        /// <summary>
        /// Navigate link.
        /// </summary>
        private void NavigateLink()
        {
            if (!string.IsNullOrWhiteSpace(this.webAddress))
            {
                var filename = this.webAddress;
                _ = this.StartProcessInBackground(filename);
            }
        }

        /// <summary>
        /// Start process in background
        /// </summary>
        /// <param name="weblink">web link.</param>
        /// <returns>Task of Process.</returns>
        private Task<Process> StartProcessInBackground(string weblink)
        {
            return Task<Process>.Factory.StartNew(() =>
            {
                Process process = null;
                try
                {
                    process = Process.Start(weblink);
                }
                catch (Win32Exception)
                {
                    // file not found or no application to open
                }

                return process;
            });
        }

        /// <inheritdoc/>
        public override void Cleanup()
        {
            this._navigateLinkCommand = null;

            base.Cleanup();
        }
    }
}
