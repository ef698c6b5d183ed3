/*
 * Dialog that records why a fuel correction is removed from CII consideration. Refresh reads the
 * correction from the parameter's SharedObject and decides view-only mode from a security
 * permission or the parameter. It copies the ids and any existing reason and author, then loads
 * the vessel header and the current user in parallel. Editing Reason marks the dialog dirty
 * outside view mode, and SubmitCommand is enabled only while the navigation context is dirty.
 * Submit validates that Reason is not blank and sends the request with ConsiderForCII set to
 * false. It then reports the result, closes the dialog and broadcasts a RefreshCIICorrection
 * message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Start
{
    public class RemoveFromCIIReasonDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Ids copied from SharedObject in Refresh and sent by RemoveCIIAsync.
        /// </summary>
        string _vesselId;
        string _fcaId;
        string _fcdId;
        VesselHeaderDetailViewModel _vesselHeaderDetail;

        #region Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        string _reason;
        public string Reason
        {
            get { return _reason; }
            set
            {
                // Set returns true only when the value changes, so assigning the same text neither
                // dirties the dialog nor re-evaluates the command.
                if (Set(() => Reason, ref _reason, value))
                {
                    // In view mode edits never set the dirty flag, so Submit stays disabled.
                    if (!IsViewMode)
                        AddIsDirty();

                    RaiseCommandChanges();
                }
            }
        }

        bool _isViewMode;
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        PosEventFuelCorrectionDetailViewModel _sharedObject;
        public PosEventFuelCorrectionDetailViewModel SharedObject
        {
            get { return _sharedObject; }
            set { Set(() => SharedObject, ref _sharedObject, value); }
        }

        string _userName;
        public string UserName
        {
            get { return _userName; }
            set { Set(() => UserName, ref _userName, value); }
        }

        string _userRole;
        public string UserRole
        {
            get { return _userRole; }
            set { Set(() => UserRole, ref _userRole, value); }
        }

        DateTime _updatedDate;
        public DateTime UpdatedDate
        {
            get { return _updatedDate; }
            set { Set(() => UpdatedDate, ref _updatedDate, value); }
        }

        #endregion Properties

        #region Commands

        RelayCommand _submitCommand;
        public RelayCommand SubmitCommand
        {
            get { return _submitCommand ?? (_submitCommand = new RelayCommand(Submit, CanSubmit)); }
        }

        #endregion Commands

        #region Constructor

        /// <summary>
        /// Registers the blank-Reason rule once, at construction.
        /// </summary>
        public RemoveFromCIIReasonDialogViewModel()
            : base("Reason", "Reason", null)
        {
            // Add Validation
            AddValidation();
        }

        #endregion Constructor

        /// <summary>
        /// Does nothing unless the parameter is a VoyageListParameter with a SharedObject. A
        /// SharedObject of another type leaves SharedObject null and the ids unset, but the header
        /// and user loads still run.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            // Get Navigation Parameter
            var param = parameter != null ? parameter as VoyageListParameter : null;
            if (param != null && param.SharedObject != null)
            {
                SharedObject = param.SharedObject as PosEventFuelCorrectionDetailViewModel;
                // View-only when the user lacks this security key's permission, or when the
                // parameter asks for it.
                IsViewMode = !VMService.ModuleService.GetSecurityKey("VoyageReporting", "7175F818-994C-4B0D-8633-662A9282BCD3").Permission || param.IsViewMode;

                if (SharedObject != null)
                {
                    _vesselId = SharedObject.VesId;
                    _fcaId = SharedObject.FcaId;
                    _fcdId = SharedObject.FcdId;
                    if (!string.IsNullOrWhiteSpace(SharedObject.RemoveFromCorrectionReason))
                    {
                        Reason = SharedObject.RemoveFromCorrectionReason;
                        UserName = SharedObject.UserName;
                        UserRole = SharedObject.UserRole;
                        UpdatedDate = SharedObject.UpdatedDate;

                        // Loading an existing reason sets the dirty flag through Reason, so it is
                        // cleared here to keep Submit disabled until the user edits.
                        RemoveIsDirty();
                    }
                }

                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                // Refresh Details
                await Task.WhenAll(new Task[]
                {
                    GetVesselHeaderDetail(),
                    GetUserRoleAndName(token)
                });
            }
        }

        /// <summary>
        /// Re-evaluates SubmitCommand's CanExecute along with the base commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_submitCommand != null)
                _submitCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Fills in the current user only when no reason exists yet, so an existing reason keeps
        /// its original author and date.
        /// </summary>
        async Task GetUserRoleAndName(CancellationToken token)
        {
            AddIsBusy();
            User user = null;
            try
            {
                user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (user != null && string.IsNullOrWhiteSpace(Reason))
            {
                UserRole = user.PrimaryRole.RoleDescription;
                UserName = user.UserDisplayName;
                // Local time, not UTC.
                UpdatedDate = DateTime.Now;
            }
        }

        void AddValidation()
        {
            // An empty message means the rule passes.
            AddPropertyValidation(() => Reason, () => string.IsNullOrWhiteSpace(Reason) ? "Remarks cannot be blank." : string.Empty);
        }

        /// <summary>
        /// Creates the header view model on first use and reuses it on later refreshes, pointing it
        /// at the current vessel id.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
                VesselHeaderDetail = new VesselHeaderDetailViewModel(this.NavigationContext, ID);

            VesselHeaderDetail.VesselId = _vesselId;

            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        private bool CanSubmit()
        {
            // Enabled only after a real edit has set the navigation context dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// If validation fails, no request is sent and the dialog stays open.
        /// </summary>
        private void Submit()
        {
            //Step 1 : Validate
            if (this.Validate())
            {
                _ = RemoveCIIAsync();
            }
        }

        /// <summary>
        /// Cancellation and every other exception are swallowed, so the alert and close below
        /// always run.
        /// </summary>
        async Task RemoveCIIAsync()
        {
            //Step 2 - Save To DB
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            UpdateResponse<bool> response = null;
            var request = new ConsiderForCIICorrectionRequest()
            {
                FcaId = _fcaId,
                FcdId = _fcdId,
                VesselId = _vesselId,
                ConsiderForCII = false,
                RemoveFromCorrectionReason = Reason
            };

            AddIsBusy();
            try
            {
                response = await VMService.DataService.SSMarineVoyageReportingAPI.SetConsiderForCIICorrection(request, token);
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            finally { RemoveIsBusy(); }

            // A cancelled or failed call leaves response null and is reported as a failure.
            if (response != null && response.Result)
                VMService.DialogService.AlertOnUI(MessageType.Success, "CII Correction updated successfully");
            else
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Failed to update CII Correction");

            // Closes the dialog and sends the refresh message on both success and failure.
            CloseAfterSave();
            Messenger.Default.Send(true, "RefreshCIICorrection");
        }

        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            base.Cleanup();
        }
    }
}
