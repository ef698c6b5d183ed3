namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Publish
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using global::EvraTo.Framework.Common.Model.DocumentAPI;
    using global::EvraTo.Framework.Common.Services;
    using global::EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Base of the publish dialog's document previewers: each shows the file stored in the cloud
    /// under the entity id, and can write it to a temporary file.
    /// </summary>
    public abstract class DocumentPreviewer : BaseViewModel
    {
        /// <summary>
        /// The cloud table extension that document manager files are stored under.
        /// </summary>
        private const string DocumentManagerEtxId = "GLAS00000226";

        /// <summary>
        /// The cloud entity id of the file.
        /// </summary>
        protected string _ettId;

        /// <summary>
        /// The document category id.
        /// </summary>
        protected string _dmcId;

        /// <summary>
        /// The file as fetched from the cloud; null until fetched or when there is none.
        /// </summary>
        protected CloudDocumentData _cloudFileDetial;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentPreviewer"/> class.
        /// </summary>
        /// <param name="navigationContext">Navigation context.</param>
        /// <param name="ettId">Ett Id.</param>
        /// <param name="dmcId">Document Category Id.</param>
        protected DocumentPreviewer(INavigationContext navigationContext, string ettId, string dmcId)
            : base(navigationContext)
        {
            this._ettId = ettId;
            this._dmcId = dmcId;
        }

        /// <summary>
        /// Fetches the file and shows it. A previewer with no stored file (a web link) has nothing
        /// to fetch.
        /// </summary>
        /// <param name="token">Cancellation token.</param>
        public virtual Task ShowDocumentPreview(CancellationToken token)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Writes the shown file to a temporary file.
        /// </summary>
        /// <returns>The temporary file's path, or null when none was written.</returns>
        public virtual string GetTempFileCreated()
        {
            return null;
        }

        /// <summary>
        /// Fetches the file from the cloud into <see cref="_cloudFileDetial"/>. Without an entity id
        /// nothing is fetched.
        /// </summary>
        /// <param name="token">Cancellation token.</param>
        protected async Task GetCloudDocumentData(CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(this._ettId))
            {
                return;
            }

            DownloadDocumentRequest request = new DownloadDocumentRequest()
            {
                EttId = this._ettId,
                EtxId = DocumentManagerEtxId
            };

            this.AddIsBusy();
            try
            {
                this._cloudFileDetial = await this.VMService.DataService.SolmeLixDocumentServiceAPI.GetCloudDocumentData(request, token);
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
}
