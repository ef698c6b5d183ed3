/*
 * A dialog view model deletes, restores, activates or deactivates a vessel certificate, depending
 * on flags passed to RefreshAsync, and it requires a non-blank comment. RefreshAsync reads the ids
 * and mode flags from a dictionary, sets the title and button text, and loads the certificate for
 * display. Save validates the comment and dispatches to one of three service calls. Each call
 * trims the comment, swaps the cancellation token and shows busy while waiting. On a true result
 * it alerts the user and sends a message keyed by the parent id. The Save command is enabled only
 * while the view model is dirty, which editing Comments sets.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    public class DeleteCerificateNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// Null selects delete or restore; true or false selects activate or deactivate and takes
        /// priority over _isRestore in both Save and RefreshAsync.
        /// </summary>
        private bool? _isActivate;
        /// <summary>
        /// Used to load the displayed certificate, for deletion, and as ScrId when changing active
        /// status.
        /// </summary>
        private string _vesselCertificateId;
        private string _vesselId;
        private int? _certExtensionNumber;
        /// <summary>
        /// Used only by the restore request, together with _certExtensionNumber.
        /// </summary>
        private string _certificateId;
        private string _parentId;
        private bool _isRestore;
        #endregion

        #region Properties
        public string SaveButtonText
        {
            get { return _saveButtonText; }
            set { Set(() => SaveButtonText, ref _saveButtonText, value); }
        }
        public CertificateDetailViewModel CertificateDetail
        {
            get { return _certificateDetail; }
            set { Set(() => CertificateDetail, ref _certificateDetail, value); }
        }
        #region Deletion Attributes
        public string Comments
        {
            get { return _comments; }
            set
            {
                // Set returns true only when the value actually changed; only then is the dialog
                // marked dirty and CanSave re-evaluated.
                if (Set(() => Comments, ref _comments, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }
        #endregion
        #endregion

        #region Fields
        private string _saveButtonText;
        private CertificateDetailViewModel _certificateDetail;
        #region Deletion Properties
        private string _comments;
        #endregion
        #endregion Fields

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }
        #endregion

        #region Constructor
        /// <summary>
        /// The design-mode branch fills in sample data for the designer; the validation rule is
        /// registered in every mode.
        /// </summary>
        public DeleteCerificateNavigationViewModel() : base("Delete Certificate", "Delete certificate")
        {
            if (IsInDesignMode)
            {
                HookContext(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext());
                Comments = "Test Comments for Cancle Order.";
                SaveButtonText = "Delete";
                CertificateDetail = new CertificateDetailViewModel(new CertificateDetail()
                {
                    CertificateName = "International Oil Poultion Prevention Certificate(IOPP certificate)  tests teststeststeststeststeststeststests teststeststeststests teststeststests teststests",
                    Annotation = "Test1",
                    Type = "Renewal",
                    IssueDate = new DateTime(2018, 01, 25),
                    ExpiryDate = new DateTime(2020, 01, 24),
                    IssuedBy = "Jane Sample",
                }, base.NavigationContext);
            }
            CreateValidations();
        }
        #endregion

        private async Task GetVesselCertificateDetails(string certificateId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(certificateId))
            {
                AddIsBusy();
                try
                {
                    // On cancellation CertificateDetail keeps its previous value; the finally
                    // block keeps each AddIsBusy paired with a RemoveIsBusy.
                    CertificateDetail = new CertificateDetailViewModel(await base.VMService.DataService.VesselServiceCoreAPI.GetVesselCertificateById(certificateId, token), base.NavigationContext);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #region Create Validations
        private void CreateValidations()
        {
            // An empty string means valid; any other value is the message shown for Comments.
            AddPropertyValidation(() => Comments, () => string.IsNullOrWhiteSpace(this.Comments) ? "Comments cannot be blank." : string.Empty);
        }
        #endregion

        #region Command Impl
        private void Save()
        {
            // Dispatch: _isActivate null and _isRestore false deletes; _isActivate null and
            // _isRestore true restores; _isActivate set updates the status to that value. The
            // returned tasks are discarded.
            if (Validate())
            {
                if (!_isActivate.HasValue)
                {
                    if (_isRestore)
                        _ = RestoreCertificate();
                    else
                        _ = DeleteCertificate();
                }
                else
                    _ = UpdateCertificate(_isActivate.Value);
            }
        }
        private async Task UpdateCertificate(bool isActive)
        {
            // Trimming goes through the Comments setter, so a change here also marks the dialog
            // dirty and re-raises command state.
            TrimComments();

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            UpdateResponse<bool> response = null;
            try
            {
                // ScrId takes the vessel certificate id, and Remark carries the trimmed comment.
                response = await base.VMService.DataService.VesselServiceCoreAPI.UpdateCertificateActiveStatus(new EvraTo.Framework.Common.Model.VesselDetails.UpdateCertificateActiveStatusRequest()
                {
                    IsActive = isActive,
                    VesselId = _vesselId,
                    ScrId = _vesselCertificateId,
                    Remark = this.Comments
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Here the dirty flag is cleared and the dialog closed only on a true result; if the
            // call fails or is cancelled, the dialog stays open and keeps the comment.
            if (response != null && response.Result)
            {
                this.ClearIsDirty();
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information,
                    isActive ? "Certificate activated successfully." : "Certificate deactivated successfully.");

                Messenger.Default.Send<bool>(true, _parentId);
                this.CloseAfterSave();
            }
        }
        private void TrimComments()
        {
            if (!string.IsNullOrWhiteSpace(this.Comments))
                Comments = Comments.Trim();
        }

        //IsActivate == null
        //IsRestore == false
        private async Task DeleteCertificate()
        {
            TrimComments();

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            UpdateResponse<bool> response = null;
            try
            {
                response = await base.VMService.DataService.VesselServiceCoreAPI.DeleteVesselCertificate(new DeleteVesselCertificateRequest()
                {
                    CertificateId = _vesselCertificateId,
                    Remarks = this.Comments
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // Unlike status updates, delete clears the dirty flag and closes the dialog whatever
            // the outcome; the alert and parent message happen only on a true result.
            this.ClearIsDirty();
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Certificate deleted successfully.");
                // The message is sent with _parentId as its token, so only recipients registered
                // for a bool under that token receive it.
                Messenger.Default.Send<bool>(true, _parentId);
            }
            this.CloseAfterSave();
        }


        //IsActivate == null
        //IsRestore == true
        private async Task RestoreCertificate()
        {
            TrimComments();

            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            UpdateResponse<bool> response = null;
            try
            {
                // Restore identifies the certificate by _certificateId and extension number, not
                // by the vessel certificate id used for delete.
                response = await base.VMService.DataService.VesselServiceCoreAPI.RestoreVesselCertificate(new RestoreVesselCertificateRequest()
                {
                    VesselId = _vesselId,
                    CertificateId = _certificateId,
                    Remarks = this.Comments,
                    CertificateExtendedNumber = _certExtensionNumber
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            this.ClearIsDirty();
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Certificate restored successfully.");
                Messenger.Default.Send<bool>(true, _parentId);
            }
            this.CloseAfterSave();
        }
        private bool CanSave()
        {
            // Editing Comments makes the dialog dirty; a completed save clears it and disables the
            // button again.
            return IsDirty;
        }
        #endregion

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                // Makes the bound Save button query CanSave again.
                SaveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #region IContextAware Methods
        public override async Task RefreshAsync(object parameter)
        {
            // A null or non-dictionary parameter leaves the dialog unchanged and loads nothing.
            var param = parameter as Dictionary<string, object>;

            if (param != null)
            {
                // Every key read below must exist, or the indexer throws KeyNotFoundException;
                // Convert.ToString turns a null value into an empty string.
                _vesselCertificateId = Convert.ToString(param["VesselCertificateId"]);
                _vesselId = Convert.ToString(param["VesselId"]);
                // The "as" cast yields null when the stored value is null or not an int.
                _certExtensionNumber = param["CertificateExtendedNumber"] as int?;
                _certificateId = Convert.ToString(param["CertificateId"]);
                _parentId = Convert.ToString(param["ParentId"]);

                // A direct cast: the restore key must hold a bool, while the activate key may hold
                // null.
                _isRestore = (bool)param["RestoreCertificateKey"];
                _isActivate = (bool?)param["ActivateDeactivateCertificateKey"];

                // Example: restore true with activate false ends with title "Deactivate
                // Certificate" and button "Deactivate", because the activate branch runs last and
                // overrides both.
                this.SaveButtonText = _isRestore ? "Restore" : "Delete";

                if (_isRestore)
                    Title = "Restore Certificate";

                if (_isActivate != null)
                {
                    Title = _isActivate.Value ? "Activate Certificate" : "Deactivate Certificate";
                    this.SaveButtonText = _isActivate.Value ? "Activate" : "Deactivate";
                }

                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // Loads by _vesselCertificateId; a null or whitespace id skips the load and leaves
                // CertificateDetail as it was.
                await GetVesselCertificateDetails(_vesselCertificateId, token);
            }
        }
        #endregion
        public override void Cleanup()
        {
            //Internal Members
            if (CertificateDetail != null)
            {
                // The detail view model is cleaned up before the reference is dropped through the
                // property setter, which raises a change notification.
                CertificateDetail.Cleanup();
                CertificateDetail = null;
            }

            //Command Handlers
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }

            //Others
            base.Cleanup();
        }
    }
}
