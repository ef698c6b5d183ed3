/*
 * Drives a dashboard of management-of-change counts per vessel or fleet. The constructor starts
 * RefreshDashboard, which either loads the module's current vessel directly or builds a side menu
 * whose filter action reruns RefreshDashboardDetail. Both paths end in
 * GetVesselManagementOfChange, which fetches rows, wires each row's action back to GetSummaryData,
 * and then attaches sentinel scores. A tile click runs GetSummaryData and SetMOCDetail, which set
 * column flags, a caption, _parameter and the request of a summary collection shown through
 * DashboradDetails. Loads share one cancellation token slot that is released and recreated before
 * each load, and the record navigation commands read _vesselId, _vesselName and _parameter left by
 * the last tile click.
 */
namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    using GalaSoft.MvvmLight;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
    using EvraTo.Framework.Common.Model.Marine.Common;
    using EvraTo.Framework.Common.Model.Sentinel;
    using EvraTo.Framework.Common.Module.Model;
    using EvraTo.Framework.Common.Module.ViewModel.Data;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModel.ManagementOfChange;
    using EvraTo.Framework.Common.Module.ViewModel.SentinelDashboard;
    using EvraTo.Framework.Common.Module.ViewModel.Vessel;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.ViewModel.Menu;
    using EvraTo.Framework.ManagementOfChange.ViewModel.Data;

    /// <summary>
    /// MOC Dashboard view model.
    /// </summary>
    public class ManagementOfChangeDashboardViewModel : BaseViewModel
    {
        /// <summary>
        /// Previous vessel id.
        /// </summary>
        private string _prevVesselId;

        /// <summary>
        /// Selected vessel name.
        /// </summary>
        private string _selectedVesselName;

        /// <summary>
        /// MOC Start parameter.
        /// </summary>
        private ManagementOfChangeStartParameter _parameter;

        /// <summary>
        /// Whether it is vessel view.
        /// </summary>
        private bool _isVesselSelected;

        /// <summary>
        /// Total count.
        /// </summary>
        private int _vesselCount;

        /// <summary>
        /// User Menu Item.
        /// </summary>
        private UserMenuItem _selectedVessel;

        /// <summary>
        /// Next vessel position.
        /// </summary>
        private VesselPostionViewModel _vesselNextPosition;

        /// <summary>
        /// Vessel id.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Vessel name.
        /// </summary>
        private string _vesselName;

        /// <summary>
        /// Vessel management of change collection.
        /// </summary>
        private SpecialisedObservableCollection<ManagementOfChangeDashboardResponseViewModel> _vesselManagementOfChange;

        /// <summary>
        /// Selected vessel management of change.
        /// </summary>
        private ManagementOfChangeDashboardResponseViewModel _selectedVesselManagemntOfChange;

        /// <summary>
        /// Management of change site view model.
        /// </summary>
        private ManagementOfChangeSideViewModel _sideView;

        /// <summary>
        /// Month Count.
        /// </summary>
        private int _monthCount;

        /// <summary>
        /// Dashboard Details.
        /// </summary>
        private object _dashboardDetails;

        /// <summary>
        /// Extra filters.
        /// </summary>
        private MenuItem _extraFilter;

        /// <summary>
        /// Whether to show expired permit.
        /// </summary>
        private bool _showExpiredPermit;

        /// <summary>
        /// Whether to show open escalation.
        /// </summary>
        private bool _showOpenEscalation;

        /// <summary>
        /// Whether to show approved escalation.
        /// </summary>
        private bool _showApprovedEscalation;

        /// <summary>
        /// MOC Landing Summary Detail.
        /// </summary>
        private MOCStatisticSummaryDetailCollection _mocLandingSummaryDetail;

        /// <summary>
        /// Selected value.
        /// </summary>
        private string _selectedValue;

        /// <summary>
        /// Selected value count.
        /// </summary>
        private int _selectedValueCount;

        /// <summary>
        /// Is Escalataion.
        /// </summary>
        private bool _isEscalataion;

        /// <summary>
        /// Is Stakeholder Review.
        /// </summary>
        private bool _isStakeholderReview;

        /// <summary>
        /// Is Escalation status column visible.
        /// </summary>
        private bool _isEscalationStatusColumnVisible;

        /// <summary>
        /// Is Moc status column visible.
        /// </summary>
        private bool _isMocStatusColumnVisible;

        /// <summary>
        /// Is Count Column Visible.
        /// </summary>
        private bool _isCountColumnVisible;

        /// <summary>
        /// Is Moc Number Clickable.
        /// </summary>
        private bool _isMocNumberClickable;

        /// <summary>
        /// MOC Pending Escalation Review.
        /// </summary>
        private MOCEscalationsAwaitingApprovalViewModel _mocPendingEscalationReview;

        /// <summary>
        /// Relay command for vessel details.
        /// </summary>
        private RelayCommand<object> _vesselDetailsCommand;

        /// <summary>
        /// Relay command for navigate position list.
        /// </summary>
        private RelayCommand<object> _navigatePositionListCommand;

        /// <summary>
        /// Relay command for navigate to management of change details.
        /// </summary>
        private RelayCommand<object> _navigateManagementOfChangeDetailsCommand;

        /// <summary>
        /// Relay command for refresh.
        /// </summary>
        private RelayCommand _refreshCommand;

        /// <summary>
        /// Relay command for MOC Notification Id.
        /// </summary>
        private RelayCommand<MOCLandingDetailResponseViewModel> _navigateMOCBrowsePageIdCommand;

        /// <summary>
        /// Relay command for Expired Permit Id.
        /// </summary>
        private RelayCommand<MOCLandingDetailResponseViewModel> _navigateExpiredPermitsCommand;

        /// <summary>
        /// Relay command for Open order.
        /// </summary>
        private RelayCommand<MOCLandingDetailResponseViewModel> _navigateOpenOrdersCommand;

        /// <summary>
        /// Gets or sets a value indicating whether it is vessel view.
        /// </summary>
        public bool IsVesselSelected
        {
            get
            {
                return this._isVesselSelected;
            }

            set
            {
                // Set raises PropertyChanged only when the value differs. RefreshDashboardDetail
                // assigns this from whether the chosen menu entry has a non-blank identifier, or
                // sets it directly for the lookup and placeholder cases.
                this.Set(() => this.IsVesselSelected, ref this._isVesselSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating total count.
        /// </summary>
        public int VesselCount
        {
            get
            {
                return this._vesselCount;
            }

            set
            {
                // Set at the end of each GetVesselManagementOfChange run from the number of rows.
                // An empty or cancelled load gives 0, because the collection is then empty rather
                // than null.
                this.Set(() => this.VesselCount, ref this._vesselCount, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating user menu item.
        /// </summary>
        public UserMenuItem SelectedVessel
        {
            get
            {
                return this._selectedVessel;
            }

            set
            {
                // The header load, RefreshDashboardDetail and Cleanup assign through this
                // property. RefreshDashboard writes the backing field directly instead, so no
                // notification fires until the header load replaces it.
                this.Set(() => this.SelectedVessel, ref this._selectedVessel, value);
            }
        }

        /// <summary>
        /// Gets or sets the next vessel position.
        /// </summary>
        public VesselPostionViewModel VesselNextPosition
        {
            get
            {
                return this._vesselNextPosition;
            }

            set
            {
                // RemainingDaysStatus is computed from this value, so its notification is raised
                // only when Set reports an actual change. Assigning the same position again raises
                // neither notification.
                if (this.Set(() => this.VesselNextPosition, ref this._vesselNextPosition, value))
                {
                    this.RaisePropertyChanged(() => this.RemainingDaysStatus);
                }
            }
        }

        /// <summary>
        /// Gets remain days status.
        /// </summary>
        public string RemainingDaysStatus
        {
            get
            {
                // With no position, or a position without an entity, the status text is empty.
                if (this.VesselNextPosition != null && this.VesselNextPosition.Entity != null)
                {
                    // Zero or negative days reads as Arrived, and exactly one day uses the
                    // singular form. For example, 0 gives "Arrived", 1 gives "1 Day to go" and 4
                    // gives "4 Days to go".
                    return this.VesselNextPosition.Entity.RemainingDaysforArrival <= 0 ? "Arrived" : this.VesselNextPosition.Entity.RemainingDaysforArrival == 1 ? string.Format("{0} Day to go", this.VesselNextPosition.Entity.RemainingDaysforArrival) : string.Format("{0} Days to go", this.VesselNextPosition.Entity.RemainingDaysforArrival);
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets vessel id.
        /// </summary>
        public string VesselId
        {
            get
            {
                return this._vesselId;
            }

            set
            {
                // Shares the _vesselId field with RefreshDashboard, RefreshDashboardDetail and
                // GetSummaryData. Those methods write the field directly, so this property raises
                // no notification when they change it.
                this.Set(() => this.VesselId, ref this._vesselId, value);
            }
        }

        /// <summary>
        /// Gets or sets vessel name.
        /// </summary>
        public string VesselName
        {
            get
            {
                return this._vesselName;
            }

            set
            {
                // Shares the _vesselName field with SetMOCDetail, which writes it directly and so
                // raises no notification for this property.
                this.Set(() => this.VesselName, ref this._vesselName, value);
            }
        }

        /// <summary>
        /// Gets or sets vessel manageement of change.
        /// </summary>
        public SpecialisedObservableCollection<ManagementOfChangeDashboardResponseViewModel> VesselManagementOfChange
        {
            get
            {
                return this._vesselManagementOfChange;
            }

            set
            {
                // GetVesselManagementOfChange replaces the whole collection on every load rather
                // than updating it in place, so bindings see a new instance each time. After any
                // completed load it is non-null, possibly empty.
                this.Set(() => this.VesselManagementOfChange, ref this._vesselManagementOfChange, value);
            }
        }

        /// <summary>
        /// Gets or sets selected vessel mangement of change.
        /// </summary>
        public ManagementOfChangeDashboardResponseViewModel SelectedVesselManagemntOfChange
        {
            get
            {
                return this._selectedVesselManagemntOfChange;
            }

            set
            {
                // When the value changes, the assigned value is not kept as-is. Instead the rows
                // are resynchronised to _prevVesselId, the vessel whose tile was last opened by
                // GetSummaryData.
                if (this.Set(() => this.SelectedVesselManagemntOfChange, ref this._selectedVesselManagemntOfChange, value))
                {
                    if (this.VesselManagementOfChange != null && this.VesselManagementOfChange.Any())
                    {
                        // ToList takes a snapshot so every row's IsSelected is cleared before at
                        // most one row is marked again.
                        this.VesselManagementOfChange.ToList().ForEach(x => x.IsSelected = false);
                        if (!string.IsNullOrWhiteSpace(this._prevVesselId))
                        {
                            // FirstOrDefault picks the first row of the remembered vessel. If no
                            // row matches, all rows stay cleared while the field keeps the value
                            // Set just stored.
                            var item = this.VesselManagementOfChange.Where(x => x.VesselId == this._prevVesselId).FirstOrDefault();
                            if (item != null)
                            {
                                item.IsSelected = true;
                                // The backing field is written and the notification raised by
                                // hand, so this setter does not run again and loop.
                                this._selectedVesselManagemntOfChange = item;
                                this.RaisePropertyChanged(() => this.SelectedVesselManagemntOfChange);
                            }
                        }
                        else
                        {
                            // With no remembered vessel, any assigned row is discarded. For
                            // example, assigning a row while _prevVesselId is empty still ends
                            // with a null selection.
                            this._selectedVesselManagemntOfChange = null;
                            this.RaisePropertyChanged(() => this.SelectedVesselManagemntOfChange);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get or set site view.
        /// </summary>
        public ManagementOfChangeSideViewModel SideView
        {
            get
            {
                return this._sideView;
            }

            set
            {
                // RefreshDashboard creates this side menu once in non-vessel views. Its filter
                // action calls back into RefreshDashboardDetail, and Cleanup releases it.
                this.Set(() => this.SideView, ref this._sideView, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating Month Count.
        /// </summary>
        public int MonthCount
        {
            get
            {
                return this._monthCount;
            }

            set
            {
                // Used as the month window in closed-tile captions. RefreshDashboard fills it from
                // global settings and falls back to 3 when the setting is 0.
                this.Set(() => this.MonthCount, ref this._monthCount, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating Dashboard Details.
        /// </summary>
        public object DashboradDetails
        {
            get
            {
                return this._dashboardDetails;
            }

            set
            {
                // Holds the detail panel content. SetMOCDetail points it at
                // MocLandingSummaryDetail, and GetVesselManagementOfChange clears it to null after
                // every reload because an open tile belongs to the old rows.
                this.Set(() => this.DashboradDetails, ref this._dashboardDetails, value);
            }
        }

        /// <summary>
        /// Gets extra filter.
        /// </summary>
        public MenuItem ExtraFilter
        {
            get
            {
                // Built on first read. In vessel view GetExtraFiltersMenus returns null, so the
                // field stays null and the builder runs again on every read.
                return this._extraFilter ?? (this._extraFilter = this.GetExtraFiltersMenus());
            }
        }

        /// <summary>
        /// Gets or sets MOC Landing Summary details.
        /// </summary>
        public MOCStatisticSummaryDetailCollection MocLandingSummaryDetail
        {
            get
            {
                return this._mocLandingSummaryDetail;
            }

            set
            {
                // Most SetMOCDetail branches reuse one instance and only swap its InputRequest.
                // The stakeholder branch always assigns a new instance.
                this.Set(() => this.MocLandingSummaryDetail, ref this._mocLandingSummaryDetail, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating Selected value.
        /// </summary>
        public string SelectedValue
        {
            get
            {
                return this._selectedValue;
            }

            set
            {
                // Caption of the tile last opened, taken from the MOCLandingType description.
                // Closed-type descriptions are formatted with MonthCount first.
                this.Set(() => this.SelectedValue, ref this._selectedValue, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating Selected value count.
        /// </summary>
        public int SelectedValueCount
        {
            get
            {
                return this._selectedValueCount;
            }

            set
            {
                // Copied from the clicked tile's ValueData, so it shows the count the tile
                // displayed rather than a recount of the loaded detail.
                this.Set(() => this.SelectedValueCount, ref this._selectedValueCount, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the menu is escalation.
        /// </summary>
        public bool IsEscalataion
        {
            get
            {
                return this._isEscalataion;
            }

            set
            {
                // SetMOCDetail resets this to false on every tile click. Only the open and
                // approved escalation tiles set it back to true.
                this.Set(() => this.IsEscalataion, ref this._isEscalataion, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the menu is stakeholder review.
        /// </summary>
        public bool IsStakeholderReview
        {
            get
            {
                return this._isStakeholderReview;
            }

            set
            {
                // SetMOCDetail resets this on every click. Only the final-approval-pending and
                // stakeholder-pending tiles turn it on.
                this.Set(() => this.IsStakeholderReview, ref this._isStakeholderReview, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the escalation status column is visible.
        /// </summary>
        public bool IsEscalationStatusColumnVisible
        {
            get
            {
                return this._isEscalationStatusColumnVisible;
            }

            set
            {
                // Turned on only for the pending-approval and final-approval-pending change tiles,
                // after being reset on every click.
                this.Set(() => this.IsEscalationStatusColumnVisible, ref this._isEscalationStatusColumnVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the moc status column is visible.
        /// </summary>
        public bool IsMocStatusColumnVisible
        {
            get
            {
                return this._isMocStatusColumnVisible;
            }

            set
            {
                // Turned on for the expired-permit, escalation and stakeholder tiles, whose lists
                // span several statuses.
                this.Set(() => this.IsMocStatusColumnVisible, ref this._isMocStatusColumnVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the count column is visible.
        /// </summary>
        public bool IsCountColumnVisible
        {
            get
            {
                return this._isCountColumnVisible;
            }

            set
            {
                // Each tile click defaults this to true. The closed, escalation and stakeholder
                // tiles then hide it.
                this.Set(() => this.IsCountColumnVisible, ref this._isCountColumnVisible, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Moc Number is clickable.
        /// </summary>
        public bool IsMocNumberClickable
        {
            get
            {
                return this._isMocNumberClickable;
            }

            set
            {
                // Every SetMOCDetail call sets this to true before it chooses a branch.
                this.Set(() => this.IsMocNumberClickable, ref this._isMocNumberClickable, value);
            }
        }

        /// <summary>
        /// Gets or sets MOC Pending Escalation Review.
        /// </summary>
        public MOCEscalationsAwaitingApprovalViewModel MocPendingEscalationReview
        {
            get
            {
                return this._mocPendingEscalationReview;
            }

            set
            {
                // Recreated on every RefreshDashboard run and refreshed separately by
                // RefreshMOCDashBoardDetail when the user refreshes.
                this.Set(() => this.MocPendingEscalationReview, ref this._mocPendingEscalationReview, value);
            }
        }

        /// <summary>
        /// Gets navigate vessel details command.
        /// </summary>
        public RelayCommand<object> VesselDetailsCommand
        {
            get
            {
                // Each command is built on first read and then cached. Cleanup nulls this field,
                // so a read after Cleanup builds a fresh command.
                return this._vesselDetailsCommand ?? (this._vesselDetailsCommand = new RelayCommand<object>(this.NavigateVesselDetails));
            }
        }

        /// <summary>
        /// Gets position list command.
        /// </summary>
        public RelayCommand<object> NavigatePositionListCommand
        {
            get
            {
                // Expects a dashboard row as its parameter. NavigatePositionList ignores any other
                // object.
                return this._navigatePositionListCommand ?? (this._navigatePositionListCommand = new RelayCommand<object>(this.NavigatePositionList));
            }
        }

        /// <summary>
        /// Gets management of change details command.
        /// </summary>
        public RelayCommand<object> NavigateManagementOfChangeDetailsCommand
        {
            get
            {
                // The command parameter is handed on unchanged as the navigation dictionary.
                return this._navigateManagementOfChangeDetailsCommand ?? (this._navigateManagementOfChangeDetailsCommand = new RelayCommand<object>(this.NavigateManagementOfChangeDetails));
            }
        }

        /// <summary>
        /// Gets the refresh dashboard command.
        /// </summary>
        public RelayCommand RefreshCommand
        {
            get
            {
                // Refresh reloads both the pending-escalation panel and the dashboard rows.
                return this._refreshCommand ?? (this._refreshCommand = new RelayCommand(this.RefreshMOCDashBoardDetail));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating Navigate MOC Browse Command.
        /// </summary>
        public RelayCommand<MOCLandingDetailResponseViewModel> NavigateMOCBrowsePageIdCommand
        {
            get
            {
                // This command and the two below do nothing until a tile has been opened, because
                // they require _parameter, which only SetMOCDetail sets.
                return this._navigateMOCBrowsePageIdCommand ?? (this._navigateMOCBrowsePageIdCommand = new RelayCommand<MOCLandingDetailResponseViewModel>(this.NavigateMOCBrowsePageId));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating Navigate Expired Permit Command.
        /// </summary>
        public RelayCommand<MOCLandingDetailResponseViewModel> NavigateExpiredPermitsCommand
        {
            get
            {
                // Opens the record with the task tab selected and the expired-permit filter
                // applied.
                return this._navigateExpiredPermitsCommand ?? (this._navigateExpiredPermitsCommand = new RelayCommand<MOCLandingDetailResponseViewModel>(this.NavigateExpiredPermitDetail));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating Navigate Open Order Command.
        /// </summary>
        public RelayCommand<MOCLandingDetailResponseViewModel> NavigateOpenOrdersCommand
        {
            get
            {
                // Opens the record with the task tab selected and the requisition-required filter
                // applied.
                return this._navigateOpenOrdersCommand ?? (this._navigateOpenOrdersCommand = new RelayCommand<MOCLandingDetailResponseViewModel>(this.NavigateOpenOrdersDetail));
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ManagementOfChangeDashboardViewModel" /> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public ManagementOfChangeDashboardViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
            // The discard starts the load without awaiting it. The constructor therefore returns
            // before data arrives, properties fill in later through change notifications, and
            // exceptions from the task are not observed here.
            _ = this.RefreshDashboard();
        }

        /// <summary>
        /// Get vessel main details.
        /// </summary>
        /// <param name="vesselId">Vessel id.</param>
        /// <param name="cancelToken">Cancel token.</param>
        /// <returns>Task.</returns>
        private async Task GetVesselHeaderDetail(string vesselId, CancellationToken cancelToken)
        {
            DataServices.Shared.Contracts.Vessel.VesselPreview result = null;

            // A cancelled request is swallowed and leaves result null. That still produces a
            // SelectedVessel, only without a display name, while other exceptions reach the
            // awaiting caller.
            try
            {
                result = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            if (result != null)
            {
                // The identifier comes from the module's current vessel details, not from the
                // vesselId argument, and is null when those details are missing.
                this.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, DisplayText = result.Name, Identifier = this.VMService.ModuleService.VesselDetails != null ? this.VMService.ModuleService.VesselDetails.VesselId : null };
            }
            else
            {
                this.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this.VMService.ModuleService.VesselDetails != null ? this.VMService.ModuleService.VesselDetails.VesselId : null };
            }
        }

        /// <summary>
        /// Refresh Dashboard Details.
        /// </summary>
        private void RefreshDashboardDetail()
        {
            // The shared token is replaced before any branch starts a load, so the load started
            // below runs under this fresh token.
            this.ReleaseCurrentCancelationToken();
            var canceltoken = this.CreateCurrentCancelationToken();

            // If SideView is null, or no branch below matches, nothing is selected or loaded.
            if (this.SideView != null)
            {
                // The tree exists but no menu item is chosen yet. A Responsibilities placeholder
                // of type NoResult is shown, and rows load without a vessel.
                if (this.SideView.Vessels != null && this.SideView.SelectedMenuItem == null)
                {
                    this.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.NoResult, DisplayText = "Responsibilities" };
                    this.IsVesselSelected = false;
                    _ = this.GetVesselManagementOfChange(canceltoken);
                }
                else if (this.SideView.Vessels != null && this.SideView.Vessels.SelectedItem != null && this.SideView.Vessels.SelectedItem.Entity != null && !this.SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Management) && !this.SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Fleets) && !this.SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.WatchList) && !this.SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.SearchResult))
                {
                    // Reached when the tree's selected entry is not a Management, Fleets,
                    // WatchList or SearchResult group. This branch is tested before the menu-item
                    // branch, so it wins even when a menu item is also chosen.
                    this.SideView.IsVesselsOpen = false;
                    // A lookup selection takes precedence over the tree entry. Its display text
                    // joins vessel name and accounting company with " - ", for example "Alpha -
                    // 12".
                    if (this.SideView.VesselLookup.SelectedItem != null)
                    {
                        this.SelectedVessel = new UserMenuItem() { DisplayText = this.SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + this.SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId, Identifier = this.SideView.VesselLookup.SelectedItem.Entity.VesselId, UserMenuItemType = UserMenuItemType.Vessel };
                        this.IsVesselSelected = true;
                        // Written to the field directly, so VesselId raises no notification here.
                        this._vesselId = this.SideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        this.SelectedVessel = this.SideView.Vessels.SelectedItem.Entity;
                        // A blank identifier marks a non-vessel entry, so the vessel flag is
                        // cleared and rows load for that scope.
                        if (!string.IsNullOrWhiteSpace(this.SideView.Vessels.SelectedItem.Entity.Identifier))
                        {
                            this.IsVesselSelected = true;
                        }
                        else
                        {
                            this.IsVesselSelected = false;
                        }
                    }

                    _ = this.GetVesselManagementOfChange(canceltoken);
                }
                else if (this.SideView.SelectedMenuItem != null)
                {
                    this.SideView.IsVesselsOpen = false;
                    // Reloads only when the chosen menu item differs by identifier from the
                    // current selection, so picking the same item again starts no request.
                    if (this.SideView.SelectedMenuItem.Identifier != this.SelectedVessel.Identifier)
                    {
                        this.SelectedVessel = this.SideView.SelectedMenuItem;
                        if (!string.IsNullOrWhiteSpace(this.SelectedVessel.Identifier))
                        {
                            this.IsVesselSelected = true;
                        }
                        else
                        {
                            this.IsVesselSelected = false;
                        }

                        _ = this.GetVesselManagementOfChange(canceltoken);
                    }
                }
            }
        }

        /// <summary>
        /// Refresh Dashboard.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task RefreshDashboard()
        {
            // Vessel view loads the single vessel chosen by the module, while other views work
            // through the side menu.
            if (this.IsVesselView)
            {
                // Without current vessel details nothing is loaded, but the escalation panel and
                // month count below are still set.
                if (this.VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(this.VMService.ModuleService.VesselDetails.VesselId))
                {
                    this._vesselId = this.VMService.ModuleService.VesselDetails.VesselId;
                    // The backing fields are set directly, so the request built in
                    // GetVesselManagementOfChange already sees this vessel's identifier. The
                    // header load later replaces SelectedVessel through the property.
                    this._selectedVessel = new UserMenuItem() { Identifier = this._vesselId, UserMenuItemType = UserMenuItemType.Vessel };
                    // This busy mark spans both loads, and each load also adds and removes its own
                    // mark inside it.
                    this.AddIsBusy();

                    this.ReleaseCurrentCancelationToken();
                    var canceltoken = this.CreateCurrentCancelationToken();
                    // Rows and header load in parallel under the same token. The method continues
                    // only after both have finished.
                    await Task.WhenAll(this.GetVesselManagementOfChange(canceltoken), this.GetVesselHeaderDetail(this.VMService.ModuleService.VesselDetails.VesselId, canceltoken));
                    this.RemoveIsBusy();
                }
            }
            else
            {
                // The side view and its filter handler are created only once. Later runs skip this
                // block, so the handler is not attached a second time.
                if (this.SideView == null)
                {
                    this.SideView = new ManagementOfChangeSideViewModel(this.NavigationContext, string.Empty);

                    this.SideView.ApplyFilterAction += () =>
                    {
                        this.RefreshDashboardDetail();
                    };

                    // An initial pass chooses the selection and starts a load. The vessel panel is
                    // closed only after that pass.
                    this.RefreshDashboardDetail();

                    this.SideView.IsVesselsOpen = false;
                }
            }

            // Only vessel view passes a vessel identifier, and other views pass null. In vessel
            // view this runs after the header load, so SelectedVessel already holds the module's
            // vessel id when details exist.
            this.MocPendingEscalationReview = new MOCEscalationsAwaitingApprovalViewModel(this.NavigationContext, this.IsVesselView ? (this.SelectedVessel != null ? this.SelectedVessel.Identifier : null) : null);
            this._monthCount = this.VMService.ModuleService.GlobalSettings.MOCClosedInLastNMonthValue;
            // A setting of zero falls back to 3 months, while a setting of 6 stays 6.
            if (this._monthCount == 0)
            {
                this._monthCount = 3;
            }

            // The field was written directly, so the notification is raised here exactly once.
            this.RaisePropertyChanged(() => this.MonthCount);
        }

        /// <summary>
        /// Navigate vessel details.
        /// </summary>
        /// <param name="vesselId">Vessel id.</param>
        private void NavigateVesselDetails(object vesselId)
        {
            // Null or blank values are ignored. Any other object is converted with ToString before
            // navigating.
            if (vesselId != null && !string.IsNullOrWhiteSpace(vesselId.ToString()))
            {
                this.VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(vesselId.ToString());
            }
        }

        /// <summary>
        /// Choosed the vessel changed.
        /// </summary>
        /// <param name="choosedVessel">Vessel collection.</param>
        private void ChoosedVesselChanged(Dictionary<string, object> choosedVessel)
        {
            if (choosedVessel != null)
            {
                // Both keys must be present, because the dictionary indexer throws when one is
                // missing. A value that is not a string becomes null through the as cast.
                this.VesselId = choosedVessel["VesselId"] as string;
                this.VesselName = choosedVessel["VesselName"] as string;
            }
        }

        /// <summary>
        /// Navigate vessel posistion list.
        /// </summary>
        /// <param name="vesselJobSafetyAnalysis">Vessel job safety analysis.</param>
        private void NavigatePositionList(object vesselJobSafetyAnalysis)
        {
            var analysis = vesselJobSafetyAnalysis as ManagementOfChangeDashboardResponseViewModel;
            // Only a dashboard row carries the vessel id and name the navigation needs. Any other
            // parameter is ignored.
            if (analysis != null)
            {
                this.VMService.ModuleNavigationService.PositionList.NavigateVesselPosition(analysis.VesselId, analysis.VesselName);
            }
        }

        /// <summary>
        /// Get vessel management of change.
        /// </summary>
        /// <param name="canceltoken">Cancel token.</param>
        /// <returns>Task.</returns>
        private async Task GetVesselManagementOfChange(CancellationToken canceltoken)
        {
            // VesselId is sent only when no fleet scope is active and a SelectedVessel exists.
            // FleetId is always sent, empty when none applies, and all three rating colours are
            // requested. For example, a Fleets item with identifier F1 gives FleetId F1 and
            // VesselId null.
            ManagementOfChangeDashboardRequest request = new ManagementOfChangeDashboardRequest
            {
                MenuType = this.GetMenuType(),
                VesselId = string.IsNullOrWhiteSpace(this.GetFleetId()) && this.SelectedVessel != null ? this.SelectedVessel.Identifier : null,
                FleetId = this.GetFleetId(),
                IsShowExpiredPermit = this._showExpiredPermit,
                IsShowOpenEscalation = this._showOpenEscalation,
                IsShowApprovedEscalation = this._showApprovedEscalation,
                VesselRatings = new List<string> { EnumsHelper.GetKeyValue(VesselRating.Red), EnumsHelper.GetKeyValue(VesselRating.Yellow), EnumsHelper.GetKeyValue(VesselRating.Green) }
            };

            // The busy mark is removed in finally, so a cancelled or failed call still clears it.
            this.AddIsBusy();

            List<ManagementOfChangeDashboardResponse> response = null;
            // A cancellation leaves response null, which the code below handles like an empty
            // result.
            try
            {
                response = await this.VMService.DataService.SSMarineMOCAPI.GetMOCDashboardDetail(request, canceltoken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Each row's ActionCommandMethod points back to GetSummaryData, which is how a
                // tile click on a row reaches SetMOCDetail.
                this.VesselManagementOfChange = new SpecialisedObservableCollection<ManagementOfChangeDashboardResponseViewModel>(this.NavigationContext, response.Select(x => new ManagementOfChangeDashboardResponseViewModel(x, this.NavigationContext) { ActionCommandMethod = this.GetSummaryData }));

                if (this.VesselManagementOfChange != null && this.VesselManagementOfChange.Any() && this.VesselManagementOfChange.FirstOrDefault() != null)
                {
                    // The first row starts checked after every successful load.
                    this.VesselManagementOfChange.FirstOrDefault().IsChecked = true;
                }

                // Scores are fetched for every returned vessel after the rows exist, so they can
                // be attached to those row objects. This call is awaited before the count and
                // detail panel are updated.
                await this.GetVesselSentinelValue(response.Select(x => x.VesselId).ToList());
            }
            else
            {
                // An empty collection rather than null keeps the later Count, HandleVisibility and
                // selection code working after a failed or empty load.
                this.VesselManagementOfChange = new SpecialisedObservableCollection<ManagementOfChangeDashboardResponseViewModel>(this.NavigationContext);
            }

            // Any open tile detail belongs to the previous rows, so the panel is cleared.
            // VesselCount is set only after the sentinel scores have finished.
            this.DashboradDetails = null;
            this.VesselCount = this.VesselManagementOfChange.Count();
        }

        /// <summary>
        /// Gets Fleet Id.
        /// </summary>
        /// <returns>Fleet Id.</returns>
        private string GetFleetId()
        {
            // Any chosen side-menu item that is not a single vessel is treated as the fleet scope,
            // and its identifier is returned.
            if (this.SideView != null && this.SideView.SelectedMenuItem != null && !(this.SideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel))
            {
                return this.SideView.SelectedMenuItem.Identifier;
            }

            // An empty string, not null, signals no fleet scope. GetVesselManagementOfChange tests
            // it with IsNullOrWhiteSpace.
            return string.Empty;
        }

        /// <summary>
        /// Menu Item.
        /// </summary>
        /// <returns>userMenuItemType.</returns>
        private UserMenuItemType FindSelectedItemType()
        {
            UserMenuItemType userMenuItemType;
            // Checks run in priority order: a Vessel menu item, then a selected top-level tree
            // entry or, for an empty tree, SelectedVessel. Next come a selected child, then a
            // selected grandchild, and if nothing is found the result is root.
            if (this.SideView != null && this.SideView.SelectedMenuItem != null && this.SideView.SelectedMenuItem.UserMenuItemType == UserMenuItemType.Vessel)
            {
                userMenuItemType = this.SideView.SelectedMenuItem.UserMenuItemType;
            }
            else
            {
                if (this.SideView != null && this.SideView.Vessels != null && (this.SideView.Vessels.Any(x => x.IsSelected) || this.SideView.Vessels.Count == 0))
                {
                    // An empty tree defers to SelectedVessel's type, such as the NoResult
                    // placeholder set by RefreshDashboardDetail. With no SelectedVessel either,
                    // the method falls through and ends at root.
                    if (this.SideView.Vessels.Count == 0 && this.SelectedVessel != null)
                    {
                        userMenuItemType = this.SelectedVessel.UserMenuItemType;
                        return userMenuItemType;
                    }

                    if (this.SideView.Vessels.Any(x => x.IsSelected))
                    {
                        // When several top-level entries are selected, the first in tree order
                        // decides.
                        userMenuItemType = this.SideView.Vessels.Where(x => x.IsSelected).Select(x => x.Entity.UserMenuItemType).First();
                        return userMenuItemType;
                    }
                }

                if (this.SideView != null && this.SideView.Vessels != null)
                {
                    // A selected child reports the type of its top-level parent, not its own type.
                    foreach (var firstItem in this.SideView.Vessels)
                    {
                        if (firstItem.Items.Any(x => x.IsSelected))
                        {
                            return firstItem.Entity.UserMenuItemType;
                        }
                    }

                    // Grandchildren are searched only after no direct child matched, and again the
                    // top-level parent's type is returned.
                    foreach (var firstItem in this.SideView.Vessels)
                    {
                        foreach (var subItem in firstItem.Items)
                        {
                            if (subItem.Items != null && subItem.Items.Any(x => x.IsSelected))
                            {
                                return firstItem.Entity.UserMenuItemType;
                            }
                        }
                    }
                }

                // Also reached when SideView is null, as in vessel view.
                userMenuItemType = UserMenuItemType.root;
            }

            return userMenuItemType;
        }

        /// <summary>
        /// Gets Menu Type.
        /// </summary>
        /// <returns>Menu Type.</returns>
        private string GetMenuType()
        {
            // SharedFunctions translates the enum into the menu type string that the dashboard
            // request carries.
            var tempMenu = this.FindSelectedItemType();
            var selectedMenu = SharedFunctions.GetSelectedUserMenuType(tempMenu);

            return selectedMenu;
        }

        /// <summary>
        /// Gets Summary Data.
        /// </summary>
        /// <param name="details">Details.</param>
        private void GetSummaryData(LandingPageDetails details)
        {
            // Vessel id and name come from the tile's parameter data as strings.
            // _selectedVesselName is stored here, but SetMOCDetail takes the name from the loaded
            // rows.
            this._vesselId = details.ParametersData["VesselId"].ToString();
            this._selectedVesselName = details.ParametersData["VesselName"].ToString();

            // A click opens the tile when it belongs to another vessel than the remembered one, or
            // when its arrow is off. Clicking the already-open tile of the same vessel closes it.
            // For example, the first click on V1 opens it, a second click on that tile closes it,
            // and another V1 tile with its arrow off opens.
            if (this._vesselId != this._prevVesselId || !details.ArrowFlag)
            {
                this._prevVesselId = this._vesselId;
                // A tile without a type only updates the remembered vessel and shows no detail.
                if (details != null && details.Type != null)
                {
                    this.SetMOCDetail(details);
                }
            }
            else
            {
                // This setter still sees the old _prevVesselId and re-selects that row. The id is
                // cleared afterwards, and SetSelectedVesselManagementOfChange below is what
                // finally empties the selection.
                this.SelectedVesselManagemntOfChange = null;
                this._prevVesselId = null;
                details.ArrowFlag = false;
            }

            // The tile keeps its arrow only when the remembered vessel is among the loaded rows.
            this.VesselManagementOfChange.ToList().ForEach(x =>
            {
                if (x.VesselId == this._prevVesselId)
                {
                    details.ArrowFlag = true;
                }
            });

            // Row highlighting is resynchronised with _prevVesselId after every click, whether the
            // tile opened or closed.
            this.SetSelectedVesselManagementOfChange();
        }

        /// <summary>
        /// Gets MOC Record.
        /// </summary>
        /// <param name="details">Details.</param>
        private void SetMOCDetail(LandingPageDetails details)
        {
            // The display name is taken from the first loaded row of that vessel. If no row
            // matches, _vesselName keeps its previous value.
            if (!string.IsNullOrWhiteSpace(this._vesselId) && this.VesselManagementOfChange != null && this.VesselManagementOfChange.Any(x => x.VesselId == this._vesselId))
            {
                this._vesselName = this.VesselManagementOfChange.FirstOrDefault(x => x.VesselId == this._vesselId).VesselName;
            }

            // Column and mode flags are reset on every click, so each branch turns on only what it
            // needs. A type matching no branch keeps just these resets, and the caption,
            // _parameter and DashboradDetails stay unchanged.
            this.IsEscalataion = false;
            this.IsStakeholderReview = false;
            this.IsEscalationStatusColumnVisible = false;
            this.IsMocStatusColumnVisible = false;
            this.IsCountColumnVisible = true;
            this.IsMocNumberClickable = true;
            List<string> statusIds = new List<string>();

            // Each status branch follows the same steps. It picks the status, builds _parameter
            // for navigation, clears every tile arrow and sets this one, sets caption and count,
            // and points the summary collection at a new request.
            if (details.Type.Equals(MOCLandingType.RequestforChange))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.NotStarted));
                // _parameter gates the record navigation commands, which build their own
                // dictionaries from the fields and the clicked record.
                this._parameter = new ManagementOfChangeStartParameter();
                this._parameter.MocStatusIds = statusIds;
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                // HandleVisibility must run before ArrowFlag is set. Otherwise the clicked tile's
                // arrow would be cleared along with all the others.
                this.HandleVisibility(null);
                details.ArrowFlag = true;

                this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.RequestforChange);
                this.SelectedValueCount = details.ValueData;

                // The collection is created on first use and reused afterwards, and only its
                // InputRequest changes.
                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = false, EscalationStatusId = null, IsTemporaryMOC = null, };
                // RefreshCollection reloads using the new request. Under MvvmLight's Set,
                // reassigning DashboradDetails raises a change only when it held something else
                // before, such as the null left by a reload.
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.PendingChange))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.ApprovalPending));
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                // Pending-approval lists also show the escalation status column.
                this.IsEscalationStatusColumnVisible = true;

                this._parameter = new ManagementOfChangeStartParameter();
                this._parameter.MocStatusIds = statusIds;
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.PendingChange);
                this.SelectedValueCount = details.ValueData;

                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = false, EscalationStatusId = null, IsTemporaryMOC = null, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.FinalApprovalPendingChange))
            {
                statusIds.Add(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.VerificationPending));
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                // As with pending approval, final-approval-pending lists show the escalation
                // status column.
                this.IsEscalationStatusColumnVisible = true;

                this._parameter = new ManagementOfChangeStartParameter();
                this._parameter.MocStatusIds = statusIds;
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.FinalApprovalPendingChange);
                this.SelectedValueCount = details.ValueData;

                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = false, EscalationStatusId = null, IsTemporaryMOC = null, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.ReadyChange))
            {
                // Requests the Ready status with the default columns and a visible count.
                statusIds.Add(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.Ready));
                this.HandleVisibility(null);
                details.ArrowFlag = true;

                this._parameter = new ManagementOfChangeStartParameter();
                this._parameter.MocStatusIds = statusIds;
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.ReadyChange);
                this.SelectedValueCount = details.ValueData;

                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = false, EscalationStatusId = null, IsTemporaryMOC = null, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.InProgressChange))
            {
                // Requests the InProgress status with the default columns and a visible count.
                statusIds.Add(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.InProgress));
                this.HandleVisibility(null);
                details.ArrowFlag = true;

                this._parameter = new ManagementOfChangeStartParameter();
                this._parameter.MocStatusIds = statusIds;
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.InProgressChange);
                this.SelectedValueCount = details.ValueData;

                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = false, EscalationStatusId = null, IsTemporaryMOC = null, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.CompletedChange))
            {
                // Completed changes are requested with the VerificationComplete status.
                statusIds.Add(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.VerificationComplete));
                this.HandleVisibility(null);
                details.ArrowFlag = true;

                this._parameter = new ManagementOfChangeStartParameter();
                this._parameter.MocStatusIds = statusIds;
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.CompletedChange);
                this.SelectedValueCount = details.ValueData;

                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = false, EscalationStatusId = null, IsTemporaryMOC = null, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.PermanentClosed) || details.Type.Equals(MOCLandingType.TemporaryClosed))
            {
                // Temporary and permanent closed tiles both request PermanentlyClosed. They differ
                // only in IsTemporaryMOC and the caption.
                statusIds.Add(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.PermanentlyClosed));
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                // The enum description is used as a format string with MonthCount as argument 0,
                // so the caption follows the configured month window.
                this.SelectedValue = details.Type.Equals(MOCLandingType.PermanentClosed) ? string.Format(EnumsHelper.GetDescription(MOCLandingType.PermanentClosed), this.MonthCount) : string.Format(EnumsHelper.GetDescription(MOCLandingType.TemporaryClosed), this.MonthCount);
                this.SelectedValueCount = details.ValueData;

                this._parameter = new ManagementOfChangeStartParameter();
                this._parameter.MocStatusIds = new List<string>() { EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.PermanentlyClosed) };
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                // Closed lists hide the count column.
                this.IsCountColumnVisible = false;

                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                // IsTemporaryMOC is true or false in this branch, while every other branch sends
                // null.
                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = false, EscalationStatusId = null, IsTemporaryMOC = details.Type.Equals(MOCLandingType.TemporaryClosed) ? true : false, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.ExpiredPermits))
            {
                // Expired permits send an empty status list with IsExpiredPermitDetail set. The
                // seven statuses go into _parameter only.
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.ExpiredPermits);
                this.SelectedValueCount = details.ValueData;

                this._parameter = new ManagementOfChangeStartParameter();
                this._parameter.MocStatusIds = new List<string>() { EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.ApprovalPending), EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.Review), EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.MocoTouch), EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.MOCreated), EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.VerificationComplete), EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.InProgress), EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.Approved) };
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                // The status column is shown because expired permits span several statuses.
                this.IsMocStatusColumnVisible = true;

                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = true, EscalationStatusId = null, IsTemporaryMOC = null, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.OpenEscalation) || details.Type.Equals(MOCLandingType.ApprovedEscalation))
            {
                // The escalation status selects which escalations come back. _parameter holds
                // Closed for open escalations, and VerificationPending plus Ready for approved
                // ones.
                string escalationStatusId = null;
                if (details.Type.Equals(MOCLandingType.OpenEscalation))
                {
                    escalationStatusId = EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MocEscalationStatus.Open);
                    this._parameter = new ManagementOfChangeStartParameter();
                    this._parameter.MocStatusIds = new List<string>() { EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.Closed) };
                    this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };
                }
                else
                {
                    escalationStatusId = EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MocEscalationStatus.Approved);
                    this._parameter = new ManagementOfChangeStartParameter();
                    this._parameter.MocStatusIds = new List<string>() { EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.VerificationPending), EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.Ready) };
                    this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };
                }

                // The escalation mode flag tells the detail view to present escalation records
                // rather than plain status lists.
                this.IsEscalataion = true;

                this.IsMocStatusColumnVisible = true;
                this.IsCountColumnVisible = false;

                // The request pairs PermanentlyClosed with IsEscalation and the chosen escalation
                // status.
                statusIds.Add(EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Vessel.MOCStatus.PermanentlyClosed));
                this.HandleVisibility(null);
                details.ArrowFlag = true;
                this.SelectedValue = details.Type.Equals(MOCLandingType.OpenEscalation) ? EnumsHelper.GetDescription(MOCLandingType.OpenEscalation) : EnumsHelper.GetDescription(MOCLandingType.ApprovedEscalation);
                this.SelectedValueCount = details.ValueData;

                if (this.MocLandingSummaryDetail == null)
                {
                    this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                }

                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = true, IsExpiredPermitDetail = false, EscalationStatusId = escalationStatusId, IsTemporaryMOC = null, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
            else if (details.Type.Equals(MOCLandingType.FinalApprovalPending) || details.Type.Equals(MOCLandingType.StakeholderPending))
            {
                // Stakeholder statuses stay empty for final approval pending. Stakeholder pending
                // asks for Pending and SendBack.
                List<string> stakeholderStatusIds = new();
                if (details.Type.Equals(MOCLandingType.FinalApprovalPending))
                {
                    this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.FinalApprovalPending);
                }
                else if (details.Type.Equals(MOCLandingType.StakeholderPending))
                {
                    stakeholderStatusIds.Add(EnumsHelper.GetKeyValue(StakeholderStatus.Pending));
                    stakeholderStatusIds.Add(EnumsHelper.GetKeyValue(StakeholderStatus.SendBack));
                    this.SelectedValue = EnumsHelper.GetDescription(MOCLandingType.StakeholderPending);
                }

                this._parameter = new ManagementOfChangeStartParameter();
                // statusIds is still empty in this branch, so both _parameter and the request
                // carry no MOC status.
                this._parameter.MocStatusIds = statusIds;
                this._parameter.SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = this._vesselId, DisplayText = this._vesselName };

                this.HandleVisibility(null);
                details.ArrowFlag = true;
                this.SelectedValueCount = details.ValueData;
                this.IsStakeholderReview = true;
                this.IsMocStatusColumnVisible = true;
                this.IsCountColumnVisible = false;

                // Unlike the other branches, a new collection is always assigned here, which
                // replaces any reused instance and raises a change.
                this.MocLandingSummaryDetail = new MOCStatisticSummaryDetailCollection();
                this.MocLandingSummaryDetail.InputRequest = new EvraTo.Contracts.Custom.ManagementOfChange.MOCLandingDetailRequest() { StatusIds = statusIds, VesselId = this._vesselId, IsEscalation = false, IsExpiredPermitDetail = false, EscalationStatusId = null, IsTemporaryMOC = null, ShowStakeholderDetail = true, StakeholderStatusIds = stakeholderStatusIds, };
                this.MocLandingSummaryDetail.RefreshCollection();
                this.DashboradDetails = this.MocLandingSummaryDetail;
            }
        }

        /// <summary>
        /// Handle Visibility.
        /// </summary>
        /// <param name="id">Id.</param>
        private void HandleVisibility(string id)
        {
            // Iterates a snapshot and clears the arrow on all thirteen tiles of every row,
            // skipping null tiles, so the caller can then mark the clicked tile alone.
            // VesselManagementOfChange must be non-null, which holds after any completed load.
            foreach (var item in this.VesselManagementOfChange.ToList())
            {
                if (item.RequestForChange != null)
                {
                    item.RequestForChange.ArrowFlag = false;
                }

                if (item.ApprovalPending != null)
                {
                    item.ApprovalPending.ArrowFlag = false;
                }

                if (item.Ready != null)
                {
                    item.Ready.ArrowFlag = false;
                }

                if (item.InProgress != null)
                {
                    item.InProgress.ArrowFlag = false;
                }

                if (item.Completed != null)
                {
                    item.Completed.ArrowFlag = false;
                }

                if (item.TemporaryClosed != null)
                {
                    item.TemporaryClosed.ArrowFlag = false;
                }

                if (item.PermanentClosed != null)
                {
                    item.PermanentClosed.ArrowFlag = false;
                }

                if (item.ExpiredPermits != null)
                {
                    item.ExpiredPermits.ArrowFlag = false;
                }

                if (item.OpenEscalations != null)
                {
                    item.OpenEscalations.ArrowFlag = false;
                }

                if (item.ApprovedEscalations != null)
                {
                    item.ApprovedEscalations.ArrowFlag = false;
                }

                if (item.FinalApprovalPending != null)
                {
                    item.FinalApprovalPending.ArrowFlag = false;
                }

                if (item.StakeholderPending != null)
                {
                    item.StakeholderPending.ArrowFlag = false;
                }

                if (item.StakeholderReviewed != null)
                {
                    item.StakeholderReviewed.ArrowFlag = false;
                }
            }
        }

        /// <summary>
        /// Set Selected Vessel Management Of Change.
        /// </summary>
        private void SetSelectedVesselManagementOfChange()
        {
            // Applies the same synchronisation as the SelectedVesselManagemntOfChange setter,
            // without needing a changed value. Every row is cleared, then the first row of
            // _prevVesselId is selected, or the selection is set to null when no vessel is
            // remembered.
            if (this.VesselManagementOfChange != null && this.VesselManagementOfChange.Any())
            {
                this.VesselManagementOfChange.ToList().ForEach(x => x.IsSelected = false);
                if (!string.IsNullOrWhiteSpace(this._prevVesselId))
                {
                    var item = this.VesselManagementOfChange.Where(x => x.VesselId == this._prevVesselId).FirstOrDefault();
                    // If the remembered vessel is not among the rows, every row is cleared but the
                    // field keeps its previous row.
                    if (item != null)
                    {
                        item.IsSelected = true;
                        // The backing field is written directly, so the setter's own
                        // resynchronisation does not run.
                        this._selectedVesselManagemntOfChange = item;
                        this.RaisePropertyChanged(() => this.SelectedVesselManagemntOfChange);
                    }
                }
                else
                {
                    this._selectedVesselManagemntOfChange = null;
                    this.RaisePropertyChanged(() => this.SelectedVesselManagemntOfChange);
                }
            }
        }

        /// <summary>
        /// Navigate MOC Page.
        /// </summary>
        /// <param name="parameters">Parameters.</param>
        private void NavigateManagementOfChangeDetails(object parameters)
        {
            // A parameter that is not a string-keyed object dictionary becomes null through the
            // cast and is passed on as null.
            Dictionary<string, object> navParameters = parameters as Dictionary<string, object>;
            this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navParameters);
        }

        /// <summary>
        /// Get Extra Filters Menus.
        /// </summary>
        /// <returns>Returns Menu Item.</returns>
        private MenuItem GetExtraFiltersMenus()
        {
            MenuItem extraFilters = null;
            // Only non-vessel views get extra filters, and vessel view returns null.
            if (!this.IsVesselView)
            {
                var showExpiredPermit = new MenuItemToggleButton("Show Expired Permit", "MarkAsReviewedGeometry", (menuItem, isChecked) =>
                {
                    // The toggle stores its state for the next request and starts a reload without
                    // awaiting it.
                    this._showExpiredPermit = isChecked;
                    _ = this.RefreshMOCDashBoard();
                })
                {
                    DisplaySize = DisplaySize.Full,
                };

                List<MenuItem> extraFiltersItems = new List<MenuItem>()
                {
                     showExpiredPermit,
                };

                // The filters are attached as children of an otherwise empty parent item.
                extraFilters = new MenuItem() { };
                extraFilters.Items.AddRange(extraFiltersItems);
            }

            return extraFilters;
        }

        /// <summary>
        /// Refresh Dashboard Details.
        /// </summary>
        /// <returns>Task.</returns>
        private async Task RefreshMOCDashBoard()
        {
            // The shared token is replaced before loading, so the reload runs under a fresh one.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await this.GetVesselManagementOfChange(token);
        }

        /// <summary>
        /// Refresh Management Of Change Dashboard Detail.
        /// </summary>
        private void RefreshMOCDashBoardDetail()
        {
            // The escalation panel exists once RefreshDashboard has run. Before that, only the
            // rows reload.
            if (this.MocPendingEscalationReview != null)
            {
                this.MocPendingEscalationReview.RefreshMocEscalationDetails();
            }

            // The reload is started without awaiting it, so the command returns immediately.
            _ = this.RefreshMOCDashBoard();
        }

        /// <summary>
        /// Navigate to MOC Brose Page.
        /// </summary>
        /// <param name="selectedItem">Selected MOC Record.</param>
        private void NavigateMOCBrowsePageId(MOCLandingDetailResponseViewModel selectedItem)
        {
            // Does nothing until a tile has been opened. Vessel id and name come from the last
            // opened tile, and the status list holds only the clicked record's status.
            if (selectedItem != null && this._parameter != null)
            {
                Dictionary<string, object> navParameters = new Dictionary<string, object>()
                {
                    { "IsVesselClickedKey", false },
                    { "VesselId", this._vesselId },
                    { "VesselName", this._vesselName },
                    { "ModId", selectedItem.ModId },
                    { "MocStatusIds", new List<string>() { selectedItem.StatusId } },
                };

                this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navParameters);
            }
        }

        /// <summary>
        /// Navigate to Expired Permit Page.
        /// </summary>
        /// <param name="selectedItem">Selected Expired Permit Id Record.</param>
        private void NavigateExpiredPermitDetail(MOCLandingDetailResponseViewModel selectedItem)
        {
            if (selectedItem != null && this._parameter != null)
            {
                // Only the clicked record's status is passed. The added flags open the task tab
                // with the expired-permit filter applied.
                var selectedStatusids = new List<string>() { selectedItem.StatusId };

                Dictionary<string, object> navParameters = new Dictionary<string, object>()
                {
                    { "IsVesselClickedKey", false },
                    { "VesselId", this._vesselId },
                    { "VesselName", this._vesselName },
                    { "ModId", selectedItem.ModId },
                    { "MocStatusIds", selectedStatusids },
                    { "IsSelectedTaskTab", true },
                    { "IsApplyExpiredPermitFilter", true },
                };

                this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navParameters);
            }
        }

        /// <summary>
        /// Navigate to Open Order Page.
        /// </summary>
        /// <param name="selectedItem">Selected Open Order Record.</param>
        private void NavigateOpenOrdersDetail(MOCLandingDetailResponseViewModel selectedItem)
        {
            if (selectedItem != null && this._parameter != null)
            {
                // Same as the expired-permit navigation, but applies the requisition-required
                // filter instead.
                var selectedStatusids = new List<string>() { selectedItem.StatusId };

                Dictionary<string, object> navParameters = new Dictionary<string, object>()
                {
                    { "IsVesselClickedKey", false },
                    { "VesselId", this._vesselId },
                    { "VesselName", this._vesselName },
                    { "ModId", selectedItem.ModId },
                    { "MocStatusIds", selectedStatusids },
                    { "IsSelectedTaskTab", true },
                    { "IsApplyRequisitionRequiredFilter", true },
                };

                this.VMService.ModuleNavigationService.ManagementOfChange.ManagementOfChangeNavigationMOC(navParameters);
            }
        }

        /// <summary>
        /// Get Vessel Sentinel Value
        /// </summary>
        /// <param name="vesselIds">Vessel Ids</param>
        /// <returns>Task.</returns>
        private async Task GetVesselSentinelValue(List<string> vesselIds)
        {
            // Vessel view skips scores entirely, before the busy mark or the token are touched.
            if (this.IsVesselView)
            {
                return;
            }

            this.AddIsBusy();
            // This replaces the token that the calling GetVesselManagementOfChange received, so
            // the score request runs under its own fresh token.
            this.ReleaseCurrentCancelationToken();
            var cancellationToken = this.CreateCurrentCancelationToken();
            List<VesselSentinelScoreResponse> vesselSentinelValues = null;
            try
            {
                // With no ids no request is made, but the busy mark is still added and removed.
                if (vesselIds != null && vesselIds.Any())
                {
                    vesselSentinelValues = await this.VMService.DataService.SSSentinelAPI.GetVesselSentinelScore(vesselIds, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Scores are matched to rows by VesselId, and the first match wins. Rows without a
            // score keep their current value, so with rows V1 and V2 and a score only for V2, only
            // V2 changes.
            if (vesselSentinelValues != null && vesselSentinelValues.Any() && this.VesselManagementOfChange != null && this.VesselManagementOfChange.Any())
            {
                foreach (var vessel in this.VesselManagementOfChange)
                {
                    var vesselSentinelValue = vesselSentinelValues.FirstOrDefault(x => x.VesselId == vessel.VesselId);
                    if (vesselSentinelValue != null)
                    {
                        vessel.VesselSentinelValue = new VesselSentinelScoreResponseViewModel(vesselSentinelValue, this.NavigationContext);
                    }
                }
            }
        }

        /// <summary>
        /// Cleans up the view model.
        /// </summary>
        public override void Cleanup()
        {
            // Removes this instance's messenger registration for the ChoosedVessel token before
            // the rest is released.
            Messenger.Default.Unregister<Dictionary<string, object>>(this, "ChoosedVessel");
            if (this._vesselDetailsCommand != null)
            {
                this._vesselDetailsCommand = null;
            }

            if (this._navigateManagementOfChangeDetailsCommand != null)
            {
                this._navigateManagementOfChangeDetailsCommand = null;
            }

            if (this._navigatePositionListCommand != null)
            {
                this._navigatePositionListCommand = null;
            }

            // Items are cleaned before the collection is cleared and released. The collection is
            // nulled before the selection, so the selection setter below skips its
            // resynchronisation.
            if (this.VesselManagementOfChange != null)
            {
                this.VesselManagementOfChange.CleanupItems();
                this.VesselManagementOfChange.Clear();
                this.VesselManagementOfChange.Cleanup();
                this.VesselManagementOfChange = null;
            }

            if (this.SelectedVesselManagemntOfChange != null)
            {
                this.SelectedVesselManagemntOfChange.Cleanup();
                // With the rows already gone, this setter simply stores null.
                this.SelectedVesselManagemntOfChange = null;
            }

            if (this.SideView != null)
            {
                this.SideView.Cleanup();
                this.SideView = null;
            }

            if (this.SelectedVessel != null)
            {
                this.SelectedVessel = null;
            }

            if (this.VesselNextPosition != null)
            {
                // Nulling through the property also raises the RemainingDaysStatus notification.
                this.VesselNextPosition.Cleanup();
                this.VesselNextPosition = null;
            }

            if (this._dashboardDetails != null)
            {
                // Written to the field directly, so no DashboradDetails notification is raised
                // during cleanup.
                this._dashboardDetails = null;
            }

            if (this.MocLandingSummaryDetail != null)
            {
                this.MocLandingSummaryDetail.Cleanup();
                this.MocLandingSummaryDetail = null;
            }

            // These record commands are dropped as well, and the next read of each command
            // property rebuilds it.
            this._navigateMOCBrowsePageIdCommand = null;
            this._navigateExpiredPermitsCommand = null;
            this._navigateOpenOrdersCommand = null;

            // Base cleanup runs last, after this view model has released its own children.
            base.Cleanup();
        }
    }
}
