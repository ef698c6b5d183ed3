/*
 * Handles the crew list screen's reliever, report, clipboard and Gantt commands, works out which
 * berths the current user may change crew on, and tears the view model down. Each command pair
 * follows a Can/Do pattern: the action method re-checks its Can method and then starts async work
 * without awaiting it. The permission chain loads the user once, sets the TPA and client flags on
 * the first load only, and then loads berth access for the vessel. CheckUserHasCrewChangeAccess
 * later reads that stored list. Every data fetch swallows OperationCanceledException, so a
 * cancelled call leaves its target null or at its previous value.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using System.Windows.Documents;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Resource;
using System.Web;
using EvraTo.Framework.Common.Module.ViewModelBase.Vessel;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Crew;
using Telerik.Windows.Controls;
using System.Windows.Controls;
using EvraTo.Framework.Common.Module.Helper;
using window = System.Windows;
using System.Windows.Forms;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList
{
    public partial class CrewListStartItemViewModel : DetailViewModel
    {
        //Add Relievers To Working List
        private bool CanAddRelieverToDefaultWL()
        {
            // These defaults apply when Detail is not the tabs view model: planning counts as
            // selected and lineup does not.
            bool IsPlanningSelected = true;
            bool IsLineupSelected = false;
            CrewListStartItemTabsViewModel item = Detail is CrewListStartItemTabsViewModel ? (CrewListStartItemTabsViewModel)Detail : null;
            // The summary view's selected row is checked separately at the end of the return
            // expression. It can enable the command even when Detail is not the tabs view model.
            CrewListStartItemSummaryCrewForVesselViewModel viewSummaryDetail = GetCrewListViewSummary();

            if (item != null)
            {
                // Planning counts as selected when either the crew list tab or the lineup tab is
                // selected. IsLineupSelected is true only when the lineup tab is selected and the
                // crew list tab is not.
                IsPlanningSelected = item.CrewListTab != null && item.CrewListTab.IsSelected ? true : (item.LineUpTab != null && item.LineUpTab.IsSelected);
                IsLineupSelected = IsPlanningSelected && !(item.CrewListTab != null && item.CrewListTab.IsSelected);
            }

            List<Common.Module.ViewModelBase.CrewListDetailViewModel> selectedOnsinger = null;

            // There are three ways to enable the command. On the lineup tab, the lineup must be an
            // onsigner lineup with at least one selected crew that has a CrewId and no onboard
            // lock. On the crew list tab, SelectedCrew must have a RelieverId and no reliever
            // lock. Either way, the summary row can qualify by the same RelieverId and lock test.
            // For example, with the crew list tab selected and SelectedCrew.RelieverId "R1"
            // unlocked, the result is true.
            return Detail is CrewListStartItemTabsViewModel && IsPlanningSelected && ((IsLineupSelected && item.LineUpTab.LineupDetails != null && item.LineUpTab.LineupDetails.IsCrewOnsigner ?
                                                                                    (selectedOnsinger = item.LineUpTab.LineupDetails.GetSelectedCrews()) != null &&
                                                                                    selectedOnsinger.Any(x => !string.IsNullOrWhiteSpace(x.CrewId) && !x.IsCrewOnboardLockVisible) : false) ||
                                                                                    (!IsLineupSelected && SelectedCrew != null && !string.IsNullOrWhiteSpace(SelectedCrew.RelieverId) && !SelectedCrew.IsCrewRelieverLockVisible)) ||
                    (viewSummaryDetail != null && viewSummaryDetail.CrewListDetailViewModelSelected != null &&
                    !string.IsNullOrWhiteSpace(viewSummaryDetail.CrewListDetailViewModelSelected.RelieverId) && !viewSummaryDetail.CrewListDetailViewModelSelected.IsCrewRelieverLockVisible);
        }

        private void AddRelieverToDefaultWL()
        {
            if (CanAddRelieverToDefaultWL())
            {
                // The task is discarded, so the command returns before the working list update
                // finishes.
                _ = AddCrewToWorkingList(false);
            }
        }

        //Print CrewList Report
        private bool CanPrintCrewListReport()
        {
            // The report dialog needs a vessel, so the command stays disabled until _vesselId is
            // set.
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        private void PrintCrewListReport()
        {
            // The dialog gets this view's navigation context along with the vessel id and name.
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateCrewListReportDialogView(this.NavigationContext, this._vesselId, this._vesselName);
        }

        public void SelectPlanningView()
        {
            // These two methods only forward to the tabs view model. They throw if Cleanup has
            // already set CrewListStartItemTabs to null.
            CrewListStartItemTabs.SelectPlanningView();
        }

        public void SelectLineupView()
        {
            CrewListStartItemTabs.SelectLineupView();
        }

        //Copy To Clipboard
        private bool CanCopyDetailToClipboard()
        {
            CrewListStartItemTabsViewModel item = Detail is CrewListStartItemTabsViewModel ? (CrewListStartItemTabsViewModel)Detail : null;

            // Copying is allowed only while the lineup tab is showing and at least one lineup crew
            // row is selected.
            return item != null && item.LineUpTab != null && item.LineUpTab.IsSelected && item.LineUpTab.LineupDetails != null &&
                        item.LineUpTab.LineupDetails.IsAnyLineupCrewSelected();
        }

        private void CopyDetailToClipboard()
        {
            if (CanCopyDetailToClipboard())
            {
                // The copy runs unawaited. Its result shows up later as a clipboard update and an
                // alert.
                _ = CopyToClipboardAsync();
            }
        }

        private async Task CopyToClipboardAsync()
        {
            // This takes the CrewId of every selected lineup record as it stands, with no
            // de-duplication or blank filtering.
            var selectedCrewIds = (Detail as CrewListStartItemTabsViewModel).LineUpTab.LineupDetails.LineupCrewRecords.
                                SelectedItems.Select(lineUp => lineUp.CrewId).ToList();

            //get the summary
            if (selectedCrewIds != null && selectedCrewIds.Any())
            {
                // The current token is released before a token is read for the fetch. This order
                // ties the request to the token obtained after the release.
                base.ReleaseCurrentCancelationToken();
                var crewDetailList = await GetCrewPersonalDetailsForCopyPDAsync(selectedCrewIds, base.GetCurrentCancellationToken());

                if (crewDetailList != null && crewDetailList.Any())
                {
                    // The clipboard and alert are reached only when the service returned rows. A
                    // null result from cancellation, or an empty list, produces no message.
                    ClipboardHelper.CopyToClipboard(crewDetailList);
                    base.VMService.DialogService.AlertOnUI(MessageType.Information, "Crew personal details has been copied to the clipboard.");
                }
            }
        }

        private async Task<List<CrewCriticalDocumentSummary>> GetCrewPersonalDetailsForCopyPDAsync(List<string> crewIds, System.Threading.CancellationToken token)
        {
            List<CrewCriticalDocumentSummary> response = null;

            // The busy counter is paired with RemoveIsBusy in the finally block. This clears the
            // indicator even when the service call throws.
            base.AddIsBusy();

            try
            {
                // On cancellation the exception is swallowed and response stays null, so the
                // caller sees the same result as "nothing found".
                response = await base.VMService.DataService.CrewingDataserviceAPI.GetCrewCriticalDocumentsSummary(crewIds, token);
            }
            catch (OperationCanceledException) { /*Ignore*/ }
            finally
            {
                base.RemoveIsBusy();
            }

            return response;
        }

        //Show Gantt View
        private void ShowGanttView()
        {
            this.VMService.ModuleNavigationService.Crew.NavigateToGanttViewDialog();
        }

        #region Check User Permission For Berth
        private async Task FetchCurrentUserDetailsAsync(System.Threading.CancellationToken token)
        {
            // The user is cached in _user. Only the first successful call queries the session; a
            // cancelled call leaves it null, so the next call tries again.
            if (_user == null)
            {
                base.AddIsBusy();

                try
                {
                    _user = await base.VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { /*Ignore*/ }
                finally
                {
                    base.RemoveIsBusy();
                }
            }
        }

        private async Task FetchUserTypeAsync(System.Threading.CancellationToken token)
        {
            // This only runs on the first pass. _isInitialLoad is cleared afterwards in every
            // case, so later calls keep the existing IsUserTPA and IsUserClient values even if the
            // client check was cancelled.
            if (_isInitialLoad)
            {
                // This relies on _user being loaded first, and a null user gives false. For
                // example, if SiteType equals the key of SiteInfoTypes.TPA, IsUserTPA becomes true
                // and the client permission call is skipped.
                this.IsUserTPA = _user != null && !string.IsNullOrWhiteSpace(_user.SiteType) && _user.SiteType == EnumsHelper.GetKeyValue<SiteInfoTypes>(SiteInfoTypes.TPA);
                if (!this.IsUserTPA)
                {
                    base.AddIsBusy();

                    try
                    {
                        //Check whether user is client & after that check berth
                        var userClientDetail = await base.VMService.DataService.CrewingDataserviceAPI.CheckUserHasClientPermission(token);
                        // A null response counts as no client permission.
                        this.IsUserClient = userClientDetail != null && userClientDetail.HasPermission;
                    }
                    catch (OperationCanceledException) { /*Ignore*/ }
                    finally
                    {
                        base.RemoveIsBusy();
                    }
                }
            }

            //turn off the initial load
            _isInitialLoad = false;

        }

        private async Task FetchUserBerthAccessListAsync(System.Threading.CancellationToken token)
        {
            //check whether need to fetch the berth info
            var isProceed = (this.IsUserTPA || IsUserClient) || (IsRestrictMobOfficeToAssignedBudgetedBerths && !IsViewMobCellRestrictedBerthNCrewsControl);

            // The berth list is fetched only for TPA or client users, or when budgeted-berth
            // restriction is on and the restricted-view control is off. It is also skipped without
            // a vessel, and then UserBerthAccessList keeps its previous value.
            if (isProceed && !string.IsNullOrWhiteSpace(_vesselId))
            {
                base.AddIsBusy();

                try
                {
                    // The second argument is the inverse of IsUserClient.
                    UserBerthAccessList = await base.VMService.DataService.CrewingDataserviceAPI.FetchUserBerthAccessRights(this._vesselId, !IsUserClient, token);
                }
                catch (OperationCanceledException) { /*Ignore*/ }
                finally
                {
                    base.RemoveIsBusy();
                }
            }
        }

        private async Task SetVesselConfigAsync(System.Threading.CancellationToken token)
        {
            try
            {
                // With a blank vessel id, _vesselConfig keeps its previous value, but the flags
                // below are still copied.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    _vesselConfig = await base.VMService.DataService.CrewingDataserviceAPI.GetVesselPlanningConfiguration(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { /*Ignore*/ }
            finally
            {
                base.RemoveIsBusy();
            }

            //Need to update the config to the Crew List Tabs model also (CrewListTab)
            if (Detail != null && Detail is CrewListStartItemTabsViewModel)
            {
                var crewListStartItemTabs = Detail as CrewListStartItemTabsViewModel;
                // This copies this view model's two restriction flags onto the crew list tab, so
                // the tab holds the same values.
                if (crewListStartItemTabs != null && crewListStartItemTabs.CrewListTab != null)
                {
                    crewListStartItemTabs.CrewListTab.IsRestrictMobOfficeToAssignedBudgetedBerths = this.IsRestrictMobOfficeToAssignedBudgetedBerths;
                    crewListStartItemTabs.CrewListTab.IsViewMobCellRestrictedBerthNCrewsControl = this.IsViewMobCellRestrictedBerthNCrewsControl;
                }
            }
        }

        public bool CheckUserHasCrewChangeAccess(List<string> svlId)
        {
            var result = false;

            // This uses the same condition as FetchUserBerthAccessListAsync. Users who fall
            // outside it are never restricted.
            var isProceed = (this.IsUserTPA || IsUserClient) || (IsRestrictMobOfficeToAssignedBudgetedBerths && !IsViewMobCellRestrictedBerthNCrewsControl);

            if (isProceed)
            {
                // Every id in svlId must match the BerthId of an entry with HasCrewChangeAccess.
                // For example, with entries B1 (access) and B2 (no access), [B1] gives true and
                // [B1, B2] gives false. A null or empty access list gives false, while an empty
                // svlId with a non-empty list gives true.
                result = UserBerthAccessList != null && UserBerthAccessList.Any() &&
                         svlId.All(x => UserBerthAccessList.Where(y => y.HasCrewChangeAccess).Any(y => x == y.BerthId));
            }
            else
            {
                result = true;
            }
            return result;
        }

        #endregion

        #region Listen to Crew List Changed for CrewForLineupSelctionWillIgnoreGOOAssessment


        private void BudgetedBerthUpdated(EntityChangedMessage<List<BudgetedCrewListDetailViewModel>> obj)
        {
            //Make sure the refresh only when not on the Lineup, coz to avoid refreshing when coming back from bulk GOO update.
            if (Detail != _crewlistStartItemTabs)
            {
                // Refresh is skipped while Detail is the tabs view model and runs with the stored
                // base parameter otherwise.
                Refresh(base.Parameter);
            }
        }

        #endregion
        private void UpdateConfigurationType(EntityChangedMessage<VesselPlanningConfiguration> changedMessage)
        {
            // Only Updated change messages reload the vessel configuration. Other change types are
            // ignored.
            if (changedMessage != null && changedMessage.ChangeType == ChangeTypes.Updated)
            {
                // The reload is not awaited and uses the view model's current cancellation token.
                _ = SetVesselConfigAsync(base.GetCurrentCancellationToken());
            }
        }

        private void OnVesselSummaryDetailsChanged(object sender, CrewListVesselSummaryViewModel e)
        {
            // The vessel summary change can alter IsCrewChangeForOffice, so both the binding and
            // the crew change command's CanExecute are refreshed.
            this.RaisePropertyChanged(() => IsCrewChangeForOffice);
            if (_crewChangeCommand != null)
                _crewChangeCommand.RaiseCanExecuteChanged();
        }

        public void SetSelectedTabView(string selectedView, string selectedSubTabView)
        {
            CrewListStartItemTabs.SetSelectedTabView(selectedView, selectedSubTabView);
        }

        public override void Cleanup()
        {
            // The message and notification subscriptions are removed first, so no handler runs
            // against members that the steps below set to null.
            Messenger.Default.Unregister<SelectionMessage<EntityWrapper.CrewListDetailViewModel>>(this, SelectedCrewChanged);
            Messenger.Default.Unregister<SelectionMessage<Common.Module.ViewModelBase.CrewListDetailViewModel>>(this, SelectedCrewChanged);
            Messenger.Default.Unregister<EntityChangedMessage<CrewWorkingList>>(this, RefreshWorkingList);
            Messenger.Default.Unregister<bool>(this, "FuturePlanningListIsMultiSelectToken", OnFuturePlanningMultiSelection);
            Messenger.Default.Unregister<EntityChangedMessage<List<BudgetedCrewListDetailViewModel>>>(this, BudgetedBerthUpdated);
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            if (_detail != null)
            {
                // Each child view model is cleaned up before its field is set to null, which lets
                // it release its own subscriptions.
                _detail.Cleanup();
                _detail = null;
            }

            if (_officeSummaryViewModel != null)
            {
                _officeSummaryViewModel.Cleanup();
                _officeSummaryViewModel = null;
            }

            if (_vesselSummaryViewModel != null)
            {
                _vesselSummaryViewModel.Cleanup();
                _vesselSummaryViewModel = null;
            }

            if (_groupDeatilsViewModel != null)
            {
                _groupDeatilsViewModel.Cleanup();
                _groupDeatilsViewModel = null;
            }

            if (_groupSummaryViewModel != null)
            {
                _groupSummaryViewModel.Cleanup();
                _groupSummaryViewModel = null;
            }

            if (CrewListStartItemTabs != null)
            {
                CrewListStartItemTabs.Cleanup();
                CrewListStartItemTabs = null;
            }

            if (_manage != null)
            {
                _manage.Cleanup();
                _manage = null;
            }

            if (_crewList != null)
            {
                _crewList.Cleanup();
                _crewList = null;
            }

            if (_crewActions != null)
            {
                _crewActions.Cleanup();
                _crewActions = null;
            }

            if (_crewChangeMenu != null)
            {
                _crewChangeMenu.Cleanup();
                _crewChangeMenu = null;
            }

            if (_selectedCrew != null)
            {
                _selectedCrew.Cleanup();
                _selectedCrew = null;
            }

            if (_selectedTreeItem != null)
            {
                _selectedTreeItem.Cleanup();
                _selectedTreeItem = null;
            }

            if (_contractPrintMenu != null)
            {
                _contractPrintMenu.Cleanup();
                _contractPrintMenu = null;
            }

            if (_workingList != null)
            {
                _workingList.Cleanup();
                _workingList = null;
            }

            if (_printReportsMenu != null)
            {
                _printReportsMenu.Cleanup();
                _printReportsMenu = null;
            }

            if (_experienceMatrixMenu != null)
            {
                _experienceMatrixMenu.Cleanup();
                _experienceMatrixMenu = null;
            }

            if (_complianceActions != null)
            {
                _complianceActions.Cleanup();
                _complianceActions = null;
            }

            if (_vesselTORVALIXActions != null)
            {
                _vesselTORVALIXActions.Cleanup();
                _vesselTORVALIXActions = null;
            }

            if (_documentTemplateAction != null)
            {
                _documentTemplateAction.Cleanup();
                _documentTemplateAction = null;
            }

            if (_crewComplianceActions != null)
            {
                _crewComplianceActions.Cleanup();
                _crewComplianceActions = null;
            }

            if (_myFleetSummaryViewModel != null)
            {
                _myFleetSummaryViewModel.Cleanup();
                _myFleetSummaryViewModel = null;
            }

            if (_userBerthAccessList != null)
            {
                // The list is cleared before the field is dropped, so any other holder of this
                // list also sees it empty.
                _userBerthAccessList.Clear();
                _userBerthAccessList = null;
            }
            // The command fields are only set to null, not cleaned. A command property that
            // rebuilds them lazily would get a new instance.
            _crewPDActions = null;
            _userRole = null;
            _showLineUpCommand = null;
            _createCvCommand = null;
            _addToStandardWorkingListCommand = null;
            _addRelieverToWorkingListCommand = null;
            _addContactCommand = null;
            _scheduleContactCommand = null;
            _addCrewCommand = null;
            _crewChangeCommand = null;
            _myGroupsCommand = null;
            _showPortageContractCommand = null;
            _planRelieverCommand = null;
            _printF11ReportCommand = null;
            _printCrewReportCommand = null;
            _printRelieverReportCommand = null;
            _printVesselDetailsReportCommand = null;
            _recruitmentCommand = null;
            _crewExperienceMatrixCommand = null;
            _checkComplianceCommand = null;
            _crewComplianceCommand = null;
            _generateIMOCrewListCommand = null;
            _printCrewListReportCommand = null;
            _copyDetailToClipboardCommand = null;
            _optimisedRecordLockResponse = null;
            _addTORVALIXCommand = null;
            _addNotificationCommand = null;
            _addCentralisedRequestCommand = null;
            _addRelieverCentralisedRequestCommand = null;
            _crewListWithDocumentsReportCommand = null;
            _crewListPrimaryNOKReportCommand = null;
            _documentTemplateCommand = null;
            _vesselConfig = null;
            // The configuration subscription is removed here, after the other teardown, rather
            // than with the earlier unregister calls.
            Messenger.Default.Unregister<EntityChangedMessage<VesselPlanningConfiguration>>(this, UpdateConfigurationType);
            // The base cleanup runs last, once this class's own members are released.
            base.Cleanup();
        }

    }
}
