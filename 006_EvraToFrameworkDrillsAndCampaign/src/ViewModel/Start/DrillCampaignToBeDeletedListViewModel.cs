/*
 * Shows the drill and campaign events scheduled for deactivation on one vessel and lets the user
 * open one read-only or confirm them all. RefreshAsync must run first: it stores the vessel id,
 * loads the vessel header, then builds and fills the event list. Confirm sends every listed entity
 * to the delete service. On a true result it alerts, messages the browse page and closes the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start
{
    public class DrillCampaignToBeDeletedListViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Stays false until a deletion succeeds, so CanClose blocks closing before that.
        /// </summary>
        private bool _canClose;
        #region Fields
        private string _vesselId;
        private DrillCampaignDeletedEventsCollection _scheduleDeletedList;
        private DrillCampaignVesselSearchDetailViewModel _selectedDrill;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        private RelayCommand _viewDrillCommand;
        private RelayCommand _confirmCommand;
        #endregion

        #region Properties

        public DrillCampaignDeletedEventsCollection ScheduleDeletedList
        {
            get
            {
                return _scheduleDeletedList;
            }
            set
            {
                Set(() => ScheduleDeletedList, ref _scheduleDeletedList, value);
            }
        }

        public DrillCampaignVesselSearchDetailViewModel SelectedDrill
        {
            get
            {
                return _selectedDrill;
            }
            set
            {
                Set(() => SelectedDrill, ref _selectedDrill, value);
                // Re-evaluates CanViewDrill so the view command is enabled only while a row is
                // selected.
                if (ViewDrillCommand != null)
                {
                    ViewDrillCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        #endregion
        /// <summary>
        /// Created lazily on first access, so SelectedDrill's setter may run before it exists and
        /// skips the refresh in that case.
        /// </summary>
        public RelayCommand ViewDrillCommand { get { return _viewDrillCommand ?? (_viewDrillCommand = new RelayCommand(ViewDrill, CanViewDrill)); } }

        public RelayCommand ConfirmCommand { get { return _confirmCommand ?? (_confirmCommand = new RelayCommand(Confirm)); } }

        #region Constructor
        public DrillCampaignToBeDeletedListViewModel() : base("Confirm Deactivation of Events", "Confirm Deactivation of Events", null) { }
        #endregion

        public override bool CanClose()
        {
            return _canClose;
        }

        /// <summary>
        /// A null parameter leaves the view empty. The header loads before the list, so the list is
        /// built only after the header call completes.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a DrillsAndCampaignsParameter; any other type leaves param
                // null and the next line throws.
                DrillsAndCampaignsParameter param = parameter as DrillsAndCampaignsParameter;
                _vesselId = param.VesselId;
                await GetVesselHeaderDetail();
                ScheduleDeletedList = new DrillCampaignDeletedEventsCollection(this.NavigationContext);

                // The vessel id is set before RefreshCollection so the collection loads events for
                // this vessel.
                ScheduleDeletedList.VesselId = _vesselId;
                ScheduleDeletedList.RefreshCollection();
            }
        }

        private bool CanViewDrill()
        {
            return SelectedDrill != null;
        }

        private void ViewDrill()
        {
            if (CanViewDrill())
            {
                // CanEditView false opens the add/edit screen in view-only mode. VesselName is
                // null when the header or its detail has not loaded.
                DrillsAndCampaignsParameter parameter = new()
                {
                    VdcId = SelectedDrill.VdcId,
                    VesselId = _vesselId,
                    CanEditView = false,
                    VesselName = VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null ? VesselHeaderDetail.VesselDetail.Name : null
                };
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToAddEditDrills(this.NavigationContext, parameter);
            }
        }

        private void Confirm()
        {
            if (ScheduleDeletedList != null && ScheduleDeletedList.Any())
            {
                // Fire-and-forget: the discarded task runs the delete without blocking the
                // command, passing the entities behind each listed row.
                _ = ConfirmAsync(ScheduleDeletedList.Select(x => x.Entity).ToList());
            }
        }

        private async Task ConfirmAsync(List<DrillCampaignVesselSearchDetail> drillList)
        {
            // Stays null if the call is cancelled, so the success branch below is skipped and the
            // view stays open.
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.DeleteDrillListing(drillList, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //Nothing to do here, just wanted to exit cleanly
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Deleted events successfully.");
                // The "RefreshDrillCampaignBrowsePage" token lets the browse page reload after the
                // deletion.
                Messenger.Default.Send(true, "RefreshDrillCampaignBrowsePage");
                // Set before CloseAfterSave so CanClose returns true when the close is attempted.
                _canClose = true;
                CloseAfterSave();
            }
        }

        private async Task GetVesselHeaderDetail()
        {
            // The header view model is reused on later refreshes and only its vessel id changes.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        #region Cleanup
        /// <summary>
        /// Clears and releases the event list and header before the base cleanup, so neither
        /// outlives the view.
        /// </summary>
        public override void Cleanup()
        {
            if (ScheduleDeletedList != null)
            {
                ScheduleDeletedList.Clear();
                ScheduleDeletedList = null;
            }

            if (VesselHeaderDetail != null)
            {
                VesselHeaderDetail.Cleanup();
                VesselHeaderDetail = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
