/*
 * Runs a status change (re-open, reject or cancel) on one office management-of-change record, with
 * remarks the user must enter. Refresh reads the target status, record id and shared detail from
 * the navigation parameter and sets the title to match the status. Save stays disabled until
 * Remarks has non-blank text. Save then sends the id, remark and status to the office MOC service.
 * On success it clears the dirty state, closes, shows a status-specific alert and broadcasts the
 * record id with the "ModIdStatusUpdated" token.
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.OfficeMOC;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class ChangeStatusOfOfficeChangeViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Kept from Refresh because Save and its success handling read ModId and status from it.
        /// </summary>
        private OfficeManagementOfChangeParameter _param;
        private OfficeManagementOfChangeDetailResponseViewModel _managementOfChangeDetail;
        private string _remarks;
        private RelayCommand _saveCommand;

        public OfficeManagementOfChangeDetailResponseViewModel ManagementOfChangeDetail
        {
            get => _managementOfChangeDetail;
            set => Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
        }

        public string Remarks
        {
            get => _remarks;
            set
            {
                // Set returns true only when the value actually changed, and only then is the Save
                // command asked to re-evaluate CanSave.
                if (Set(() => Remarks, ref _remarks, value))
                {

                    RaiseCommandChange();

                }
            }
        }

        /// <summary>
        /// Created lazily on first access, so RaiseCommandChange has nothing to notify until the
        /// view has bound to it.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public ChangeStatusOfOfficeChangeViewModel() : base("ChangeStatus", "", new Common.Model.Icons.ResourceIcon("ManagementOfChangeGeometry"))
        {

        }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _param = parameter as OfficeManagementOfChangeParameter;
                ManagementOfChangeDetail = _param.SharedObject as OfficeManagementOfChangeDetailResponseViewModel;

                // Statuses other than these three leave Title as set by the constructor or a
                // previous Refresh.
                if(_param.status == MOCStatus.REOPENED)
                {
                    Title = "Re-open MOC";
                }
                else if(_param.status == MOCStatus.REJECTED)
                {
                    Title = "Reject MOC";
                }
                else if(_param.status == MOCStatus.CANCELLED)
                {
                    Title = "Cancel MOC";
                }

                // The base refresh runs only for a non-null parameter. A null parameter leaves the
                // view model entirely as it was.
                base.Refresh(parameter);
            }
        }

        /// <summary>
        /// Whitespace-only remarks, for example "   ", keep Save disabled.
        /// </summary>
        private bool CanSave() => !string.IsNullOrWhiteSpace(Remarks);

        private async void Save()
        {
            DataServices.Shared.Contracts.UpdateResponse<bool> response = null;

            base.ReleaseCurrentCancelationToken();
            // The token is read after the old one is released, so this request gets its own token.
            var token = base.GetCurrentCancellationToken();
            AddIsBusy();

            try
            {
                ChangeOfficeMocStatusRequest request = new ChangeOfficeMocStatusRequest()
                {
                    ModId = _param.ModId,
                    Remark = Remarks,
                    Status = _param.status
                };

                response = await base.VMService.DataService.OfficeMOCServiceCoreAPI.ChangeOfficeMocStatus(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }

            // On a cancelled, failed or unsuccessful call the view stays open and dirty, and no
            // alert is shown.
            if (response != null && response.OperationSuccess)
            {
                this.ClearIsDirty();

                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                // The view closes before the alert is raised.
                this.Close();
                if(_param.status == MOCStatus.REJECTED)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Success, "Office management of change rejected");
                }
                else if(_param.status == MOCStatus.REOPENED)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Success, "Office management of change reopened");
                }
                else if(_param.status == MOCStatus.CANCELLED)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Success, "Office management of change cancelled");
                }

                // Only recipients registered for string messages under this exact token receive
                // the record id.
                Messenger.Default.Send<string>(_param.ModId, "ModIdStatusUpdated");

            }
        }

        /// <summary>
        /// Raises the command change.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

        }

        public override void Cleanup()
        {
            // Dropping the cached command means a later access to SaveCommand builds a new one.
            _saveCommand = null;

            if (_param != null)
            {
                _param = null;
            }
            if (ManagementOfChangeDetail != null)
            {
                // The shared detail is cleaned up here as well, even though it came in through the
                // parameter's SharedObject.
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }
            base.Cleanup();
        }

    }
}
