/*
 * Part of the management-of-change side list view model: it loads status lookups and vessel
 * settings, builds the filter side view on navigation, reloads the list, and handles approval,
 * refreshing one item and printing a grid report. UpdateNavigationAsync creates a fresh
 * cancellation token, runs three loads in parallel, then sets up the side view before calling
 * GetList. The methods share one current cancellation token held by the base class. Busy state is
 * added before each service call and removed in a finally block. Cancellation is swallowed, so the
 * result stays null and later steps skip it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using System.Threading;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region Overrided Methods
        public async override Task RefreshSideViewAsync(ManagementOfChangeStartParameter startParameter, CancellationToken cancellationToken)
        {
            // The field is reset to an empty list before the fetch, so a cancelled call leaves no
            // statuses rather than the previous ones.
            _mocStatus = new List<MarineLookup>();
            this.AddIsBusy();
            try
            {
                var mocStatus = await this.VMService.DataService.SSMarineMOCAPI.GetMOCStatusList(cancellationToken);
                _mocStatus = mocStatus;

            }
            catch (OperationCanceledException e) { }
            finally
            {
                // Runs in finally so the busy count stays balanced with AddIsBusy even when the
                // call throws something other than a cancellation.
                this.RemoveIsBusy();
            }
        }

        public async override Task UpdateNavigationAsync(ManagementOfChangeStartParameter startParameter)
        {
            this.ReleaseCurrentCancelationToken();

            // Must be created before the parallel loads, because GetVesselConfigurationAsync takes
            // no token and reads the current one itself.
            CancellationToken token = this.CreateCurrentCancelationToken();

            // The three loads run concurrently, and the side view below is only built after all of
            // them finish, so it receives _mocStatus as they leave it.
            await Task.WhenAll(GetCurrentUser(token), GetMOCStatusDetailsAsync(token), GetVesselConfigurationAsync());

            if (SideView == null)
            {
                // Built only on the first navigation; ApplyFilter is subscribed only in this
                // branch, so later navigations do not attach the handler a second time.
                SideView = new ManagementOfChangeSideViewModel(this.NavigationContext, _vesselId, startParameter, false, _mocStatus);

                SetStatusAndTempFilter();
                SideView.ApplyFilterAction += ApplyFilter;
            }
            else
            {
                // On later navigations the filter is reset only when the parameter carries at
                // least one status id; a null or empty list keeps the current filter.
                if (startParameter != null && startParameter.MocStatusIds != null && startParameter.MocStatusIds.Any())
                {
                    SetStatusAndTempFilter();
                }
            }

            if (!string.IsNullOrWhiteSpace(SideView.SearchText))
            {
                SideView.SearchText = null;
            }

            if (_isFromLandingPage)
            {
                _isFromLandingPage = false;
            }

            // The task-tab flag and task id are only set here, never cleared when the parameter
            // does not ask for the task tab.
            if (startParameter != null && startParameter.IsMOCTaskTabSelected)
            {
                this._isTaskTabSelected = true;
                this._selectedTaskId = startParameter.SelectedTaskId;
            }

            RaiseCommandChanges();
            // The list is loaded with the _parameter field, not the startParameter passed in.
            GetList(_parameter);
        }
        #endregion

        #region Private Methods

        public async Task GetVesselConfigurationAsync()
        {
            CancellationToken token = this.GetCurrentCancellationToken();
            VesselConfigurationDetails vessConfigDetails = null;
            // With no vessel id the call is skipped and _isVesselConfigEPermitChecked keeps its
            // previous value.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                try
                {
                    vessConfigDetails = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselConfigurationDetailsByVesselId(_vesselId, token);

                }
                catch (OperationCanceledException e) { }
            }

            if (vessConfigDetails != null)
            {
                _isVesselConfigEPermitChecked = vessConfigDetails.HasAccessToEPermitMenu;
            }
        }
        #endregion

        #region Overrided Methods
        public async override Task ApproveAsync()
        {
            UpdateResponse<bool> response = null;
            this.AddIsBusy();

            this.ReleaseCurrentCancelationToken();
            // The existing token is read after the release rather than a new one created, unlike
            // the navigation and report paths.
            CancellationToken token = this.GetCurrentCancellationToken();
            try
            {
                response = await this.VMService.DataService.VesselMOCServiceCoreAPI.MocSubmitForApproval(this.SelectedItem.ModId, null, token);

            }
            catch (OperationCanceledException e) { }
            finally
            {
                this.RemoveIsBusy();
            }
            // A cancelled or failed submission leaves response null or false, so neither the
            // status update nor the success alert happens.
            if (response != null && response.Result)
            {
                OnModIdStatusUpdated(this.SelectedItem.ModId);
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Management of change sent for approval successfully");
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reloads one item by id and swaps it into the list at the same position, keeping it
        /// selected.
        /// </summary>
        public async Task RefreshItemsByDetail(string modId, CancellationToken token)
        {
            ManagementOfChangeDetailResponseViewModel item;
            int index = -1;
            ManagementOfChangeDetailResponse response = null;
            this.AddIsBusy();

            try
            {
                response = await this.VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetailById(modId, token);
            }
            catch (OperationCanceledException e) { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null)
            {
                item = this.FirstOrDefault(obj => obj.ModId == modId);

                if (item != null)
                {
                    index = this.IndexOf(item);
                    if (index != -1)
                    {
                        // The RA-tab flag is taken from the current selection and carried onto the
                        // new view model so the open tab survives the refresh.
                        bool isRATab = SelectedItem.IsSelectRATab;
                        this.Remove(item);
                        var newItem = new ManagementOfChangeDetailResponseViewModel(response, this.NavigationContext)
                        {
                            SelectedVessel = _startParameter,
                            IsSelectRATab = isRATab
                        };
                        // Inserting at the saved index keeps the item's place; for example an item
                        // at index 3 is removed and its replacement goes back to index 3.
                        this.Insert(index, newItem);
                        this.SelectedItem = newItem;
                    }

                    // Runs whenever the item was found, even if no index was found.
                    this.ClearIsDirty();
                }
            }
        }
        #endregion

        #region Report Methods

        /// <summary>
        /// Fetches the grid report definition, fills the vessel and item parameters, and exports it
        /// as a PDF.
        /// </summary>
        public async Task PrintGridMOCReport()
        {
            CancellationToken token;
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            token = this.CreateCurrentCancelationToken();
            try
            {
                var reportLightByResult = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.MocReportGrid), token);
                if (reportLightByResult != null)
                {
                    ReportLight reportResult = reportLightByResult;
                    reportResult.ReportFormat = ReportExportTypes.PDF;
                    foreach (ReportParameter parameterFilter in reportResult.ReportParameters)
                    {
                        // Matching uses Contains, so every parameter whose name includes the text
                        // receives the value, not only an exact match.
                        if (parameterFilter.ParameterName.Contains("@sVES_ID"))
                            parameterFilter.ValueToSet = new List<Object>() { this._vesselId };

                        if (parameterFilter.ParameterName.Contains("@MOD_ID"))
                            parameterFilter.ValueToSet = new List<Object>() { this.SelectedItem.ModId };
                    }
                    this.CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportResult, this.Progress, token);
                }
                else
                {
                    // Shown when the service returns no report definition for the grid report file
                    // name.
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
                // Progress is cleaned up in finally, so it is also removed after a cancelled
                // export.
                this.CleanupProgess();
            }
        }

        #endregion        
    }
}
