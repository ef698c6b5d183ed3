/*
 * Loads the files held for one crew document and exposes them as view models for display. The
 * caller sets CrewDocumentId and then calls InitDocumentInfoListAsync, which searches the document
 * service by that id while the busy indicator is shown. The method sorts the results newest upload
 * first and then asks the parent view model to refresh its commands. Reset clears the id, crew id
 * and list, and Cleanup also drops the parent reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.TaskManager
{
    /// <summary>
    /// Loads the files held for the crew document that the document verification list has
    /// selected, newest first, for its details panel.
    /// </summary>
    public class DocVerificationLoadDocumentViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Told to re-evaluate its commands after every load that gets past the id check; set to
        /// null in Cleanup.
        /// </summary>
        private VerifyCrewTaskDocumentsViewModel _parent;
        private List<CloudDocumentSearchResponseViewModel> _documentInfoList;

        #endregion

        #region Constructors

        public DocVerificationLoadDocumentViewModel(INavigationContext navigationContext, VerifyCrewTaskDocumentsViewModel parent) : base(null, null, navigationContext, null)
        {
            _parent = parent;
        }

        #endregion

        #region Properties

        public string CrewDocumentId { get; set; }

        public string CrewId { get; set; }

        /// <summary>
        /// The document's files.
        /// </summary>
        public List<CloudDocumentSearchResponseViewModel> DocumentInfoList
        {
            get { return _documentInfoList; }
            set { Set(() => DocumentInfoList, ref _documentInfoList, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Forgets the document and its files.
        /// </summary>
        public void Reset()
        {
            CrewDocumentId = null;
            CrewId = null;
            DocumentInfoList = null;
        }

        /// <summary>
        /// Loads the files matched to CrewDocumentId; false when there is no document or the load
        /// was cancelled.
        /// </summary>
        public async Task<bool> InitDocumentInfoListAsync()
        {
            // An id that is null, empty or only whitespace counts as missing, and DocumentInfoList
            // is left as it was.
            if (string.IsNullOrWhiteSpace(CrewDocumentId))
                return false;

            // Stays null when the search is cancelled, which makes the list null and the method
            // return false.
            List<CloudDocumentSearchResponse> documents = null;
            // Always paired with RemoveIsBusy in finally, so the indicator is released whether the
            // search succeeds, is cancelled or throws.
            AddIsBusy();
            try
            {
                documents = await VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(new CloudDocumentSearchRequest
                {
                    MatchedIdentifiers = new List<string> { CrewDocumentId }
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null entries are dropped before sorting by UploadDate descending; for example,
            // uploads dated day 3, day 1 and day 2 come out as day 3, day 2, day 1.
            DocumentInfoList = documents?.Where(x => x != null).OrderByDescending(x => x.UploadDate).Select(x => new CloudDocumentSearchResponseViewModel(x, NavigationContext)).ToList();
            _parent?.RaiseCommandChanges();
            // Returns true even when the search comes back empty; any exception other than
            // cancellation escapes the method before this point.
            return documents != null;
        }

        public override void Cleanup()
        {
            // After this, the ?. on _parent skips the parent notification if a load is still
            // finishing.
            _parent = null;
            DocumentInfoList = null;
            base.Cleanup();
        }

        #endregion
    }
}
