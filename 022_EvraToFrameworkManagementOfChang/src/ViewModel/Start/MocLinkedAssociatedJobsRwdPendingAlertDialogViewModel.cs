/*
 * Backs an alert dialog that shows header details for a vessel and the jobs associated with a
 * management-of-change record that are to be rescheduled. RefreshAsync is the entry point. Given a
 * ManagementOfChangeParameter, it copies the vessel id and name, wraps each job in a view model
 * stamped with that vessel, and then loads the vessel header. Cleanup tears down each child view
 * model it holds.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class MocLinkedAssociatedJobsRwdPendingAlertDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        private ManagementOfChangeDetailViewModel _managementOfChangeDetails;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private string _vesselId;
        private string _vesselName;
        private SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> _associatedJobsToReschedule;
        #endregion Fields

        #region Public Properties
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetails
        {
            get { return _managementOfChangeDetails; }
            set { Set(() => ManagementOfChangeDetails, ref _managementOfChangeDetails, value); }
        }
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        public SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel> AssociatedJobsToReschedule
        {
            get { return _associatedJobsToReschedule; }
            set { Set(() => AssociatedJobsToReschedule, ref _associatedJobsToReschedule, value); }
        }
        #endregion Public Property

        #region Constructor
        /// <summary>
        /// Uses "Alert" as both title strings and the management-of-change geometry as the icon.
        /// </summary>
        public MocLinkedAssociatedJobsRwdPendingAlertDialogViewModel() : base("Alert", "Alert", new Common.Model.Icons.ResourceIcon("ManagementOfChangeGeometry"))
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// A null parameter leaves all state unchanged. Parameters are extracted before the header
        /// load, because GetVesselHeaderDetail reads _vesselId.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                ExtractParameters(parameter);
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await GetVesselHeaderDetail();
            }
        }
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, so the vessel id, name and job list keep their
            // previous values.
            if (parameter is ManagementOfChangeParameter)
            {
                var managementOfChangeParameter = (ManagementOfChangeParameter)parameter;
                if (managementOfChangeParameter != null)
                {
                    _vesselId = managementOfChangeParameter.VesselId;
                    _vesselName = managementOfChangeParameter.VesselName;
                    // When the job list is null or empty, AssociatedJobsToReschedule is not
                    // replaced and stays as before, which is null on the first refresh.
                    if (managementOfChangeParameter.AssociatedJobsToReschedule != null && managementOfChangeParameter.AssociatedJobsToReschedule.Any())
                    {
                        AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(NavigationContext,
                            managementOfChangeParameter.AssociatedJobsToReschedule.Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x, NavigationContext) { VesselId = _vesselId, VesselName = _vesselName }));
                    }
                }
            }
        }
        private async Task GetVesselHeaderDetail()
        {
            // A blank or whitespace vessel id skips the header load.
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                // The header view model is created once and reused; later refreshes only update
                // its VesselId before reloading it.
                if (VesselHeaderDetail == null)
                {
                    VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }
                VesselHeaderDetail.VesselId = _vesselId;
                AddIsBusy();
                await VesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
            }


        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Releases the children through their properties, so bindings see null, and calls Cleanup
        /// on each child first.
        /// </summary>
        public override void Cleanup()
        {
            if (ManagementOfChangeDetails != null)
            {
                ManagementOfChangeDetails.Cleanup();
                ManagementOfChangeDetails = null;
            }
            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            if (AssociatedJobsToReschedule != null)
            {
                AssociatedJobsToReschedule.Cleanup();
                AssociatedJobsToReschedule = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
