using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    /// <summary>
    /// ViewModel for the MOC Details Section of the MOC Summary & Details tab
    /// </summary>
    public class MOCSummaryTabMOCDetailsSectionViewModel : MOCSummaryTabSectionViewModel
    {
        #region Local

        /// <summary>
        /// Nothing in this class sets this field; it is only cleaned up in Cleanup.
        /// </summary>
        private RescheduleViaMocAssociatedJobsResponseViewModel _primaryWorkOrderDetails;
        private bool _isPostponeWorkOrderViaMoc;

        #endregion

        #region Public

        /// <summary>
        /// Action invoked to navigate to the Associated Jobs Section
        /// </summary>
        public Action NavigateToAssociatedJobsAction;

        /// <summary>
        /// Primary Work Order Details
        /// </summary>
        public RescheduleViaMocAssociatedJobsResponseViewModel PrimaryWorkOrderDetails
        {
            get => _primaryWorkOrderDetails;
            set => Set(() => PrimaryWorkOrderDetails, ref _primaryWorkOrderDetails, value);
        }

        /// <summary>
        /// Indicates the Moc was created for postpone WorkOrder Via Moc.
        /// </summary>
        public bool IsPostponeWorkOrderViaMoc
        {
            get => _isPostponeWorkOrderViaMoc;
            set => Set(() => IsPostponeWorkOrderViaMoc, ref _isPostponeWorkOrderViaMoc, value);
        }

        /// <summary>
        /// RelayCommand to navigate to Associated Jobs Section in Start
        /// </summary>
        private RelayCommand _navigateToAssociatedJobsSectionCommand;
        public RelayCommand NavigateToAssociatedJobsSectionCommand
        {
            // The command is created on first access and cached; Cleanup clears the cache.
            get { return _navigateToAssociatedJobsSectionCommand ?? (_navigateToAssociatedJobsSectionCommand = new RelayCommand(NavigateToAssociatedJobsSection)); }
        }

        #endregion

        /// <summary>
        /// Constructor for MOCSummaryTabMOCDetailsSectionViewModel
        /// </summary>
        /// <param name="navigationContext">Navigation Context</param>
        /// <param name="mocDetail">MOC Details</param>
        /// <param name="status">Status</param>
        public MOCSummaryTabMOCDetailsSectionViewModel(INavigationContext navigationContext, ManagementOfChangeDetailViewModel mocDetail, string status)
            : base(navigationContext,mocDetail, "MOC Details", false) { }

        #region Private Methods

        /// <summary>
        /// Navigate to AssociatedJobsSummarySectionViewModel in Start
        /// </summary>
        private void NavigateToAssociatedJobsSection()
        {
            NavigateToAssociatedJobsAction?.Invoke();
        }

        #endregion

        /// <summary>
        /// Performs Cleanup
        /// </summary>
        public override void Cleanup()
        {
            if(PrimaryWorkOrderDetails != null)
            {
                PrimaryWorkOrderDetails.Cleanup();
                PrimaryWorkOrderDetails = null;
            }
            // The action and the command are cleared so this view model no longer keeps the
            // owner's navigation target alive.
            NavigateToAssociatedJobsAction = null;
            _navigateToAssociatedJobsSectionCommand = null;
            base.Cleanup();
        }
    }
}
