/*
 * Drives the review screen where an escalated office MOC is approved or rejected. RefreshAsync
 * reads the navigation parameter, loads the escalation detail and the vessel header concurrently,
 * and only then builds or refreshes the details and task tabs around the loaded detail. Approve
 * and Reject stamp the escalation and every saved task with the matching status, then validate. If
 * validation passes, they send the entity to the service. On a non-null response, they broadcast
 * status messages, clear dirty flags on this and the parent context, and close. Both commands are
 * enabled only while the navigation context is dirty, and every property change on the detail
 * re-queries them.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ModuleNavigation.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start.Escalate
{
    public class OfficeReviewEscalateNavigationViewModel : BaseNavigationViewModel
    {
        #region member variables
        private OfficeManagementOfChangeParameter _parameter;
        private OfficeReviewEscalateDetailsTabViewModel _detailsTab;
        private OfficeReviewTaskDetailsTabViewModel _taskDetailsTab;
        private string _vesselId;
        private RelayCommand _approveCommand;
        private RelayCommand _rejectCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _navigateVesselCommand;
        #endregion

        #region public properties
        public RelayCommand ApproveCommand
        {
            get
            {
                // Created on first access; CanApproveReject gates both approve and reject.
                return _approveCommand ?? (_approveCommand = new RelayCommand(Approve, CanApproveReject));
            }
        }

        public RelayCommand RejectCommand
        {
            get
            {
                return _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject, CanApproveReject));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        public RelayCommand NavigateVesselCommand
        {
            get
            {
                return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
            }
        }

        private OfficeMOCTaskEscalationViewModel _managementOfChangeDetail;
        public OfficeMOCTaskEscalationViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        private VesselPreviewViewModel _vesselHeaderDetail;
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }
        #endregion

        #region constructor
        public OfficeReviewEscalateNavigationViewModel() : base("Review", "Review", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        #endregion

        /// <summary>
        /// Dirty flags on the detail and on this view model are cleared before the base close runs.
        /// </summary>
        public override void Close()
        {
            ClearAllIsDirty();
            base.Close();
        }

        /// <summary>
        /// The token is replaced before both loads start, and both loads receive the same token.
        /// </summary>
        public async override Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            //Fire off the tasks async then await for them all to complete.
            await Task.WhenAll(
                GetMocDetailsAsync(token),
                GetVesselHeaderDetail(token));

            // Runs only after both loads finish, because the tabs are built from the detail that
            // GetMocDetailsAsync assigns.
            InitialiseTabs();
        }

        public override void RaiseCommandChanges()
        {
            if (ApproveCommand != null)
            {
                ApproveCommand.RaiseCanExecuteChanged();
            }

            if (RejectCommand != null)
            {
                RejectCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            var isValid = true;
            if (_detailsTab != null)
            {
                // The non-short-circuit & makes every validator run even after one fails, so all
                // errors are shown together.
                isValid = _detailsTab.Validate() & isValid;
            }
            return base.Validate() & isValid;
        }

        private void Reject()
        {
            // Rejection clears EscalationApprovedOn, sets the escalation status to rejected, and
            // marks every saved task rejected.
            ManagementOfChangeDetail.MoaIdStatus = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MocEscalationStatus.EscalationRejected);
            ManagementOfChangeDetail.EscalationApprovedOn = null;
            // The entity's task list is replaced by SaveTaskList before statuses are stamped, so
            // only those tasks are sent.
            ManagementOfChangeDetail.Entity.EscalateTaskList = ManagementOfChangeDetail.SaveTaskList;
            if (ManagementOfChangeDetail.Entity.EscalateTaskList != null && ManagementOfChangeDetail.Entity.EscalateTaskList.Any())
            {
                ManagementOfChangeDetail.Entity.EscalateTaskList.ForEach(x => x.EscalationTaskStatusId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MocEscalationTaskStatus.Rejected));
            }
            // If validation fails, the status changes made above stay on the detail but nothing is
            // sent.
            if (Validate())
            {
                _ = ApproveRejectAsync(false);
            }
        }


        private void Approve()
        {
            ManagementOfChangeDetail.MoaIdStatus = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MocEscalationStatus.EscalationApproved);
            // Rebuilt from date and time parts to drop the fraction of a second; for example,
            // 14:05:09.734 is stored as 14:05:09.
            ManagementOfChangeDetail.EscalationApprovedOn = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            ManagementOfChangeDetail.Entity.EscalateTaskList = ManagementOfChangeDetail.SaveTaskList;
            if (ManagementOfChangeDetail.Entity.EscalateTaskList != null && ManagementOfChangeDetail.Entity.EscalateTaskList.Any())
            {
                ManagementOfChangeDetail.Entity.EscalateTaskList.ForEach(x => x.EscalationTaskStatusId = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MocEscalationTaskStatus.Approved));
            }
            if (Validate())
            {
                _ = ApproveRejectAsync(true);
            }
        }

        private async Task ApproveRejectAsync(bool isApprove)
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<OfficeMOCTaskEscalation> response = null;
            ReleaseCurrentCancelationToken();
            // Unlike RefreshAsync, this reads the current token rather than creating a new one.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.UpdateOfficeMocTaskEscalationStatus(ManagementOfChangeDetail.Entity, token);
            }
            catch (OperationCanceledException tce)
            {
                //Cancelled - Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null, so no alert, message or close happens.
            if (response != null)
            {
                VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, isApprove ? "Escalation approved" : "Escalation rejected");
                // Two broadcasts follow: the ModId under the "ModIdStatusUpdated" token, and true
                // under a token equal to the parameter's ParentId.
                Messenger.Default.Send(_parameter.ModId, "ModIdStatusUpdated");
                Messenger.Default.Send(true, _parameter.ParentId);
                
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                    if (NavigationContext.ParentNavigationContext != null)
                    {
                        NavigationContext.ParentNavigationContext.ClearIsDirty();
                    }

                }
                // Dirty flags are cleared first on this context and its parent, then the screen
                // closes.
                CloseAfterSave();
            }
        }

        private bool CanApproveReject()
        {
            // Returns false when there is no navigation context, so the commands stay disabled
            // until an edit marks the context dirty.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type is ignored, and _parameter and _vesselId keep their
            // previous values.
            if (parameter is OfficeManagementOfChangeParameter)
            {
                _parameter = parameter as OfficeManagementOfChangeParameter;
                if (_parameter != null && _parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(_parameter.SelectedVessel.Identifier))
                {
                    // Left unchanged when the vessel identifier is blank, so the vessel header
                    // load and vessel navigation skip their work.
                    _vesselId = _parameter.SelectedVessel.Identifier;
                }
            }
        }

        /// <summary>
        /// Each tab is created once and then reused. Every refresh passes the newly loaded detail
        /// to Items.Refresh.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_detailsTab == null)
            {
                // Reads _parameter.SelectedVessel.Identifier without the null checks applied to
                // the task tab below.
                _detailsTab = new OfficeReviewEscalateDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _parameter.SelectedVessel.Identifier, _parameter.ModId);
            }

            if (_taskDetailsTab == null && _parameter != null && _parameter.SelectedVessel != null)
            {
                _taskDetailsTab = new OfficeReviewTaskDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _parameter.SelectedVessel.DisplayText);
            }

            if (_items == null)
            {
                Items = new TabCollectionViewModel(NavigationContext, true,
                    _detailsTab, _taskDetailsTab);
            }
            Items.Refresh(_managementOfChangeDetail);
        }

        private void Cancel()
        {
            ClearAllIsDirty();
            Close();
        }

        private async Task GetMocDetailsAsync(System.Threading.CancellationToken token)
        {
            OfficeMOCTaskEscalation _escalateDetails = null;
            OfficeMOCEscalationReviewRequest request = new OfficeMOCEscalationReviewRequest()
            {
                ModId = _parameter.ModId,
                VesselId= _parameter.SelectedVessel.Identifier,
                RoleIdentifier=_parameter.RoleId,
            };
            AddIsBusy();
            try
            {
                _escalateDetails = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocEscalationReviewDetail(request, token);
            }
            catch (OperationCanceledException tce)
            {
                //Cancelled - Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            // A cancelled or empty response still produces an empty detail view model, so the tabs
            // and commands always have a detail object.
            if (_escalateDetails != null)
            {
                ManagementOfChangeDetail = new OfficeMOCTaskEscalationViewModel(_escalateDetails, NavigationContext, false);
            }
            else
            {
                ManagementOfChangeDetail = new OfficeMOCTaskEscalationViewModel(NavigationContext, false);
            }



            // SetStartMarkDirty runs before the handler is attached, and afterwards every property
            // change re-evaluates the approve and reject commands.
            ManagementOfChangeDetail.SetStartMarkDirty();
            ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;

        }

        private void OnPropertyChanged(Object sender, PropertyChangedEventArgs arg)
        {
            RaiseCommandChanges();
        }

        private void ClearAllIsDirty()
        {
            if (ManagementOfChangeDetail != null)
            {
                ManagementOfChangeDetail.ClearIsDirty();
            }
            ClearIsDirty();
        }

        private async Task GetVesselHeaderDetail(System.Threading.CancellationToken token)
        {
            VesselPreview vesselDetail = null;
            AddIsBusy();
            try
            {
                // A blank vessel id skips the call, and a placeholder header view model is created
                // below instead.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, token);
                }
            }
            catch (OperationCanceledException tce)
            {
                //Cancelled - Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselDetail != null)
            {
                VesselHeaderDetail = new VesselPreviewViewModel(vesselDetail, NavigationContext);
            }
            else
            {
                VesselHeaderDetail = new VesselPreviewViewModel(NavigationContext);
            }
        }

        private void NavigateVessel()
        {
            // Navigates to the vessel only when a vessel id was taken from the parameter;
            // otherwise the command does nothing.
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId, false, false);
            }
        }


        public override void Cleanup()
        {
            if (ManagementOfChangeDetail != null)
            {
                // The handler is detached before the detail is cleaned up and dropped, so later
                // changes no longer reach RaiseCommandChanges.
                ManagementOfChangeDetail.PropertyChanged -= OnPropertyChanged;
                ManagementOfChangeDetail.Cleanup();
                ManagementOfChangeDetail = null;
            }

            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }

            if (_taskDetailsTab != null)
            {
                _taskDetailsTab.Cleanup();
                _taskDetailsTab = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            if (ApproveCommand != null)
            {
                _approveCommand = null;
            }

            if (_cancelCommand != null)
            {
                _cancelCommand = null;
            }


            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            // The navigate command is dropped unconditionally, and the next access to
            // NavigateVesselCommand builds a new one.
            _navigateVesselCommand = null;
            base.Cleanup();
        }
    }
}
