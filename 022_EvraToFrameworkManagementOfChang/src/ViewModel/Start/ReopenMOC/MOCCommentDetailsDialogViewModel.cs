/*
 * Shows the stored comment of a rejected or reopened management-of-change record, together with
 * the vessel's header details. RefreshAsync first reads the navigation parameter to get the vessel
 * id and the comment, and picks the dialog and comment labels from the status. It then fills a
 * child vessel-header view model for that vessel. Cleanup releases the child before the base
 * cleanup runs.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.ReopenMOC
{
    public class MOCCommentDetailsDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        private string _vesselId;

        #region VesselHeaderDetail

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        #endregion VesselHeaderDetail

        #region Comment

        private string _comment;

        public string Comment
        {
            get => _comment;
            set => Set(() => Comment, ref _comment, value);
        }

        #endregion Comment

        #region CommentTitle

        private string _commentTitle;

        public string CommentTitle
        {
            get => _commentTitle;
            set => Set(() => CommentTitle, ref _commentTitle, value);
        }

        #endregion CommentTitle

        #endregion Properties

        #region Constructor

        public MOCCommentDetailsDialogViewModel()
            : base("Reopen Details", "Comment Details", null)
        {
            if (IsInDesignMode)
            {
                Comment = "Reopen MOC in design mode.";
            }
        }

        #endregion Constructor

        #region Override

        /// <summary>
        /// The order matters: GetVesselHeaderDetail reads _vesselId, which ExtractParameters sets,
        /// so swapping the two calls would load the header for the previous vessel or for null.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetVesselHeaderDetail();
        }

        #endregion Override

        #region Method

        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, and the fields keep the values from the last
            // refresh.
            if (parameter is EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter)
            {
                EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter param =
                        parameter as EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter;

                if (param != null)
                {
                    _vesselId = param.VesselId;
                    // This writes the backing field and skips the Set call, so the explicit
                    // RaisePropertyChanged further down is what updates the bound comment.
                    _comment = param.Comment;
                    // For example, Reject gives "Reject Details" and "Reject Comment". Any status
                    // other than Reject or Reopen leaves Title and CommentTitle unchanged.
                    if (param.Status == DataServices.Shared.Enumerations.Vessel.MOCStatus.Reject)
                    {
                        Title = "Reject Details";
                        CommentTitle = "Reject Comment";
                    }
                    else if (param.Status == DataServices.Shared.Enumerations.Vessel.MOCStatus.Reopen)
                    {
                        Title = "Reopen Details";
                        CommentTitle = "Reopen Comment";
                    }
                    RaisePropertyChanged(() => Comment);
                }
            }
        }

        #region GetVesselHeaderDetail

        private async Task GetVesselHeaderDetail()
        {
            // The child is created only once and reused on later refreshes, and only its VesselId
            // changes. After Cleanup sets it to null, the next refresh creates a new one.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            // The busy indicator covers the header load, so the dialog shows as busy until
            // RefreshDetail finishes.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #endregion GetVesselHeaderDetail

        /// <summary>
        /// The child is cleaned up and its field set to null before the base cleanup, so the dialog
        /// holds no reference to it.
        /// </summary>
        public override void Cleanup()
        {
            if(_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            base.Cleanup();
        }
        #endregion Method
    }
}
