/*
 * Dialog view model that moves a management-of-change record to a new status (reopen, reject,
 * cancel or delete) and requires a remark. Refresh reads the ManagementOfChangeParameter, keeps it
 * for Save, takes the shared detail object and sets the title from the target status. The Save
 * command is enabled only while Remarks holds non-whitespace text. Save sends the record's ModId,
 * the remark and the status to the MOC service. On success it clears dirty flags, closes the
 * dialog, shows a status message and broadcasts the ModId with the "ModIdStatusUpdated" token.
 * Save reads the stored parameter, so Refresh must have run with a non-null parameter first.
 */
using System;
using Microsoft.Practices.ServiceLocation;
using GalaSoft.MvvmLight.Command;
using VModelManagementOfChange = EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using DataRequests = EvraTo.Contracts.Custom.VesselMOC;
using EvraTo.Contracts.Custom.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public class ChangeStatusOfChangeViewModel : BaseNavigationViewModel
    {
        #region Private Data


        /// <summary>
        /// Set by Refresh; supplies the ModId and target status that Save sends and uses to pick
        /// its message.
        /// </summary>
        private ManagementOfChangeParameter _param;
        private VModelManagementOfChange.ManagementOfChangeDetailResponseViewModel _managementOfChangeDetail;
        private RelayCommand _saveCommand;
        private string _remarks;

        #endregion

        #region Public properties

        public VModelManagementOfChange.ManagementOfChangeDetailResponseViewModel ManagementOfChangeDetail
        {
            get
            {
                return _managementOfChangeDetail;
            }
            set
            {
                base.Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        public string Remarks
        {
            get
            {
                return _remarks;
            }
            set
            {
                // Set returns true only when the value changes, and then the command re-evaluates
                // CanSave, so Save turns on as soon as the remark is non-blank.
                if (base.Set(() => Remarks, ref _remarks, value))
                {
                    this.RaiseCommandChange();
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read; until then RaiseCommandChange does nothing.
                return _saveCommand ?? (_saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }

        #endregion


        #region Constructors
        /// <summary>
        /// The title passed here stays in place for any status Refresh does not map.
        /// </summary>
        public ChangeStatusOfChangeViewModel() : base("ChangeStatus", "", new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }
        #endregion

        protected override void Refresh(object parameter)
        {
            // A null parameter changes nothing and skips the base refresh.
            if (parameter != null)
            {
                _param = parameter as ManagementOfChangeParameter;

                ManagementOfChangeDetail = _param.SharedObject as VModelManagementOfChange.ManagementOfChangeDetailResponseViewModel;

                // Pending and Reopen share the reopen title; any other status leaves the current
                // title unchanged.
                if (_param.Status == MOCStatus.Pending || _param.Status == MOCStatus.Reopen)
                {
                    Title = "Reopen MOC";
                }
                else if (_param.Status == MOCStatus.Rejected)
                {
                    Title = "Reject MOC";
                }
                else if (_param.Status == MOCStatus.Cancel)
                {
                    Title = "Cancel MOC";
                }
                else if(_param.Status == MOCStatus.Deleted)
                {
                    Title = "Delete MOC";
                }

                base.Refresh(parameter);
            }
        }

        private bool CanSave()
        {
            // A remark of only spaces, such as "   ", keeps Save disabled.
            return !string.IsNullOrWhiteSpace(Remarks);
        }

        private async void Save()
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> response = null;

            // Any earlier token is released before a new one is taken for this save.
            base.ReleaseCurrentCancelationToken();
            var token = base.GetCurrentCancellationToken();
            base.AddIsBusy();
            try
            {
                var mocStatusRequest = new DataRequests.ChangeMocStatusRequest() { ModId = this._param.ModId, Remark = this.Remarks,Status = this._param.Status };

                // A cancelled call leaves response null, so none of the success steps below run.
                response = await base.VMService.DataService.VesselMOCServiceCoreAPI.ChangeMocStatus(mocStatusRequest, token);
            }
            catch (OperationCanceledException) { }
            finally { base.RemoveIsBusy(); }


            // Only a successful response closes the dialog; a failed one leaves it open with the
            // remark in place.
            if (response != null && response.OperationSuccess)
            {
                // Dirty flags on this view model and on its navigation context are cleared before
                // Close runs, so neither is left marked as having unsaved changes.
                this.ClearIsDirty();
                if (this.NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                this.Close();

                // The message is chosen from the same stored status that was sent, with Pending
                // and Reopen both reported as reopened.
                if (_param.Status == MOCStatus.Rejected)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Info, "Management of change rejected");
                }
                else if (_param.Status == MOCStatus.Deleted)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Info, "Management of change deleted");
                }
                else if (_param.Status == MOCStatus.Reopen || _param.Status == MOCStatus.Pending)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Info, "Management of change reopened");
                }
                else if (_param.Status == MOCStatus.Cancel)
                {
                    base.VMService.DialogService.AlertOnUI(MessageType.Info, "Management of change cancelled");
                }

                // Sent after the dialog closes; only receivers registered for string messages with
                // this token receive the ModId.
                Messenger.Default.Send<string>(_param.ModId, "ModIdStatusUpdated");
            }
        }


        /// <summary>
        /// Makes the bound Save control re-check CanSave; it does nothing when the command was
        /// never created.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }



        /// <summary>
        /// Drops the command and the stored parameter, cleans up and releases the detail view
        /// model, then runs the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

            if (_param != null)
            {
                _param = null;
            }

            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }

            base.Cleanup();
        }
    }
}
