/*
 * Drives a dialog that closes a management-of-change record. RefreshAsync takes the selected
 * detail view model and loads its implementation detail from the vessel MOC service. It then
 * builds the checklist, participants and close tabs and hands them to a tab collection whose order
 * depends on whether a work-order reschedule is linked. Save copies the close tab's values and the
 * participants into a closure request, asks the service whether the tasks allow closing, then
 * sends the close call and reports the outcome. On success it broadcasts the id and may open a
 * copied MOC, and both Cancel and a finished save clear dirty state before closing.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;
using EvraTo.Framework.ManagementOfChange.ViewModel.Start.MOCClosure;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using System.Collections.Generic;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class CloseMOCDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Built only when the side-list entity has a selected vessel, so it can stay null; Save
        /// and Cleanup check for that.
        /// </summary>
        private MOCClosureParticipatingIndividualsTabViewModel _participatingIndividualsTab;
        /// <summary>
        /// Filled by GetImplementationDetails; it stays null when the id is blank, and
        /// InitialiseData then passes null lists to the tabs.
        /// </summary>
        private MocImplementationDetail _sharedObject;
        private string _vesselName;
        private string _vesselId;
        /// <summary>
        /// Taken from the entity on each refresh; when true the close tab is placed first and
        /// selected.
        /// </summary>
        private bool _isPostponeWorkOrderViaMoc;
        private MocClosureDetails _closeRequest;
        private CloseMOCImplementationTabViewModel _closeImplementTab;
        private CloseTabViewModel _closeTab;
        private TabCollectionViewModel _tabItemCollection;
        private ManagementOfChangeDetailResponseViewModel _sideListEntity;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        #endregion

        #region Public Properties
        public MocClosureDetails CloseRequest
        {
            get => _closeRequest;
            set => Set(() => CloseRequest, ref _closeRequest, value);
        }
        public CloseMOCImplementationTabViewModel CloseImplementTab
        {
            get => _closeImplementTab;
            set => Set(() => CloseImplementTab, ref _closeImplementTab, value);
        }
        public CloseTabViewModel CloseTab
        {
            get => _closeTab;
            set => Set(() => CloseTab, ref _closeTab, value);
        }
        public TabCollectionViewModel TabItemCollection
        {
            get => _tabItemCollection;
            set => Set(() => TabItemCollection, ref _tabItemCollection, value);
        }
        public ManagementOfChangeDetailResponseViewModel SideListEntity
        {
            get => _sideListEntity;
            set => Set(() => SideListEntity, ref _sideListEntity, value);
        }
        /// <summary>
        /// Created on first read; CanSave is re-evaluated whenever a child tab calls
        /// RaiseCommandChange.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
        #endregion

        #region Constructor
        public CloseMOCDialogViewModel() : base("Close MOC", "Close MOC", new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }
        /// <summary>
        /// Any parameter that is not a detail view model is ignored. Order matters: the detail must
        /// be loaded before InitialiseData builds tabs from it, and TabItemCollection exists only
        /// after InitialiseData.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null && parameter is ManagementOfChangeDetailResponseViewModel)
            {
                // Assigns the backing field directly, so no property-changed notification for
                // SideListEntity is raised here.
                _sideListEntity = (ManagementOfChangeDetailResponseViewModel)parameter;
                _isPostponeWorkOrderViaMoc = _sideListEntity.HasRescheduleWorkOrderViaMocLinked;
                await GetImplementationDetails();
                InitialiseData();
                TabItemCollection.Refresh(_sideListEntity);
            }
        }
        #endregion

        #region Implementation of MOC Checklist
        private async Task GetImplementationDetails()
        {
            AddIsBusy();
            // Replaces the current cancellation token with a fresh one before the request is
            // issued.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // A cancelled request is swallowed and _sharedObject keeps whatever value it had.
                if (_sideListEntity != null && !string.IsNullOrWhiteSpace(_sideListEntity.ModId))
                {
                    _sharedObject = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocImplementationDetail(_sideListEntity.ModId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Done in finally so the busy counter added above is always balanced.
                RemoveIsBusy();
            }
        }
        #endregion

        #region Button Command methods
        private void Cancel()
        {
            // Dirty flags are cleared on both tabs, this view model and the navigation context, so
            // none is left marked dirty when the dialog closes.
            ClearDirty();
            ClearIsDirty();
            RemoveIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            Close();
        }

        private bool CanSave()
        {
            // Save is enabled only once the close tab exists and has non-blank remarks; remarks of
            // "   " keep it disabled.
            return CloseTab != null && !string.IsNullOrWhiteSpace(CloseTab.Remarks);
        }
        private void Save()
        {
            // Both this view model's validation and the close tab's must pass, otherwise nothing
            // is sent.
            if (Validate() && CloseTab.Validate())
            {
                CloseRequest = new MocClosureDetails();
                CloseRequest.ModId = _sideListEntity.ModId;

                // Checklist rows are copied only when there is at least one; otherwise CheckList
                // keeps whatever MocClosureDetails starts with.
                if (CloseTab.CheckList != null && CloseTab.CheckList.Any())
                {
                    CloseRequest.CheckList = new List<MocCheckListDetail>();
                    foreach (CloseCheckListEntityWrapper item in CloseTab.CheckList)
                    {
                        MocCheckListDetail csckLst = new MocCheckListDetail();
                        csckLst.MoaId = item.MoaId;
                        csckLst.QuestionText = item.QuestionText;
                        csckLst.Remarks = item.Remarks;
                        csckLst.IsChecked = item.IsChecked;
                        CloseRequest.CheckList.Add(csckLst);
                    }
                }
                CloseRequest.NextReviewDate = CloseTab.NextReviewDate;
                // TypeId is null when no type is selected.
                CloseRequest.TypeId = CloseTab.SelectedType != null ? CloseTab.SelectedType.Identifier : null;
                CloseRequest.Remarks = CloseTab.Remarks;
                CloseRequest.LessonsLearned = CloseTab.LessonsLearned;
                if (_participatingIndividualsTab != null)
                {
                    // Participants are included only when that tab was built, which needs a
                    // selected vessel.
                    _closeRequest.ImplementationUsers = _participatingIndividualsTab.GetImplementationUsersForSave();
                }
                // The returned task is not awaited, so Save returns before the validation and
                // close calls finish.
                Task title = SaveCloseDetails();
            }
        }

        private async Task SaveCloseDetails()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();
            // The service decides whether task statuses allow closing; a cancelled call leaves the
            // result false, which leads to the pending-task alert below.
            bool IsCloseValid = await ValidateCloseMOC(cancelToken);
            if (IsCloseValid == true)
            {
                if (CloseRequest != null)
                {
                    // Starts as a fresh response object, which is what gets tested below if the
                    // close call is cancelled.
                    UpdateResponse<MocClosureDetails> closeResponse = new UpdateResponse<MocClosureDetails>();
                    AddIsBusy();
                    try
                    {
                        closeResponse = await VMService.DataService.VesselMOCServiceCoreAPI.CloseChangeRequest(CloseRequest, true, cancelToken);
                    }
                    catch (OperationCanceledException)
                    {

                    }
                    // Busy state is removed and dirty flags cleared whether or not the close
                    // succeeded.
                    RemoveIsBusy();
                    ClearDirty();
                    ClearIsDirty();
                    RemoveIsDirty();
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }
                    if (closeResponse != null && closeResponse.OperationSuccess == true)
                    {
                        string moc = CloseRequest.ModId;
                        VMService.DialogService.AlertOnUI(MessageType.Information, String.Format("Management of change closed successfully.", _sideListEntity.ModId));
                        // Sends the id under the "ModIdStatusUpdated" token so registered
                        // listeners can react to the status change.
                        Messenger.Default.Send(_sideListEntity.ModId, "ModIdStatusUpdated");

                        // Copying runs before the dialog closes, while CloseRequest and the close
                        // tab's copy flags are still set.
                        if (CloseTab != null && CloseTab.ShouldCopyMOC)
                        {
                            CopyMOC();
                        }
                       
                        CloseAfterSave();
                    }
                    else
                    {
                        // The dialog also closes after a failed close.
                        VMService.DialogService.Alert("Management of change closeure process failed.");
                        CloseAfterSave();
                    }
                }
            }
            else
            {
                VMService.DialogService.Alert("Kindly complete all pending task to close the change .");
            }
        }
        private async Task<bool> ValidateCloseMOC(CancellationToken cancelToken)
        {
            // Stays false if the call is cancelled.
            bool isValidate = false;
            AddIsBusy();
            try
            {
                isValidate = await VMService.DataService.VesselMOCServiceCoreAPI.ValidateTaskStatusForCloseMOC(CloseRequest.ModId, cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            return isValidate;
        }
        private void ClearDirty()
        {
            // Both tabs are built in InitialiseData; this is used by Cancel and after a save.
            CloseImplementTab.ClearIsDirty();
            CloseTab.ClearIsDirty();
        }
        #endregion

        #region Navigate to another window
        private void CopyMOC()
        {
            // Opens the add-new-MOC screen under the parent navigation context, passing the closed
            // id as both source and parent. The vessel comes from values captured in
            // InitialiseData, which are null when no vessel was selected.
            VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationAddNewMOC(NavigationContext.ParentNavigationContext,
                                                                            new ManagementOfChangeParameter()
                                                                            {
                                                                                ModId = CloseRequest.ModId,
                                                                                IsCopyMocDetails = _closeTab.IsCopyMOC,
                                                                                SelectedVessel = new UserMenuItem { Identifier = _vesselId, DisplayText = _vesselName },
                                                                                IsCopyOtherDetails = _closeTab.IsCopyOtherDetails,
                                                                                IsCopyTaskDetails = _closeTab.IsCopyTask,
                                                                                IsCopyMode = _closeTab.ShouldCopyMOC,
                                                                                IsFromClose = true,
                                                                                ParentModId = CloseRequest.ModId
                                                                            });
        }
        #endregion

        #region Private methods
        private void InitialiseData()
        {
            // Built from the loaded checklist, or from null when the detail was not loaded.
            CloseImplementTab = new CloseMOCImplementationTabViewModel(NavigationContext, _sharedObject?.ImplementationCheckList);
            if (_sideListEntity != null && _sideListEntity.SelectedVessel != null)
            {
                // Receives a callback that closes this dialog and navigates elsewhere, plus an
                // ExternalChanges hook that refreshes Save's enabled state.
                _participatingIndividualsTab = new MOCClosureParticipatingIndividualsTabViewModel(NavigationContext, _sharedObject?.ImplementationUsers,
                                                                                                _sideListEntity.SelectedVessel.Identifier,
                                                                                                _sideListEntity.ModId,
                                                                                                CloseAndNavigateToInvolvement)
                {
                    ExternalChanges = RaiseCommandChange
                };
                _vesselId = _sideListEntity.SelectedVessel.Identifier;
                _vesselName = _sideListEntity.SelectedVessel.DisplayText;
            }
            // RaiseCommandChange is passed so edits such as remarks re-evaluate CanSave.
            CloseTab = new CloseTabViewModel(NavigationContext, RaiseCommandChange)
            {
                MoaIdType = SideListEntity != null ? SideListEntity.Type : null,
                IsPostponeWorkOrderViaMoc = _isPostponeWorkOrderViaMoc
            };
            // With a linked reschedule the close tab comes first and is selected, and it receives
            // the jobs to reschedule.
            if (_isPostponeWorkOrderViaMoc)
            {
                CloseTab.IsSelected = true;
                if (SideListEntity != null && SideListEntity.AssociatedJobsToReschedule != null && SideListEntity.AssociatedJobsToReschedule.Any())
                {
                    // Each job is rewrapped with its vessel and with IsEnabledForSelection set to
                    // false.
                    CloseTab.AssociatedJobsToReschedule = new SpecialisedObservableCollection<RescheduleViaMocAssociatedJobsResponseViewModel>(NavigationContext, SideListEntity.AssociatedJobsToReschedule
                    .Select(x => new RescheduleViaMocAssociatedJobsResponseViewModel(x.Entity, NavigationContext)
                    {
                        VesselId = x.VesselId,
                        VesselName = x.VesselName,
                        IsEnabledForSelection = false
                    }));
                }
                TabItemCollection = new TabCollectionViewModel(NavigationContext, CloseTab, CloseImplementTab, _participatingIndividualsTab);
            }
            else
            {
                CloseImplementTab.IsSelected = true;
                // Otherwise the implementation checklist comes first and is selected, and the
                // close tab comes last.
                TabItemCollection = new TabCollectionViewModel(NavigationContext, CloseImplementTab, _participatingIndividualsTab, CloseTab);
            }
        }
        /// <summary>
        /// Called from the participants tab; a blank reference type or a missing entity callback
        /// does nothing, otherwise the entity handles navigation and the dialog closes.
        /// </summary>
        private void CloseAndNavigateToInvolvement(string referenceType)
        {
            if (!string.IsNullOrWhiteSpace(referenceType) && _sideListEntity != null && _sideListEntity.CloseAndNavigateToInvolvement != null)
            {
                _sideListEntity.CloseAndNavigateToInvolvement(referenceType);
                Close();
            }
        }
        private void RaiseCommandChange()
        {
            // Null-conditional because the command is created lazily; before SaveCommand is first
            // read there is nothing to notify.
            _saveCommand?.RaiseCanExecuteChanged();
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Cleans up each child tab and drops the references; _sharedObject and _sideListEntity are
        /// left as they are.
        /// </summary>
        public override void Cleanup()
        {
            if (CloseRequest != null)
            {
                CloseRequest = null;
            }
            if (CloseImplementTab != null)
            {
                CloseImplementTab.Cleanup();
                CloseImplementTab = null;
            }
            if (_participatingIndividualsTab != null)
            {
                _participatingIndividualsTab.Cleanup();
                _participatingIndividualsTab = null;
            }
            if (CloseTab != null)
            {
                CloseTab.Cleanup();
                CloseTab = null;
            }
            if (TabItemCollection != null)
            {
                TabItemCollection.Cleanup();
                TabItemCollection = null;
            }
        }
        #endregion
    }
}
