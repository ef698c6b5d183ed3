/*
 * Builds the mobilisation tab of the crew bio data view, with child tabs for the checklist,
 * historical checklist, tasks, requests and joining briefings, each added only when the crew
 * module grants its key. It also prints the mobilisation checklist report. PrintMobChecklistReport
 * picks the selected assignment, then the async path fetches the report definition, fills its
 * parameters, initiates the request and sends a messenger message that queues the download. The
 * ids used while printing sit in fields shared by those steps. A constructor callback runs
 * whenever this tab is selected or unselected and is handed to both checklist tabs.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels {
    using GalaSoft.MvvmLight.Messaging;

    using System;
    using System.Collections.Generic;
    using System.Linq;

    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.Patterns;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;

    using EvraTo.Framework.Crew.ViewModel.Start.Mobilisation;
    using EvraTo.Framework.Crew.ViewModel.Start.BioData;
    using EvraTo.Contracts.DtoClasses;

    using System.Threading.Tasks;


    public class MobilisationTabViewModel : TabItemViewModel<BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList>>
    {
        /// <summary>
        /// Owner's callback, run from OnSelected and OnUnSelected and passed as
        /// RaiseExternalCommandChanged to both checklist tabs. Cleanup sets it to null so no later
        /// call reaches it.
        /// </summary>
        private Action _onIsSelectedChanged;
        private INavigationChildCollection _items;
        private BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> _refreshParameter;

        /// <summary>
        /// State for one print run: PrintMobChecklistReportAsync fills the three ids from the
        /// chosen assignment, GetReportRequestIdAsync writes them into report parameters, and
        /// SendRequestMessengerReport sends the request id. Each new run overwrites them.
        /// </summary>
        private string _reportRequestId;
        private string _headerId;
        private string _crwId;
        private string _setId;

        public INavigationChildCollection Items
        {
            get
            {
                return _items;
            }
            private set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public MobilisationTabViewModel(INavigationContext navigationContext, Action onIsSelectedChanged) : base(navigationContext, "MOBILISATION", false)
        {
            _onIsSelectedChanged = onIsSelectedChanged;

            List<TabItemViewModel> tabs = new List<TabItemViewModel>();

            // Both checklist tabs are gated by the same security key, so they appear together or
            // not at all. The current checklist gets this tab as its parent and starts selected,
            // while the historical, task and request tabs start unselected.
            if (this.VMService.ModuleService.GetSecurityKey("Crew", "9A20E598-0407-45C7-B15C-F77957CE98DA").Permission) {
                tabs.Add(new MobilisationCheckListTabViewModel(NavigationContext, this) { IsSelected = true, RaiseExternalCommandChanged= onIsSelectedChanged });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "9A20E598-0407-45C7-B15C-F77957CE98DA").Permission)
            {
                tabs.Add(new MobilisationHistoricalCheckListTabViewModel(NavigationContext) { IsSelected = false, RaiseExternalCommandChanged = onIsSelectedChanged});
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "7EF5F8F4-2768-4123-8C20-CCB01A9A6A62").Permission)
            {
                tabs.Add(new MobilisationTaskTabViewModel(NavigationContext) { IsSelected = false });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "A10007A4-903C-4218-8A5C-D1CC25168D48").Permission)
            {
                tabs.Add(new MobilisationRequestsTabViewModel(NavigationContext) { IsSelected = false });
            }

            if (this.VMService.ModuleService.GetSecurityKey("Crew", "EDA4E0E0-AF5D-42FF-A96C-1068FC980C9C").Permission)
            {
                tabs.Add(new JoiningBriefingListViewModel(NavigationContext));
            }

            Items = new TabCollectionViewModel(navigationContext, tabs.ToArray());
        }

        /// <summary>
        /// Preselects the child named by data.Entity.SubTabToBeSelected. Every tab is first
        /// deselected, then the first child whose runtime class name equals the enum value's text
        /// is handled and the loop stops. If no name matches, every tab is left unselected.
        /// </summary>
        public void SetProperties(BaseScrollItem<CrewWorkingListViewModel> data)
        {
            if (data != null && data.Entity != null)
            {
                if (data.Entity.SubTabToBeSelected.HasValue)
                {
                    var tabCollectionViewModel = Items as TabCollectionViewModel;
                    if (tabCollectionViewModel != null)
                    {
                        if (tabCollectionViewModel.Any())
                            tabCollectionViewModel.ToList().ForEach(x => x.IsSelected = false);
                    }

                    foreach (var item in Items)
                    {
                        if (item.GetType().Name == data.Entity.SubTabToBeSelected.ToString())
                        {
                            if (item.GetType() == typeof(MobilisationTaskTabViewModel))
                            {
                                var taskLst = item as MobilisationTaskTabViewModel;
                                if (taskLst != null)
                                {
                                    taskLst.IsSelected = true;
                                }
                            }

                            if (item.GetType() == typeof(MobilisationRequestsTabViewModel))
                            {
                                var requestLst = item as MobilisationRequestsTabViewModel;
                                if (requestLst != null)
                                {
                                    requestLst.IsSelected = true;
                                }
                            }

                            // A joining briefing tab also receives the row through SetData before
                            // it is selected.
                            if (item.GetType() == typeof(JoiningBriefingListViewModel))
                            {
                                var joiningBriefingLst = item as JoiningBriefingListViewModel;
                                ((JoiningBriefingListViewModel)item).SetData(data);
                                if (joiningBriefingLst != null)
                                {
                                    joiningBriefingLst.IsSelected = true;
                                }
                            }

                            if (item.GetType() == typeof(MobilisationHistoricalCheckListTabViewModel))
                            {
                                var historicalChecklist = item as MobilisationHistoricalCheckListTabViewModel;
                                
                                if (historicalChecklist != null)
                                {
                                    historicalChecklist.IsSelected = true;
                                }
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True only when the current or historical checklist tab is selected and the crew module
        /// grants the print key. For example, with the task tab selected it returns false whatever
        /// the permission.
        /// </summary>
        public bool CanShowPrintChecklist()
        {
            bool canShowReportButton = false;

            if (Items != null && Items.Count > 0)
            {
                var checklistTab = Items.OfType<MobilisationCheckListTabViewModel>().FirstOrDefault();
                if (checklistTab != null)
                {
                    if (checklistTab.IsSelected)
                    {
                        canShowReportButton = true;
                    }
                }
                var checklistHistoryTab = Items.OfType<MobilisationHistoricalCheckListTabViewModel>().FirstOrDefault();
                if (checklistHistoryTab != null)
                {
                    if (checklistHistoryTab.IsSelected)
                        canShowReportButton = true;
                }
            }

            return canShowReportButton && this.VMService.ModuleService.GetSecurityKey("Crew", "6D3BF939-6002-466A-AE87-00350517A825").Permission;
        }

        /// <summary>
        /// Enables printing only when a selected checklist tab has a selected assignment with a
        /// non-blank HeaderId. The print permission is checked in CanShowPrintChecklist, not here.
        /// </summary>
        public bool CanPrintMobChecklistReport()
        {
            bool isReportActionEnabled = false;
            if (Items != null && Items.Count > 0)
            {
                var checklistTab = Items.OfType<MobilisationCheckListTabViewModel>().FirstOrDefault();
                if (checklistTab != null)
                {
                    if (checklistTab.IsSelected)
                    {
                        if (checklistTab.NextAssignment != null
                            && checklistTab.NextAssignment.SelectedAssignment != null
                            && !string.IsNullOrWhiteSpace(checklistTab.NextAssignment.SelectedAssignment.HeaderId))
                        {
                            isReportActionEnabled = true;
                        }
                    }
                }
                var checklistHistoryTab = Items.OfType<MobilisationHistoricalCheckListTabViewModel>().FirstOrDefault();
                if (checklistHistoryTab != null)
                {
                    if (checklistHistoryTab.IsSelected)
                    {
                        if (checklistHistoryTab.ServiceDetails != null
                            && checklistHistoryTab.ServiceDetails.SelectedAssignment != null
                            && !string.IsNullOrWhiteSpace(checklistHistoryTab.ServiceDetails.SelectedAssignment.HeaderId))
                        {
                            isReportActionEnabled = true;
                        }
                    }
                }
            }
            return isReportActionEnabled;
        }

        /// <summary>
        /// Takes the assignment from whichever checklist tab is selected. The historical tab is
        /// checked second, so if both were selected its assignment wins and the run fetches
        /// history.
        /// </summary>
        public void PrintMobChecklistReport()
        {
            var bHistorySelected = false;
            CrewMobChecklistNextAssignmentDetailsViewModel assignment = null;
            if (Items != null && Items.Count > 0)
            {
               
                var checklistTab = Items.OfType<MobilisationCheckListTabViewModel>().FirstOrDefault();
                if (checklistTab != null)
                {
                    if (checklistTab.IsSelected && checklistTab.NextAssignment != null
                            && checklistTab.NextAssignment.SelectedAssignment != null)
                    {
                        assignment = checklistTab.NextAssignment.SelectedAssignment;
                    }
                }
                var checklistHistoryTab = Items.OfType<MobilisationHistoricalCheckListTabViewModel>().FirstOrDefault();
                if (checklistHistoryTab != null)
                {
                    if (checklistHistoryTab.IsSelected && checklistHistoryTab.ServiceDetails != null
                            && checklistHistoryTab.ServiceDetails.SelectedAssignment != null)
                    {
                        assignment = checklistHistoryTab.ServiceDetails.SelectedAssignment;
                        bHistorySelected = true;
                    }
                }
            }
            if (assignment != null)
            {
                // The run is started and not awaited, so this returns at once and the user learns
                // the outcome from the alerts in PrintMobChecklistReportAsync.
                var task = PrintMobChecklistReportAsync(assignment, bHistorySelected);
            }
        }

        private async Task PrintMobChecklistReportAsync(CrewMobChecklistNextAssignmentDetailsViewModel crewMobChecklistNextAssignmentDetails, bool fetchChecklistHistory)
        {
            // The null-conditional reads leave the ids null for a null argument.
            // GetReportRequestIdAsync skips any id parameter whose id is blank, so that parameter
            // keeps the value it came with.
            _headerId = crewMobChecklistNextAssignmentDetails?.HeaderId;
            _crwId = crewMobChecklistNextAssignmentDetails?.CrewId;
            _setId = crewMobChecklistNextAssignmentDetails?.SetId;

            ReportLight reportRequest = await GetReportParametersAsync();
            _reportRequestId = null;
            if (reportRequest != null)
            {
                _reportRequestId = await GetReportRequestIdAsync(reportRequest, fetchChecklistHistory);
            }
            // A failed request, or a cancelled one, leaves the request id blank and shows the
            // error alert. The request id field is cleared before each run, so a failed lookup
            // does not keep the id from an earlier run.
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                SendRequestMessengerReport();
                VMService.DialogService.AlertOnUI(MessageType.Message, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        private async Task<ReportLight> GetReportParametersAsync()
        {
            // AddIsBusy is matched by RemoveIsBusy in finally, so the busy indicator clears even
            // when the call throws or is cancelled.
            AddIsBusy();
            // The previous cancellation token is released and a new one is created for this fetch.
            // GetReportRequestIdAsync later uses GetCurrentCancellationToken for the request
            // itself.
            ReleaseCurrentCancelationToken();

            ReportLight reportRequest = null;
            try
            {
                // ConfigureAwait(true) resumes on the captured context. A cancellation is
                // swallowed and leaves reportRequest null, which the caller treats as a failed
                // run.
                reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.mMobChecklistReport), CreateCurrentCancelationToken()).ConfigureAwait(true);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return reportRequest;
        }

        private async Task<string> GetReportRequestIdAsync(ReportLight reportRequest, bool fetchChecklistHistory)
        {
            reportRequest.ReportFormat = ReportExportTypes.EXCEL;
            foreach (var parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@sHeaderId") && !(string.IsNullOrWhiteSpace(_headerId)))
                {
                    parameter.ValueToSet = new List<object>() { this._headerId };
                }
                if (parameter.ParameterName.Contains("@sSetId") && !(string.IsNullOrWhiteSpace(_setId)))
                {
                    parameter.ValueToSet = new List<object>() { this._setId };
                }
                if (parameter.ParameterName.Contains("@sCrewId") && !(string.IsNullOrWhiteSpace(_crwId)))
                {
                    parameter.ValueToSet = new List<object>() { this._crwId };
                }
                if (parameter.ParameterName.Contains("@bFetchChecklistHistory"))
                {
                    parameter.ValueToSet = new List<object>() { fetchChecklistHistory };
                }
            }

            string reportId = null;
            AddIsBusy();
            try
            {
                // Uses the token from GetCurrentCancellationToken rather than creating one. A
                // cancellation returns null, which the caller reports as an error.
                reportId = await this.VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, (GetCurrentCancellationToken())).ConfigureAwait(true);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return reportId;
        }

        /// <summary>
        /// Queues the download by sending the request id through the messenger, scoped by
        /// NavigationContext.ID. The file name is the fixed title followed directly by a
        /// yyMMddHHmmss local timestamp, so two runs in the same second get the same name.
        /// </summary>
        private void SendRequestMessengerReport()
        {
            var param = new CustomQueueRequest();
            param.RequestId = _reportRequestId;
            param.ShortFileName = "Mobilisation Checklist Report" + DateTime.Now.ToString("yyMMddHHmmss");
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(param, ChangeTypes.PROPERTIES, NavigationContext.ID));
        }

        /// <summary>
        /// Points the page URL at the crew bio data navigation item with the crew id, names and tab
        /// key as query values. It does nothing when the row or its entity is null or the tab key
        /// is blank.
        /// </summary>
        private void SetURLInternally(BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter, string tabToBeSelected)
        {
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(tabToBeSelected))
            {
                var queryString = new Dictionary<string, object>() {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", tabToBeSelected }
                };

                var pageSource = new PageSourceParameters() {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = queryString
                    }
                };

                SetURL(pageSource);
            }
        }

        public override void Refresh(BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
        {
            // Stored for OnSelected and released in Cleanup. The row is also forwarded to the
            // children through Items.Refresh.
            _refreshParameter = parameter;
            SetURLInternally(_refreshParameter, null);
            if (Items != null)
            {
                Items.Refresh(parameter);
            }
        }

        protected override void OnSelected()
        {
            base.OnSelected();
            // The owner's callback runs before the URL update, and again on unselect.
            if (_onIsSelectedChanged != null)
                _onIsSelectedChanged();

            if (Items != null)
            {
                string viewModelName = "";
                // If several children report IsSelected, the last one in collection order wins.
                foreach (var item in Items)
                {
                    if (item is TabItemViewModel && item is TabItemViewModel && (item as TabItemViewModel).IsSelected) {
                        viewModelName = (item as TabItemViewModel).GetType().Name;
                    }
                }

                // The URL changes only when a selected child's class name has an entry in the
                // lookup table and Refresh has stored a row.
                if (!string.IsNullOrWhiteSpace(viewModelName) && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName != null && CrewBioDataItemViewModel.SelectedTabKeyByViewModelName.ContainsKey(viewModelName))
                    SetURLInternally(_refreshParameter, CrewBioDataItemViewModel.SelectedTabKeyByViewModelName[viewModelName]);
            }
        }

        protected override void OnUnSelected()
        {
            base.OnUnSelected();

            if (_onIsSelectedChanged != null)
                _onIsSelectedChanged();
        }

        public override void Cleanup()
        {
            // The callback is cleared first, so a select or unselect during teardown does not
            // reach the owner. Children and then the stored row are cleaned and nulled before
            // base.Cleanup.
            _onIsSelectedChanged = null;

            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            base.Cleanup();
        }
    }
}
