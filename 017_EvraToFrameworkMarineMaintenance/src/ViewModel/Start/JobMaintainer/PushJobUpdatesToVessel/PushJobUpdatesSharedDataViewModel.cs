/*
 * Holds the state that the push-job-updates wizard and its steps share for one run. The wizard
 * creates it on each refresh with JobId set and a request carrying the same job id. The
 * vessel-mapping step writes SelectedVesselIds when moving on. Before pushing, the wizard reads
 * GenericJobDetail and SelectedVesselIds and stores the fetched vessel job details in
 * PushJobUpdatesRequest.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.JobMaintainer.PushJobUpdatesToVessel
{
    using System.Collections.Generic;
    using EvraTo.Framework.Common.DataServiceContracts.Custom.PMSLibrary;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;

    public class PushJobUpdatesSharedDataViewModel : BaseViewModel
    {
        #region - Field(s) -

        private string _jobId;
        private GenericJobDetailViewModel _genericJobDetail;
        #endregion

        #region - Properties -
        public string JobId
        {
            get
            {
                return _jobId;
            }

            set
            {
                Set(() => JobId, ref _jobId, value);
            }
        }

        public GenericJobDetailViewModel GenericJobDetail
        {
            get
            {
                return _genericJobDetail;
            }

            set
            {
                Set(() => GenericJobDetail, ref _genericJobDetail, value);
            }
        }

        public PmsLibraryPushJobUpdatesRequest PushJobUpdatesRequest { get; set; }

        public List<string> SelectedVesselIds { get; set; }

        #endregion

        #region - Methods -

        public override void Cleanup()
        {
            if(_genericJobDetail != null)
            {
                _genericJobDetail.Cleanup();
                _genericJobDetail = null;
            }

            if(PushJobUpdatesRequest != null)
            {
                PushJobUpdatesRequest = null;
            }

            if(SelectedVesselIds != null)
            {
                // The list is emptied before the reference is dropped, so any other holder of the
                // same list instance also sees it empty afterwards.
                SelectedVesselIds.Clear();
                SelectedVesselIds = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
