/*
 * Lets the user review and save the third-party approval attributes of one management-of-change
 * record. RefreshAsync reads the ids from the navigation parameter and fetches the record. It
 * wraps each attribute tagged as approval-required in a child view model and then preselects one.
 * Each child calls back RaiseCommandChanges through ExternalChanges, so the save button's enabled
 * state follows its edits. Saving asks the user to confirm first and then sends only the dirty
 * approvals. On success it uploads each dirty approval's attachments, broadcasts the mod id under
 * "ModIdStatusUpdated" and closes the dialog.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.RequiredApproval
{
    public class MOCAdditionalApprovalDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        private string _vesselId;
        private string _parentId;
        private string _modId;
        /// <summary>
        /// Filled from the parameter's SelectedId and compared with each approval's MsaId to pick
        /// the initial selection.
        /// </summary>
        private string _selectedMsaId;

        #region ApprovalRequiredList

        private SpecialisedObservableCollection<MOCAttributeDetailViewModel> _approvalRequiredList;

        public SpecialisedObservableCollection<MOCAttributeDetailViewModel> ApprovalRequiredList
        {
            get => _approvalRequiredList;
            set => Set(() => ApprovalRequiredList, ref _approvalRequiredList, value);
        }

        #endregion ApprovalRequiredList

        #region SelectedApproval

        private MOCAttributeDetailViewModel _selectedApproval;

        public MOCAttributeDetailViewModel SelectedApproval
        {
            get => _selectedApproval;
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // item again does not run the change hook.
                if (Set(() => SelectedApproval, ref _selectedApproval, value))
                {
                    OnSelectedApprovalChanged();
                }
            }
        }

        #endregion SelectedApproval

        #endregion Properties

        #region Constructor

        public MOCAdditionalApprovalDialogViewModel()
            : base("Third Party Approval", "Third Party Approval", null)
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion Constructor

        #region Override

        /// <summary>
        /// The default item is selected only after the fetch, because the selection is looked up in
        /// the list that GetMocDetail builds.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            await GetMocDetail();
            SelectDefaultItem();
        }

        #endregion Override

        #region Command

        #region SaveCommand

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand
        {
            // The command is created on first access. Its CanSave check is evaluated again
            // whenever RaiseCommandChanges runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion SaveCommand

        /// <summary>
        /// The child approvals call this through ExternalChanges, so an edit in any row
        /// re-evaluates CanSave.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion Command

        #region Method

        private void SelectDefaultItem()
        {
            // A null or empty list leaves SelectedApproval as it was.
            if (_approvalRequiredList != null && _approvalRequiredList.Any())
            {
                // For example, if SelectedId is "A2" and some item has MsaId "A2", that item is
                // selected. A blank id, or an id that matches no item, falls back to the first
                // item.
                if (!string.IsNullOrWhiteSpace(_selectedMsaId) && _approvalRequiredList.Any(a => a.MsaId == _selectedMsaId))
                {
                    SelectedApproval = _approvalRequiredList.FirstOrDefault(a => a.MsaId == _selectedMsaId);
                }
                else
                {
                    SelectedApproval = _approvalRequiredList.FirstOrDefault();
                }
            }
        }

        private async Task GetMocDetail()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            ManagementOfChangeDetail response = null;
            try
            {
                // With a blank mod id no call is made, response stays null, and the list ends up
                // empty.
                if (!string.IsNullOrWhiteSpace(_modId))
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocDetail(_modId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only attributes whose MoaId equals the ApprovalRequired key are kept, and all other
            // attribute types are dropped. A canceled fetch leaves response null and takes the
            // empty-list branch.
            if (response != null && response.AttributeDetail != null && response.AttributeDetail.Any(y => y.MoaId == MOCAttribute.ApprovalRequired.GetKeyValue()))
            {
                ApprovalRequiredList = new SpecialisedObservableCollection<MOCAttributeDetailViewModel>(
                    NavigationContext,
                    response.AttributeDetail.Where(y => y.MoaId == MOCAttribute.ApprovalRequired.GetKeyValue())
                    .Select(d => new MOCAttributeDetailViewModel(d, NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges,
                }));
            }
            else
            {
                // An empty collection is used here, not null, so bindings and SelectDefaultItem
                // see a list with no items.
                ApprovalRequiredList = new SpecialisedObservableCollection<MOCAttributeDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// GetRequest returns null when no approval is dirty. In that case no call is made,
        /// response stays null, and the error alert is shown. A canceled request ends the same way.
        /// </summary>
        private async Task SaveAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            DataServices.Shared.Contracts.UpdateResponse<ManagementOfChangeDetail> response = null;
            var request = GetRequest();
            try
            {
                if (request != null)
                {
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.ManageMOCAttributeDetails(request, true, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.OperationSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Third Party Approval saved successfully.");
                // Attachments are uploaded only after the attribute save succeeds. This path is
                // also the only one that broadcasts the update and closes the dialog.
                await UploadAttachments();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to save Third Party Approval.");
            }
        }

        private async Task UploadAttachments()
        {
            // Each dirty approval uploads its attachments one after another, and each upload is
            // wrapped in the busy indicator. The message is sent and the dialog closed even when
            // no approval is dirty.
            if (_approvalRequiredList != null && _approvalRequiredList.Any(a => a.IsApprovalDirty()))
            {
                foreach (var approval in _approvalRequiredList.Where(a => a.IsApprovalDirty()))
                {
                    AddIsBusy();
                    await approval.UploadAttachments();
                    RemoveIsBusy();
                }
            }
            // Sends the mod id as the message, under the token "ModIdStatusUpdated", to any
            // registered listeners.
            Messenger.Default.Send(_modId, "ModIdStatusUpdated");
            CloseAfterSave();
        }

        private ManagementOfChangeDetail GetRequest()
        {
            // The request carries only the entities of the dirty approvals, along with the mod and
            // vessel ids from the parameter.
            if (_approvalRequiredList != null && _approvalRequiredList.Any(r => r.IsApprovalDirty()))
            {
                return new ManagementOfChangeDetail()
                {
                    ModId = _modId,
                    AttributeDetail = _approvalRequiredList.Where(r => r.IsApprovalDirty()).Select(a => a.Entity).ToList(),
                    VesselId = _vesselId
                };
            }
            return null;
        }

        private void ExtractParameters(object parameter)
        {
            if (parameter is EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter)
            {
                EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter param =
                        parameter as EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange.ManagementOfChangeParameter;

                if (param != null)
                {
                    _vesselId = param.VesselId;
                    _parentId = param.ParentId;
                    _modId = param.ModId;
                    _selectedMsaId = param.SelectedId;
                }
            }
        }

        private void OnSelectedApprovalChanged()
        {
        }

        public override void Cleanup()
        {
            if (_approvalRequiredList != null)
            {
                _approvalRequiredList.Cleanup();
                _approvalRequiredList = null;
            }

            // Dropping the command means the SaveCommand getter would build a new one if it were
            // read again.
            _saveCommand = null;

            base.Cleanup();
        }

        #region SaveMethods

        private bool CanSave()
        {
            // Saving is enabled when the dialog itself is dirty or at least one approval row
            // reports changes.
            return IsDirty || (_approvalRequiredList != null && _approvalRequiredList.Any(a => a.IsApprovalDirty()));
        }

        private void Save()
        {
            // The confirmation warns that the approvals cannot be changed after saving. Only the
            // OK answer, labelled "Yes", continues to the save.
            var dialogParameters = new DialogParameters()
            {
                Content = $"Approval cannot be updated after save.\nAre you sure to Save Approval?",
                OkButtonContent = "Yes",
                CancelButtonContent = "No",
                Closed = OnConfirmationClosed,
            };

            VMService.DialogService.Confirm(dialogParameters);
        }

        private void OnConfirmationClosed(bool? shouldProceed)
        {
            // Any answer other than true, such as No or closing the dialog with null, does
            // nothing. SaveAsync is started without being awaited, so this handler returns at
            // once.
            if (shouldProceed == true)
                _ = SaveAsync();
        }

        #endregion SaveMethods

        #endregion Method
    }
}
