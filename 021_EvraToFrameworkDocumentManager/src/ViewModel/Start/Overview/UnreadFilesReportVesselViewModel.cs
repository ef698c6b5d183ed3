/*
 * Loads the unread files of the vessel named in the navigation parameter and exposes them as
 * UnreadFiles, together with the vessel name. RefreshAsync stores the id and the name, then awaits
 * the load under the busy indicator. A missing parameter or a blank vessel id returns early and
 * keeps the earlier values. A null result becomes an empty list, and a cancelled load keeps the
 * previous list.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.ModuleNavigation.DocumentManager;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.Overview
{
    /// <summary>
    /// The unread files report of one vessel: the dialog that ModuleInit registers as
    /// "UnreadFilesReportVesselView" lists the files the vessel named in the
    /// DocumentManagerParameter has not read yet. Without a vessel nothing loads.
    /// </summary>
    public class UnreadFilesReportVesselViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Set by RefreshAsync and read by LoadUnreadFiles when it builds the search request.
        /// </summary>
        private string _vesselId;

        private string _vesselName;

        private List<VesselUnreadFilesSearchResponse> _unreadFiles;

        #endregion

        #region Public Properties

        public string VesselName
        {
            get { return _vesselName; }
            set { Set(() => VesselName, ref _vesselName, value); }
        }

        public List<VesselUnreadFilesSearchResponse> UnreadFiles
        {
            get { return _unreadFiles; }
            set { Set(() => UnreadFiles, ref _unreadFiles, value); }
        }

        #endregion

        #region Constructors

        public UnreadFilesReportVesselViewModel() : base("Unread Files", "Unread Files", null)
        {
        }

        #endregion

        #region Methods

        public override async Task RefreshAsync(object parameter)
        {
            DocumentManagerParameter docParam = parameter as DocumentManagerParameter;
            if (docParam == null || string.IsNullOrWhiteSpace(docParam.VesselId))
            {
                // Returns before anything is changed, so the vessel name and the list from an
                // earlier call stay as they were.
                return;
            }

            _vesselId = docParam.VesselId;
            VesselName = docParam.VesselName;
            // Uses the view model's current cancellation token, so a cancelled load ends quietly
            // in the catch block below.
            await LoadUnreadFiles(GetCurrentCancellationToken());
        }

        private async Task LoadUnreadFiles(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var result = await VMService.DataService.DocumentManagerAPI.GetUnreadFilesForVessel(new VesselUnreadFilesSearchRequest { VesselId = _vesselId }, token);
                // A null result becomes an empty list, so the view shows no rows instead of
                // binding to null.
                UnreadFiles = result ?? new List<VesselUnreadFilesSearchResponse>();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // Cleared through the property, so the view is notified before the base cleanup runs.
            UnreadFiles = null;
            base.Cleanup();
        }

        #endregion
    }
}
