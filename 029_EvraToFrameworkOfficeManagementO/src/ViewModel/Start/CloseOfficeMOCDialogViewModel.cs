/*
 * Drives the dialog that closes an office change request, which is shown as two tabs:
 * implementation details and the close form. Refresh stores the selected change request, builds
 * both tabs and their tab collection, and then refreshes that collection. Save is enabled only
 * while the close tab has non-blank remarks. Save copies the close tab's values into a new closure
 * request and starts an asynchronous chain: it checks that all tasks are complete, sends the
 * close, clears dirty state, alerts, broadcasts the id, optionally opens a copy form, and closes.
 * Cancel clears dirty state and closes without saving.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Data;
namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class CloseOfficeMOCDialogViewModel : BaseNavigationViewModel
    {
        #region Constructor

        /// <summary>
        /// Only sets the title, header and icon; the tabs are built later in Refresh, so most
        /// members need Refresh to have run first.
        /// </summary>
        public CloseOfficeMOCDialogViewModel()
               : base("Close MOC", "Close MOC", new ResourceIcon(nameof(CommonResources.ManagementOfChangeGeometry)))
        {
        }
        #endregion
        #region Fields
        /// <summary>
        /// Rebuilt on every Save and then read by SaveCloseDetails, ValidateCloseMOC and CopyMOC,
        /// which all rely on it being set before the async chain starts.
        /// </summary>
        private OfficeMocClosureDetails _closeRequest = null;
        private CloseOfficeMOCImplementationTabViewModel _closeImplementTab = null;
        private CloseOfficeTabViewModel _closeTab = null;
        private TabCollectionViewModel _tabItemCollection;
        /// <summary>
        /// The change request passed to Refresh; it supplies the ModId and vessel used when saving
        /// and copying.
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel _sideListEntity = null;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        #endregion Fields
        #region Properties
        public OfficeMocClosureDetails CloseRequest
        {
            get { return _closeRequest; }
            set { Set(() => CloseRequest, ref _closeRequest, value); }
        }
        public CloseOfficeMOCImplementationTabViewModel CloseImplementTab
        {
            get { return _closeImplementTab; }
            set { Set(() => CloseImplementTab, ref _closeImplementTab, value); }
        }
        public CloseOfficeTabViewModel CloseTab
        {
            get { return _closeTab; }
            set { Set(() => CloseTab, ref _closeTab, value); }
        }
        public TabCollectionViewModel TabItemCollection
        {
            get { return _tabItemCollection; }
            set { Set(() => TabItemCollection, ref _tabItemCollection, value); }
        }
        public OfficeManagementOfChangeDetailResponseViewModel SideListEntity
        {
            get { return _sideListEntity; }
            set { Set(() => SideListEntity, ref _sideListEntity, value); }
        }
        public RelayCommand SaveCommand
        {
            // Created on first read; CanSave is re-queried whenever the close tab invokes
            // RaiseCommandChange.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        #endregion Properties
        #region Refresh
        protected override void Refresh(object parameter)
        {
            // Direct cast, so a parameter of any other type throws InvalidCastException; writing
            // the field bypasses Set, so no property change is raised.
            _sideListEntity = (OfficeManagementOfChangeDetailResponseViewModel)parameter;

            // Must run before the next line so that TabItemCollection exists when it is refreshed.
            InitialiseData();
            TabItemCollection.Refresh(_sideListEntity);

            base.Refresh(parameter);
        }
        #endregion Refresh
        #region Functions
        private void Cancel()
        {
            // ClearDirty dereferences both tabs, so Cancel expects Refresh to have built them.
            ClearDirty();

            base.ClearIsDirty();
            RemoveIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            Close();
        }

        private bool CanSave()
        {
            // Remarks of "   " count as blank, so the save button stays disabled.
            return CloseTab != null && !string.IsNullOrWhiteSpace(CloseTab.Remarks);
        }

        private void Save()
        {
            // Both the dialog and the close tab must pass validation; otherwise Save does nothing.
            if (base.Validate() && CloseTab.Validate())
            {
                /// Close Request
                CloseRequest = new OfficeMocClosureDetails();
                CloseRequest.ModId = _sideListEntity.ModId;
                if (CloseTab.CheckList != null && CloseTab.CheckList.Any())
                {
                    // The check list is only assigned when the tab has items; otherwise it keeps
                    // the new object's default.
                    CloseRequest.CheckList = new List<OfficeMocCheckListDetail>();
                    foreach (var item in CloseTab.CheckList)
                    {
                        OfficeMocCheckListDetail checkList = new OfficeMocCheckListDetail();
                        // Each row is copied field by field into a plain detail object, so the
                        // request holds no tab view models.
                        checkList.MoaId = item.MoaId;
                        checkList.QuestionText = item.QuestionText;
                        checkList.Remarks = item.Remarks;
                        checkList.IsChecked = item.IsChecked;
                        CloseRequest.CheckList.Add(checkList);
                    }
                }
                CloseRequest.NextReviewDate = CloseTab.NextReviewDate;
                // Null when no type is selected.
                CloseRequest.TypeId = CloseTab.SelectedType?.Identifier;
                CloseRequest.Remarks = CloseTab.Remarks;

                // The task is not awaited, so Save returns at once and the rest runs as the awaits
                // complete.
                var task = SaveCloseDetails();
               
            }
        }

        private async Task SaveCloseDetails()
        {
            // A fresh token is made for each save after the previous one is released; the
            // validation and close calls share it.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // A cancelled validation yields false, which leads to the pending-task alert below.
            bool IsCloseValid = await ValidateCloseMOC(cancelToken);
            if(IsCloseValid)
            {
                if (CloseRequest != null)
                {
                    // If the call is cancelled, this empty response remains and its
                    // OperationSuccess decides which alert is shown.
                    UpdateResponse<OfficeMocClosureDetails> closeResponse = new UpdateResponse<OfficeMocClosureDetails>();
                    AddIsBusy();
                    try
                    {
                        closeResponse = await VMService.DataService.OfficeMOCServiceCoreAPI.CloseOfficeChangeRequest(CloseRequest, true, cancelToken);
                    }
                    catch (OperationCanceledException) { } // operation cancelled, don't clean-up the UI.
                    // This runs in a finally, so the busy counter is lowered on every outcome.
                    finally { RemoveIsBusy(); }
                    // Dirty flags are cleared on every outcome of the close call, before the
                    // dialog closes.
                    ClearDirty();
                    ClearIsDirty();
                    RemoveIsDirty();
                    if (NavigationContext != null)
                    {
                        NavigationContext.ClearIsDirty();
                    }

                    if (closeResponse != null && closeResponse.OperationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Timeout, string.Format("Office management of change closed successfully.", _sideListEntity.ModId));
                        // Broadcasts the ModId on the MVVM Light default messenger under the
                        // "ModIdStatusUpdated" token, for any registered listeners.
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(_sideListEntity.ModId, "ModIdStatusUpdated");
                        if (CloseTab != null && CloseTab.ShouldCopyMOC)
                        {
                            // Runs before CloseAfterSave, while NavigationContext and CloseRequest
                            // are still available to build the copy parameters.
                            CopyMOC();
                        }
                        CloseAfterSave();
                    }
                    else
                    {
                        VMService.DialogService.Alert("Office management of change closeure process failed.");
                        // The dialog closes after a failed close as well as after a successful
                        // one.
                        CloseAfterSave();
                    }
                }
            }
            else
            {
                // Reached when the task-status check returned false; the dialog stays open and
                // dirty state is left as it was.
                VMService.DialogService.Alert($"Kindly complete all pending task to close the change .");
            }
        }

        private async Task<bool> ValidateCloseMOC(CancellationToken cancelToken)
        {
            // Stays false if the call is cancelled, which blocks the close.
            bool isValidate = false;
            AddIsBusy();
            try
            {
                isValidate = await VMService.DataService.OfficeMOCServiceCoreAPI.ValidateTaskStatusForCloseOfficeMOC(CloseRequest.ModId, cancelToken);
            }
            catch (OperationCanceledException) { } // operation cancelled, don't clean-up the UI.
            finally { RemoveIsBusy(); }
            return isValidate;
        }

        private void ClearDirty()
        {
            CloseImplementTab.ClearIsDirty();
            CloseTab.ClearIsDirty();
        }
        private void CopyMOC()
        {
            // Opens the add form under the parent navigation context, with both ModId and
            // ParentModId set to the closed request and copy options taken from the close tab.
            VMService.ModuleNavigationService.OfficeManagementOfChange.OfficeManagementOfChangeNavigationAddMOC(NavigationContext.ParentNavigationContext,
            new Common.ModuleNavigation.OfficeManagementOfChange.OfficeManagementOfChangeParameter()
            {
                ModId = CloseRequest.ModId,
                SelectedVessel = new UserMenuItem()
                {
                    Identifier = _sideListEntity.SelectedVessel.Identifier,
                    DisplayText = _sideListEntity.SelectedVessel.DisplayText,
                },
                IsCopyMocDetails = _closeTab.IsCopyMOC,
                IsCopyOtherDetails = _closeTab.IsCopyOtherDetails,
                IsCopyTaskDetails = _closeTab.IsCopyTask,
                IsCopyMode = _closeTab.ShouldCopyMOC,
                IsFromClose = true,
                ParentModId = CloseRequest.ModId
            });
        }

        private void InitialiseData()
        {
            // The close tab gets RaiseCommandChange so its edits can re-query whether Save is
            // enabled.
            CloseTab = new CloseOfficeTabViewModel(NavigationContext, RaiseCommandChange);
            CloseImplementTab = new CloseOfficeMOCImplementationTabViewModel(NavigationContext, _sideListEntity);
            // Tabs are ordered with implementation first and close second.
            TabItemCollection = new TabCollectionViewModel(NavigationContext, CloseImplementTab, CloseTab);
        }

        private void RaiseCommandChange()
        {
            // The command only exists once SaveCommand has been read, so there is nothing to
            // notify before then.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion Functions       

        #region Cleanup

        public override void Cleanup()
        {
            // Each child is cleaned up before its reference is dropped.
            if (CloseRequest != null)
            {
                CloseRequest = null;
            }
            if (CloseImplementTab != null)
            {
                CloseImplementTab.Cleanup();
                CloseImplementTab = null;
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
        #endregion Cleanup

    }
}
