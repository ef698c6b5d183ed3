/*
 * Drives the review screen for an escalated management-of-change task and lets the reviewer
 * approve or reject it. RefreshAsync first reads the ManagementOfChangeParameter, then loads the
 * escalation detail and the vessel header at the same time, and only then builds the two tabs
 * around the loaded MOCTaskEscalationViewModel. Approve and Reject stamp the escalation status and
 * every saved task's status on that shared detail, validate, and send its Entity through
 * UpdateMocTaskEscalationStatus. A non-null response triggers a success alert and two messenger
 * notifications, clears dirty state and closes the screen. Both commands are enabled only while
 * the navigation context is dirty, and every property change on the detail re-evaluates them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.Contracts;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.ManagementOfChange;
using System.Security.AccessControl;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Escalate
{
    /// <summary>
    /// ViewModel of navigation content of review escalation
    /// </summary>
    public class ReviewEscalateNavigationViewModel : BaseNavigationViewModel
    {
        #region "Member Variables"

        /// <summary>
        /// Set by ExtractParameters. It supplies the MOC id, role, vessel and parent id used for
        /// loading, for building the tabs and for the messages sent after a save.
        /// </summary>
        private ManagementOfChangeParameter _parameter;
        /// <summary>
        /// Created once by InitialiseTabs and reused on later refreshes. Validate also checks it.
        /// </summary>
        private ReviewEscalateDetailsTabViewModel _detailsTab;
        private ReviewTaskDetailsTabViewModel _taskDetailsTab;

        /// <summary>
        /// Assigned only when the selected vessel has a non-blank identifier, so otherwise it keeps
        /// its earlier value. It is handed to the vessel header before each header refresh.
        /// </summary>
        private string _vesselId;

        #region COMMANDS

        private RelayCommand _approveCommand;

        private RelayCommand _rejectCommand;

        private RelayCommand _cancelCommand;

        #endregion

        /// <summary>
        /// Replaced by every GetMocDetailsAsync call. Approve and Reject change this object, and
        /// its Entity is what gets sent to the service.
        /// </summary>
        private MOCTaskEscalationViewModel _managementOfChangeDetail;

        private TabCollectionViewModel _items;

        private VesselHeaderDetailViewModel _vesselHeaderDetail;

        #endregion

        #region Bindings

        /// <summary>
        /// Gets the approve command.
        /// </summary>
        public RelayCommand ApproveCommand
        {
            get
            {
                // Created on first access. Approve and Reject share CanApproveReject, so they are
                // always enabled or disabled together.
                return _approveCommand ?? (_approveCommand = new RelayCommand(Approve, CanApproveReject));
            }
        }

        /// <summary>
        /// Gets the reject command.
        /// </summary>
        public RelayCommand RejectCommand
        {
            get
            {
                return _rejectCommand ?? (_rejectCommand = new RelayCommand(Reject, CanApproveReject));
            }
        }

        /// <summary>
        /// Gets the cancel command.
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // No can-execute predicate is given, so Cancel stays enabled whatever the dirty
                // state.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        /// <summary>
        /// gets and sets the escalation details
        /// </summary>
        public MOCTaskEscalationViewModel ManagementOfChangeDetail
        {
            get
            {
                return _managementOfChangeDetail;
            }
            set
            {
                Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
            }
        }

        /// <summary>
        /// gets the tab items
        /// </summary>
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// gets and sets the vessel header details
        /// </summary>
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get
            {
                return _vesselHeaderDetail;
            }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }


        #endregion

        /// <summary>
        /// Initializes a new instance of the ReviewEscalateNavigationViewModel class.
        /// </summary>
        public ReviewEscalateNavigationViewModel()
            : base("Review", "Review", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            if (this.IsInDesignMode)
            {
                // Code runs in Blend --> create design time data.
            }
        }

        /// <summary>
        /// Close this instance.
        /// </summary>
        public override void Close()
        {
            // Clears the dirty flags on both the loaded detail and this instance before the base
            // close runs.
            ClearAllIsDirty();
            base.Close();
        }

        /// <summary>
        /// refreshed this instance.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            // Must come first: GetMocDetailsAsync builds its request from _parameter, and
            // GetVesselHeaderDetail reads _vesselId, both of which are set here.
            ExtractParameters(parameter);
            // The previous token is released and a fresh one created for this refresh. A cancelled
            // load is swallowed in GetMocDetailsAsync and ends in an empty detail.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // The two loads run concurrently. Tabs are built only after both finish, because the
            // tab constructors receive the loaded ManagementOfChangeDetail.
            await Task.WhenAll(GetMocDetailsAsync(token), GetVesselHeaderDetail());

            InitialiseTabs();

        }

        /// <summary>
        /// Raises the can execute changed on the commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-evaluates CanApproveReject. OnPropertyChanged calls this on every property change
            // of the detail.
            ApproveCommand?.RaiseCanExecuteChanged();
            RejectCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Ensure the data is valid before saving
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Both checks always run: the details tab is validated before base.Validate, so the &&
            // cannot skip it. Without a details tab, only base validation decides.
            bool flag = true;
            if (_detailsTab != null)
            {
                flag &= _detailsTab.Validate();
            }

            return base.Validate() && flag;
        }

        #region Reject MOC

        private void Reject()
        {
            // Rejection sets the Rejected status and clears any approval timestamp.
            ManagementOfChangeDetail.MoaIdStatus = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MocEscalationStatus.Rejected);
            ManagementOfChangeDetail.EscalationApprovedOn = null;

            // The task list to save becomes the entity's escalation task list. On reject, each of
            // its tasks is marked for rework.
            ManagementOfChangeDetail.Entity.EscalateTaskList = ManagementOfChangeDetail.SaveTaskList;

            if (ManagementOfChangeDetail.Entity.EscalateTaskList != null && ManagementOfChangeDetail.Entity.EscalateTaskList.Any())
            {
                ManagementOfChangeDetail.Entity.EscalateTaskList.ForEach(x => x.EscalationTaskStatusId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MocEscalationTaskStatus.Rework));
            }

            // When validation fails nothing is sent, but the status changes made above stay on the
            // detail.
            if (Validate())
            {
                // Not awaited: the command returns at once, and the outcome is handled entirely
                // inside ApproveRejectAsync.
                Task run = ApproveRejectAsync(false);
            }
        }

        #endregion

        #region Approve MOC

        private void Approve()
        {
            ManagementOfChangeDetail.MoaIdStatus = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MocEscalationStatus.Approved);
            // Current local time cut to whole seconds, e.g. 14:05:09.731 is stored as 14:05:09.
            ManagementOfChangeDetail.EscalationApprovedOn = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            ManagementOfChangeDetail.Entity.EscalateTaskList = ManagementOfChangeDetail.SaveTaskList;

            if (ManagementOfChangeDetail.Entity.EscalateTaskList != null && ManagementOfChangeDetail.Entity.EscalateTaskList.Any())
            {
                // On approval, every task in the saved list is marked closed.
                ManagementOfChangeDetail.Entity.EscalateTaskList.ForEach(x => x.EscalationTaskStatusId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(MocEscalationTaskStatus.Closed));
            }

            if (Validate())
            {
                Task run = ApproveRejectAsync(true);
            }
        }

        #endregion

        /// <summary>
        /// Sends the escalation update. The alert, the notifications and the close happen only when
        /// a response came back. On cancellation, response stays null and the screen stays open
        /// with its changes.
        /// </summary>
        private async Task ApproveRejectAsync(bool isApprove)
        {
            EvraTo.DataServices.Shared.Contracts.UpdateResponse<MOCTaskEscalation> response = null;

            ReleaseCurrentCancelationToken();
            CancellationToken token = GetCurrentCancellationToken();

            AddIsBusy();

            try
            {
                // Sends the whole Entity, including the status and task list set by Approve or
                // Reject.
                response = await VMService.DataService.VesselMOCServiceCoreAPI.UpdateMocTaskEscalationStatus(ManagementOfChangeDetail.Entity, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {

                // The alert wording follows isApprove.
                VMService.DialogService.AlertOnUI(MessageType.Success, isApprove ? "Escalation approved" : "Escalation rejected");

                // Sends the MOC id to recipients registered under the "ModIdStatusUpdated" token.
                Messenger.Default.Send<string>(_parameter.ModId, "ModIdStatusUpdated");

                // Uses the parent id from the parameter as the messenger token and sends true to
                // recipients registered with it.
                Messenger.Default.Send<bool>(true, _parameter.ParentId);

                // Dirty state is cleared on this navigation context and on its parent, when one
                // exists, before CloseAfterSave.
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                    if (NavigationContext.ParentNavigationContext != null)
                    {
                        NavigationContext.ParentNavigationContext.ClearIsDirty();
                    }
                }

                CloseAfterSave();
            }
        }

        private bool CanApproveReject()
        {
            // False when there is no navigation context, so the approve and reject buttons stay
            // disabled until the context reports changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void ExtractParameters(object parameter)
        {
            // Parameters of any other type are ignored, leaving _parameter and _vesselId from an
            // earlier refresh in place.
            if (parameter is ManagementOfChangeParameter)
            {
                _parameter = parameter as ManagementOfChangeParameter;
                if (_parameter != null && _parameter.SelectedVessel != null && !string.IsNullOrWhiteSpace(_parameter.SelectedVessel.Identifier))
                {
                    _vesselId = _parameter.SelectedVessel.Identifier;
                }
            }
        }

        #region "Create Tabs"

        /// <summary>
        /// Tab view models and the tab collection are built only on the first refresh. Later
        /// refreshes reuse them and pass the newly loaded detail through Items.Refresh.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_detailsTab == null)
            {
                _detailsTab = new ReviewEscalateDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _parameter.SelectedVessel.Identifier, _parameter.ModId);
            }

            if (_taskDetailsTab == null && _parameter != null && _parameter.SelectedVessel != null)
            {
                _taskDetailsTab = new ReviewTaskDetailsTabViewModel(NavigationContext, _managementOfChangeDetail, _parameter.SelectedVessel.DisplayText);
            }

            if (_items == null)
            {
                // Tab order is the details tab first, then the task details tab.
                Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
                {
                    _detailsTab, _taskDetailsTab
                });
            }
            Items.Refresh(_managementOfChangeDetail);
        }

        #endregion

        /// <summary>
        /// Cancel event
        /// </summary>
        private void Cancel()
        {
            ClearAllIsDirty();
            Close();
        }

        /// <summary>
        /// Gets the data
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetMocDetailsAsync(CancellationToken token)
        {
            // Stays null if the request is cancelled, which leads to the empty-detail branch
            // below.
            MOCTaskEscalation _escalateDetails = null;

            MOCEscalationReviewRequest request = new MOCEscalationReviewRequest
            {
                ModId = _parameter.ModId,
                VesselId = _parameter.SelectedVessel.Identifier,
                RoleIdentifier = _parameter.RoleId
            };

            AddIsBusy();

            try
            {
                _escalateDetails = await VMService.DataService.VesselMOCServiceCoreAPI.GetMocEscalationReviewDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_escalateDetails != null)
            {
                // The false flag is passed the same way in both branches. The empty detail below
                // gives the tabs and commands a non-null object even when nothing was loaded.
                ManagementOfChangeDetail = new MOCTaskEscalationViewModel(_escalateDetails, NavigationContext, false);
            }
            else
            {
                ManagementOfChangeDetail = new MOCTaskEscalationViewModel(NavigationContext, false);
            }

            ManagementOfChangeDetail.SetStartMarkDirty();

            // Every detail property change re-raises can-execute on the commands. Cleanup removes
            // this handler.
            ManagementOfChangeDetail.PropertyChanged += OnPropertyChanged;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs arg)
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

        /// <summary>
        /// Get Vessel header
        /// </summary>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                // Created once, tied to this instance's ID, and reused on later refreshes.
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, this.ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;

            // The busy counter is raised around the header refresh, alongside the one raised by
            // GetMocDetailsAsync.
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Unsubscribes from the detail, cleans up the detail, tabs, tab collection and vessel
        /// header, and drops references before base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (ManagementOfChangeDetail != null)
            {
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

            base.Cleanup();
        }
    }
}
