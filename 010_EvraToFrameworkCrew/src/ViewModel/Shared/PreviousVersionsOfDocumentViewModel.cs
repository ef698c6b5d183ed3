using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    /// <summary>
    /// Common navigation module for Previous Versions of document.
    /// </summary>
    public class PreviousVersionsOfDocumentViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Storing FileDescription.
        /// </summary>
        string _fileDescription;

        /// <summary>
        /// Storing PreviousDocuments.
        /// </summary>
        List<CloudFileVersionResponseViewModel> _previousDocuments;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the FileDescription.
        /// </summary>
        public string FileDescription
        {
            get { return _fileDescription; }
            set
            {
                Set(() => FileDescription, ref _fileDescription, value);
            }
        }

        /// <summary>
        /// Gets the Previous Documents.
        /// </summary>
        public List<CloudFileVersionResponseViewModel> PreviousDocuments
        {
            get { return _previousDocuments; }
            set { Set(() => PreviousDocuments, ref _previousDocuments, value); }
        }

        #endregion

        #region Ctor
        /// <summary>
        /// Constructor for Previous Versions of Document module.
        /// </summary>
        public PreviousVersionsOfDocumentViewModel()
            : base("Previous Versions of Document", "Previous Versions of Document")
        {
            // For making backdrop transparent on home page
            ShowTransparentBackground = true;
            if (IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        /// Refresh method to set refreshed data.
        /// </summary>
        /// <param name="parameter">Previous versions of document param.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // Runs only for a PreviousVersionsOfDocumentParam with a non-blank file name;
            // otherwise the screen keeps whatever it showed before.
            if (parameter is PreviousVersionsOfDocumentParam param && !string.IsNullOrWhiteSpace(param.FileName))
            {
                FileDescription = param.FileDescription;
                // The earlier request's token is released before a new one is created, so each
                // refresh works under its own token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                var previousFileVersions = await GetFileVersionForSelectedDocumentAsync(param.FileName, param.CloudTableId, token);
                // An empty or null result clears PreviousDocuments unless this request was
                // canceled.
                if (previousFileVersions != null && previousFileVersions.Any())
                {
                    // Rows are numbered from 1 in the order the service returns them; the counter
                    // is captured by the lambda and incremented per row, so three versions get 1,
                    // 2 and 3.
                    var srNumb = 0;
                    PreviousDocuments = previousFileVersions.Select(data => new CloudFileVersionResponseViewModel(data, System.IO.Path.GetFileNameWithoutExtension(param.FileName), param.CloudTableId, NavigationContext) { SrNumber = ++srNumb }).ToList();
                }
                else if (!token.IsCancellationRequested)
                {
                    PreviousDocuments = new List<CloudFileVersionResponseViewModel>();
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Get Previous file Versions for Selected Document.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="cloudTableId">cloud table id of the document.</param>
        /// <param name="token">cancellation token.</param>
        /// <returns></returns>
        private async Task<List<Common.Model.DocumentAPI.CloudFileVersionResponse>> GetFileVersionForSelectedDocumentAsync(string fileName, string cloudTableId, CancellationToken token)
        {
            // Stays null when the request is canceled, so callers must handle a null list.
            List<Common.Model.DocumentAPI.CloudFileVersionResponse> previousFileVersions = null;
            AddIsBusy();
            try
            {
                previousFileVersions = await VMService.DataService.SolmeLixDocumentServiceAPI.GetFileVersions(new Common.Model.DocumentAPI.CloudFileVersionRequest { EtxId = cloudTableId, FileName = fileName }, token);
            }
            catch (System.OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (previousFileVersions != null && previousFileVersions.Any())
            {
                // Modification times are converted to UTC in place before display.
                previousFileVersions.ForEach(x => x.LastModifiedDate = x.LastModifiedDate.ToUniversalTime());
            }
            return previousFileVersions;
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// cleanup form objects
        /// </summary>
        public override void Cleanup()
        {
            if (PreviousDocuments != null)
            {
                // Every row is cleaned up before the list is emptied, so no row is left holding
                // its navigation context.
                PreviousDocuments.Cast<GalaSoft.MvvmLight.ICleanup>().ToList().ForEach(obj => obj.Cleanup());
                PreviousDocuments.Clear();
            }
            base.Cleanup();
        }
        #endregion
    }
}
