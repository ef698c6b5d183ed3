/*
 * Shows and manages the drills and campaigns scheduled for one vessel within a date range. Refresh
 * resets a local cache and fetches items from the drill-and-campaign service for the tab's
 * Parameter filter. Each item is wrapped in a recurrence view model for the list and the optional
 * Gantt chart. The unfiltered cache lets statistics messages from the default messenger re-filter
 * the shown list without another request. The selected item drives relay commands whose checks
 * combine permission lookups with the item's deleted flag and status, and RaiseCommandChanges
 * re-evaluates them. Most commands navigate elsewhere; delete, print and Excel export make their
 * own service calls, dialogs and spreadsheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.Scheduling;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.ModuleNavigation.DrillsAndCampaigns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using ReportMasterEnum = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
using EvraTo.DataServices.Shared.Enumerations;
using System.Windows.Forms;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.Diagnostics;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start
{
    /// <summary>
    /// The tab's Parameter filter supplies the vessel id, start date and end date used by the
    /// fetch, the navigation parameters, the Gantt range and the exported period text.
    /// </summary>
    public class DrillsAndCampaignsScheduleTabViewModel : TabItemViewModel<DrillCampaignVesselDetailFilter>
    {
        #region Fields and Properties
        /// <summary>
        /// Holds the id of the item to select again after the next reload. The SelectedDrill setter
        /// writes it only for a non-blank id, so clearing the selection keeps the last id for the
        /// reload to match.
        /// </summary>
        public string SelectedVdcId
        {
            get
            {
                return _selectedVdcId;
            }
            set
            {
                Set(() => SelectedVdcId, ref _selectedVdcId, value);
            }
        }
        /// <summary>
        /// Toggle state kept apart from ShowGanttChart. ToggleGanttChart flips this first and flips
        /// it back when the range is too long, so the two can differ only inside that method.
        /// </summary>
        private bool _isGanttChartVisible = false;
        /// <summary>
        /// Read through ToggleGanntChartLabel, which has no setter. Each writer of this field
        /// raises the property change itself.
        /// </summary>
        private string _toggleGanntChartLabel = "Show Gantt Chart";
        private string _selectedVdcId;
        /// <summary>
        /// The unfiltered result of the last fetch, which the statistics filters rebuild the list
        /// from. It is null until Refresh assigns it, and Refresh and a successful delete replace
        /// it before every reload.
        /// </summary>
        SpecialisedObservableCollection<RecurrenceDrillAndCampaignDetailViewModel>
            _localDrillCampaignDetails;
        private DrillsAndCampaignsDetailsViewModel _detailsView;
        private SpecialisedObservableCollection<RecurrenceDrillAndCampaignDetailViewModel> _scheduleDrillsList;
        RecurrenceDrillAndCampaignDetailViewModel _selectedDrill;
        string _groupBoxLabel = "Details";
        /// <summary>
        /// Set to 45 minutes in the constructor and not changed anywhere else in this class.
        /// </summary>
        TimeSpan _pixelLength;
        /// <summary>
        /// Rebuilt after each non-empty fetch from the visible range and the item count. The
        /// constructor starts it with a count of 2500.
        /// </summary>
        ITimeLineVisualizationBehavior _timeLineRecurrenceBehavior;
        bool _showGanttChart;
        SpecialisedObservableCollection<MenuItem> _contextMenu;
        /// <summary>
        /// Exists only while a report export runs. CreateProgess creates it, and CleanupProgess
        /// drops it on completion or in the export's finally block.
        /// </summary>
        ProgressIndicator _progress;
        int _drillCampaignCount;
        /// <summary>
        /// Hosts attach actions here to re-check their own commands. RaiseCommandChanges invokes it
        /// after the tab's own commands, and Cleanup detaches every handler.
        /// </summary>
        public Action RaiseCommandChangesExternal;
        /// <summary>
        /// Invoked at the end of each reload callback, after the list, selection, label and count
        /// are set. A statistics filter does not invoke it.
        /// </summary>
        public Action RaiseRefreshChange;
        GanttChartVisibleRange _visibleRange;

        /// <summary>
        /// Starts as today minus three to plus three months, six months in all, which is within the
        /// Gantt limit. Refresh changes Start and End on this same object instead of replacing it,
        /// so the setter's change notice does not fire then.
        /// </summary>
        public GanttChartVisibleRange VisibleRange
        {
            get
            {
                return _visibleRange;
            }
            set
            {
                Set(() => VisibleRange, ref _visibleRange, value);
            }
        }

        public string ToggleGanntChartLabel
        {
            get { return _toggleGanntChartLabel; }
        }
        /// <summary>
        /// Command availability is re-checked only when the value actually changes, because Set
        /// returns false for an equal value.
        /// </summary>
        public bool ShowGanttChart
        {
            get
            {
                return _showGanttChart;
            }
            set
            {
                if (Set(() => ShowGanttChart, ref _showGanttChart, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get { return _contextMenu; }
            set { Set(() => ContextMenu, ref _contextMenu, value); }
        }


        
        /// <summary>
        /// Bound by the view while an export runs; it is null at all other times.
        /// </summary>
        public ProgressIndicator Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }

        /// <summary>
        /// Shows "Details" after a full reload and the chosen category name after a statistics
        /// filter.
        /// </summary>
        public string GroupBoxLabel
        {
            get
            {
                return _groupBoxLabel;
            }
            set
            {
                Set(() => GroupBoxLabel, ref _groupBoxLabel, value);
            }
        }

        /// <summary>
        /// Always taken from UpdateListCount after the list is rebuilt or filtered, so it follows
        /// the list's ItemsCount.
        /// </summary>
        public int DrillCampaignCount
        {
            get
            {
                return _drillCampaignCount;
            }
            set
            {
                Set(() => DrillCampaignCount, ref _drillCampaignCount, value);
            }
        }

        #region Vessel Details
        /// <summary>
        /// Each vessel property calls the matching host delegate and yields null while none is
        /// attached. ExportToExcel does nothing when the name is blank.
        /// </summary>
        private string VesselName
        {
            get
            {

                return GetVesselName?.Invoke();

            }
        }

        private string VesselDisplayText
        {
            get
            {
                return GetVesselDisplayText?.Invoke();
            }
        }

        private string VesselType
        {
            get
            {
                return GetVesselType?.Invoke();
            }
        }

        private string VesselImo
        {
            get
            {
                return GetVesselImo?.Invoke();
            }
        }
        /// <summary>
        /// Supplied by the host so this tab can show vessel data without fetching it. Cleanup
        /// removes every handler from these delegates.
        /// </summary>
        public Func<string> GetVesselName;
        public Func<string> GetVesselDisplayText;
        public Func<string> GetVesselType;
        public Func<string> GetVesselImo;
        #endregion

        public DrillsAndCampaignsDetailsViewModel DetailsView
        {
            get
            {
                return _detailsView;
            }
            set
            {
                this.Set(() => this.DetailsView, ref _detailsView, value);
            }
        }
        /// <summary>
        /// A reload replaces this collection as a whole, while a statistics filter clears and
        /// refills the same instance.
        /// </summary>
        public SpecialisedObservableCollection<RecurrenceDrillAndCampaignDetailViewModel> ScheduleDrillsList
        {
            get
            {
                return _scheduleDrillsList;
            }
            set
            {
                Set(() => ScheduleDrillsList, ref _scheduleDrillsList, value);
            }
        }

        /// <summary>
        /// When the value changes, a non-blank VdcId is copied into SelectedVdcId so a later reload
        /// can restore the selection. The message and the command re-check run on every assignment,
        /// even an unchanged or null one.
        /// </summary>
        public RecurrenceDrillAndCampaignDetailViewModel SelectedDrill
        {
            get
            {
                return _selectedDrill;
            }
            set
            {
                if (Set(() => SelectedDrill, ref _selectedDrill, value))
                {
                    if (value != null && value.DrillDetail != null &&
                        !string.IsNullOrWhiteSpace(value.DrillDetail.VdcId))
                    {
                        SelectedVdcId = value.DrillDetail.VdcId;
                    }
                }
                // Sends the new selection, or null, tagged with this navigation context's ID so
                // only listeners in the same context react to it.
                Messenger.Default.Send(new SelectionMessage<DrillAndCampaignDetailViewModel>(_selectedDrill, NavigationContext.ID));
                RaiseCommandChanges();
            }
        }

        public TimeSpan PixelLength
        {
            get
            {
                return _pixelLength;
            }
            set
            {
                Set(() => PixelLength, ref _pixelLength, value);
            }
        }

        public ITimeLineVisualizationBehavior TimeLineRecurrenceBehavior
        {
            get
            {
                return _timeLineRecurrenceBehavior;
            }
            set
            {
                Set(() => TimeLineRecurrenceBehavior, ref _timeLineRecurrenceBehavior, value);
            }
        }
        #endregion

        #region PageLoad function

        /// <summary>
        /// Registers for statistics messages sent with the "RefreshLocalList" token, which
        /// re-filter the cached list. DetailsView must exist before InitialiseContextMenu runs,
        /// because the menu appends DetailsView's own entries; the other order would leave those
        /// entries out.
        /// </summary>
        public DrillsAndCampaignsScheduleTabViewModel(INavigationContext context) : base(context, "DETAILS", true)
        {
            Messenger.Default.Register<DrillCampaignStatisticsResponseViewModel>(this, "RefreshLocalList",
                RefreshDrillAndCampaignList);

            PixelLength = TimeSpan.FromMinutes(45);

            VisibleRange = new GanttChartVisibleRange(DateTime.Now.Date.AddMonths(-3), DateTime.Now.Date.AddMonths(3));

            // The 2500 is only a starting item count; each non-empty reload rebuilds this
            // behaviour with the real count.
            TimeLineRecurrenceBehavior = new TimeLineRecurrenceBehavior(new DateRange(VisibleRange.Start, VisibleRange.End), 2500);

            DetailsView = new DrillsAndCampaignsDetailsViewModel(NavigationContext, true);
            InitialiseContextMenu();
        }

        /// <summary>
        /// Design-time constructor using a design context. Outside design mode it creates nothing,
        /// so DetailsView and ContextMenu stay null.
        /// </summary>
        public DrillsAndCampaignsScheduleTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", true)
        {
            if (IsInDesignMode)
            {
                DetailsView = new DrillsAndCampaignsDetailsViewModel(NavigationContext, true);
            }
        }

        /// <summary>
        /// The parameter must not be null because its dates are read at once. The fetch itself
        /// reads the Parameter property, not this argument. The cache is recreated before the
        /// reload because the reload callback appends to it.
        /// </summary>
        public override void Refresh(DrillCampaignVesselDetailFilter parameter)
        {
            _localDrillCampaignDetails = new SpecialisedObservableCollection<RecurrenceDrillAndCampaignDetailViewModel>(NavigationContext);
            VisibleRange.Start = parameter.StartDate;
            VisibleRange.End = parameter.EndDate;
            RefreshDrillsAndCampaigns();
        }

        #endregion
        #region set Context menu  commands

        /// <summary>
        /// For context menu
        /// </summary>
        private void InitialiseContextMenu()
        {
            // The menu is built only once. Reading each command property here creates that
            // command, so the six commands listed below exist from construction on.
            if (ContextMenu == null)
            {
                ContextMenu = new SpecialisedObservableCollection<MenuItem>();

                ContextMenu.AddRange(new List<MenuItem>() {
                new MenuItem(){ Label="View",Command=this.ViewDrillCommand,Icon=new ResourceIcon("ViewGeometry")},
                new MenuItem(){ Label="Edit",Command=this.EditDrillCommand,Icon=new ResourceIcon("EditGeometry")},
                new MenuItem(){ Label="Delete",Command=this.DeleteDrillCommand,Icon=new ResourceIcon("DeleteGeometry")},
                new MenuItem(){ Label="Report Done",Command=this.ReportDrillCommand,Icon=new ResourceIcon("RescheduleWorkOrderGeometry")},
                new MenuItem(){ Label="Change Responsibility",Command=this.ChangeResponsibilityCommand,Icon=new ResourceIcon("ChangeResponsibilityGeometry")},
                new MenuItem(){ Label="Export",Command=this.ExportToExcelCommand,Icon=new ResourceIcon("ExcelExportGeometry")}
            });

                // Detail entries from DetailsView come after the six fixed actions, in the order
                // DetailsView gives them.
                if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                {
                    ContextMenu.AddRange(DetailsView.ShowDetailsMenu.ToList());//add all drill details property details
                }
            }

        }

        #region Report Drill

        public GalaSoft.MvvmLight.Command.RelayCommand ReportDrillCommand { get { return _reportDrillCommand ?? (_reportDrillCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ReportDrill, CanReportDrill)); } }

        private RelayCommand _reportDrillCommand;
        /// <summary>
        /// Needs the report permission and a selected item that is not deleted. Its status must be
        /// unset, or anything other than Completed or Expired; for example, an Expired item returns
        /// false.
        /// </summary>
        private bool CanReportDrill()
        {
            return VMService.ModuleService.GetSecurityKey("DrillsAndCampaigns", "2ADD60ED-FF34-47B6-866C-B058B593A53D").Permission && SelectedDrill != null && SelectedDrill.DrillDetail != null && !SelectedDrill.DrillDetail.IsDeleted &&
                (!SelectedDrill.DrillDetail.StatusEnum.HasValue || (SelectedDrill.DrillDetail.StatusEnum.Value != DrillCampaignStatus.Completed && SelectedDrill.DrillDetail.StatusEnum.Value != DrillCampaignStatus.Expired));
        }

        /// <summary>
        /// Checks again because Execute can be called directly. It passes both ids, the vessel from
        /// Parameter and the item's last done date to the report navigation.
        /// </summary>
        private void ReportDrill()
        {
            if (CanReportDrill())
            {
                DrillsAndCampaignsParameter parameter = new DrillsAndCampaignsParameter()
                {
                    VdcId = SelectedDrill.DrillDetail.VdcId,
                    DcdId = SelectedDrill.DrillDetail.DcdId,
                    VesselId = Parameter.VesId,
                    DoneDate = SelectedDrill.DrillDetail.LastDoneDate,

                };
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToReportDrills(NavigationContext, parameter);
            }
        }
        #endregion

        #region Reschedule Work Order

        public RelayCommand RescheduleCommand { get { return _rescheduleCommand ?? (_rescheduleCommand = new RelayCommand(RescheduleDrill, CanRescheduleDrill)); } }

        private RelayCommand _rescheduleCommand;
        /// <summary>
        /// Needs the reschedule permission and a selected detail. The item qualifies when its
        /// status is unset, or when the status is None and the item is not deleted.
        /// </summary>
        private bool CanRescheduleDrill()
        {
            return VMService.ModuleService.GetSecurityKey("DrillsAndCampaigns", "8E120DBB-61EB-4A77-AD5E-F149FDE16C1E").Permission && SelectedDrill != null && SelectedDrill.DrillDetail != null &&
                (!SelectedDrill.DrillDetail.StatusEnum.HasValue || (SelectedDrill.DrillDetail.StatusEnum.Value == DrillCampaignStatus.None && !SelectedDrill.DrillDetail.IsDeleted));
        }

        private void RescheduleDrill()
        {
            if (CanRescheduleDrill())
            {
                // The item's detail is handed over as SharedObject, and ParentId carries this
                // tab's ID.
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToRescheduleDrillDialog(NavigationContext, new DrillsAndCampaignsParameter() { VesselId = Parameter.VesId, ParentId = ID, SharedObject = SelectedDrill.DrillDetail });
            }
        }
        #endregion

        #region UnMap Drill

        public RelayCommand UnmapDrillCommand { get { return _unmapDrillCommand ?? (_unmapDrillCommand = new RelayCommand(UnmapDrill, CanUnmapDrill)); } }

        private RelayCommand _unmapDrillCommand;
        /// <summary>
        /// Only a selection is required; no permission or status is checked.
        /// </summary>
        private bool CanUnmapDrill()
        {
            return SelectedDrill != null;
        }

        private void UnmapDrill()
        {
            if (CanUnmapDrill())
            {

            }
        }
        #endregion

        #region Change Responsibility Drill

        public RelayCommand ChangeResponsibilityCommand { get { return _changeResponsibilityCommand ?? (_changeResponsibilityCommand = new RelayCommand(ChangeResponsibilityDrill, CanChangeResponsibilityDrill)); } }

        private RelayCommand _changeResponsibilityCommand;
        /// <summary>
        /// Same rule as CanReportDrill but with no permission lookup. The item must not be deleted,
        /// and its status must be unset, or neither Completed nor Expired.
        /// </summary>
        private bool CanChangeResponsibilityDrill()
        {
            return SelectedDrill != null && SelectedDrill.DrillDetail != null && !SelectedDrill.DrillDetail.IsDeleted &&
                (!SelectedDrill.DrillDetail.StatusEnum.HasValue || (SelectedDrill.DrillDetail.StatusEnum.Value != DrillCampaignStatus.Completed && SelectedDrill.DrillDetail.StatusEnum.Value != DrillCampaignStatus.Expired));
        }

        /// <summary>
        /// Runs without a check of its own, so it relies on the command's CanExecute having passed.
        /// Only the parent ID and the item's VdcId are passed.
        /// </summary>
        private void ChangeResponsibilityDrill()
        {
            VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateChangeDrillResponsibility(
                NavigationContext, new DrillsAndCampaignsParameter() { ParentId = ID, VdcId = SelectedDrill.DrillDetail.VdcId });
        }
        #endregion

        #region Edit Drill

        public GalaSoft.MvvmLight.Command.RelayCommand EditDrillCommand { get { return _editDrillCommand ?? (_editDrillCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditDrill, CanEditDrill)); } }

        private GalaSoft.MvvmLight.Command.RelayCommand _editDrillCommand;
        /// <summary>
        /// Needs the edit permission and a non-deleted item with a blank DcdId. Any status but
        /// Completed passes, so an Expired item with a blank DcdId can still be edited.
        /// </summary>
        private bool CanEditDrill()
        {
            return VMService.ModuleService.GetSecurityKey("DrillsAndCampaigns", "02A69CCB-AE93-4E44-8480-B7271693F1E3").Permission && SelectedDrill != null && SelectedDrill.DrillDetail != null && !SelectedDrill.DrillDetail.IsDeleted && string.IsNullOrWhiteSpace(SelectedDrill.DrillDetail.DcdId) &&
                (!SelectedDrill.DrillDetail.StatusEnum.HasValue || (SelectedDrill.DrillDetail.StatusEnum.Value != DrillCampaignStatus.Completed));
        }

        /// <summary>
        /// Opens the add/edit view with CanEditView set to true, passing the last done date and the
        /// vessel name from the host delegate.
        /// </summary>
        private void EditDrill()
        {
            if (CanEditDrill())
            {
                DrillsAndCampaignsParameter parameter = new DrillsAndCampaignsParameter()
                {
                    VdcId = SelectedDrill.DrillDetail.VdcId,
                    VesselId = Parameter.VesId,
                    DoneDate = SelectedDrill.DrillDetail.LastDoneDate,
                    CanEditView = true,
                    VesselName = VesselName
                };
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToAddEditDrills(NavigationContext, parameter);
            }
        }
        #endregion

        #region Delete Drill

        public GalaSoft.MvvmLight.Command.RelayCommand DeleteDrillCommand { get { return _deleteDrillCommand ?? (_deleteDrillCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DeleteDrill, CanDeleteDrill)); } }

        private GalaSoft.MvvmLight.Command.RelayCommand _deleteDrillCommand;
        /// <summary>
        /// Needs the delete permission and a non-deleted item with a blank DcdId. Its status must
        /// be unset or None, which is stricter than the edit rule.
        /// </summary>
        private bool CanDeleteDrill()
        {
            return VMService.ModuleService.GetSecurityKey("DrillsAndCampaigns", "F241DAB4-7212-41F4-87DA-79A56CC5EB2E").Permission && SelectedDrill != null && SelectedDrill.DrillDetail != null && !SelectedDrill.DrillDetail.IsDeleted && string.IsNullOrWhiteSpace(_selectedDrill.DrillDetail.DcdId) &&
                (!SelectedDrill.DrillDetail.StatusEnum.HasValue || (SelectedDrill.DrillDetail.StatusEnum.Value == DrillCampaignStatus.None));
        }

        /// <summary>
        /// Builds the category word for the prompt. A Drill or a Campaign uses its enum
        /// description; any other or missing category leaves it null, which string concatenation
        /// treats as empty.
        /// </summary>
        private void DeleteDrill()
        {
            var category = (string)null;
            if (SelectedDrill.DrillDetail.Category != null)
            {
                if (SelectedDrill.DrillDetail.Category == DrillCampaignCategory.Drill)
                {
                    category = DrillCampaignCategory.Drill.GetDescription();
                }
                else if (SelectedDrill.DrillDetail.Category == DrillCampaignCategory.Campaign)
                {
                    category = DrillCampaignCategory.Campaign.GetDescription();
                }
            }
            // Only asks for confirmation; the service call happens in OnDeleteDrillConfirmed once
            // the dialog closes.
            VMService.DialogService.Confirm(new DialogParameters
            {
                Closed = OnDeleteDrillConfirmed,
                Content = "Are you sure you want to delete selected " +
                    category + "?"
            });
        }

        /// <summary>
        /// Marks the tab busy and replaces the current cancellation token before the service call.
        /// A cancelled call leaves result null, so it ends in the "deletion failed" alert rather
        /// than an exception.
        /// </summary>
        private async Task DeleteDrillAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            UpdateResponse<bool> result = null;

            try
            {
                result = await this.VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.DeleteDrill(_selectedDrill.DrillDetail.VdcId, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // The category is worked out again after the await, from SelectedDrill as it stands at
            // that point.
            var category = (string)null;
            if (SelectedDrill.DrillDetail.Category != null)
            {
                if (SelectedDrill.DrillDetail.Category == DrillCampaignCategory.Drill)
                {
                    category = DrillCampaignCategory.Drill.GetDescription();
                }
                else if (SelectedDrill.DrillDetail.Category == DrillCampaignCategory.Campaign)
                {
                    category = DrillCampaignCategory.Campaign.GetDescription();
                }
            }

            // Success needs both a response and a true Result. The selection is cleared and the
            // cache recreated before the reload, so the reload starts from an empty cache.
            if (result != null && result.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("{0} is deleted successfully.", category));
                SelectedDrill = null;
                _localDrillCampaignDetails = new SpecialisedObservableCollection<RecurrenceDrillAndCampaignDetailViewModel>(NavigationContext);
                RefreshDrillsAndCampaigns();
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("{0} deletion failed.", category));
            }
        }

        /// <summary>
        /// Proceeds only when the dialog returns exactly true; false or null (the dialog was
        /// dismissed) does nothing. The task is discarded, so this callback returns without waiting
        /// for the delete.
        /// </summary>
        private void OnDeleteDrillConfirmed(bool? shouldDelete)
        {
            if (shouldDelete == true)
            {
                _ = DeleteDrillAsync().ConfigureAwait(true);
            }
        }
        #endregion


        #region View Drill
    
        public GalaSoft.MvvmLight.Command.RelayCommand ViewDrillCommand { get { return _viewDrillCommand ?? (_viewDrillCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ViewDrill, CanViewDrill)); } }

        private GalaSoft.MvvmLight.Command.RelayCommand _viewDrillCommand;
        /// <summary>
        /// Any selected item with a detail can be viewed, deleted or completed alike, and no
        /// permission is checked.
        /// </summary>
        private bool CanViewDrill()
        {
            return SelectedDrill != null && SelectedDrill.DrillDetail != null;
        }

        /// <summary>
        /// Uses the same add/edit view as EditDrill, but with CanEditView false and without the
        /// done date.
        /// </summary>
        private void ViewDrill()
        {
            if (CanViewDrill())
            {
                DrillsAndCampaignsParameter parameter = new DrillsAndCampaignsParameter()
                {
                    VdcId = SelectedDrill.DrillDetail.VdcId,
                    VesselId = Parameter.VesId,
                    CanEditView = false,
                    VesselName = VesselName
                };
                VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToAddEditDrills(NavigationContext, parameter);
            }
        }

        #endregion

        #region Reschedule Approval
        public GalaSoft.MvvmLight.Command.RelayCommand ApproveRescheduleCommand { get { return _approveRescheduleCommand ?? (_approveRescheduleCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ApproveRescheduleDrill, CanApproveRescheduleDrill)); } }

        private GalaSoft.MvvmLight.Command.RelayCommand _approveRescheduleCommand;
        /// <summary>
        /// The opposite of most checks here: this is available only when the status is set and
        /// equals Completed.
        /// </summary>
        private bool CanApproveRescheduleDrill()
        {
            return SelectedDrill != null && SelectedDrill.DrillDetail != null &&
              SelectedDrill.DrillDetail.StatusEnum.HasValue && SelectedDrill.DrillDetail.StatusEnum.Value == DrillCampaignStatus.Completed;
        }

        /// <summary>
        /// Passes the detail's Entity, not the detail itself, as SharedObject, together with the
        /// vessel and VdcId.
        /// </summary>
        private void ApproveRescheduleDrill()
        {
            VMService.ModuleNavigationService.DrillsAndCampaigns.NavigateToApproverRescheduleDialog(NavigationContext, new DrillsAndCampaignsParameter() { ParentId = ID, SharedObject = SelectedDrill.DrillDetail.Entity, VesselId = Parameter.VesId, VdcId = SelectedDrill.DrillDetail.VdcId });
        }

        #endregion

        /// <summary>
        /// Hides the Gantt chart before each reload and resets the toggle flag and label to match,
        /// so the next toggle shows the chart again. It does not wait for the fetch; the callback
        /// does the list update when data arrives.
        /// </summary>
        private void RefreshDrillsAndCampaigns()
        {
            if (this.ShowGanttChart)
            {
                this.ShowGanttChart = false;
                _isGanttChartVisible = false;
                _toggleGanntChartLabel = "Show Gantt Chart";
                RaisePropertyChanged(() => ToggleGanntChartLabel);
            }


            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            SetDrillCampaignVesselDetailListAsync(Parameter, token, response =>
            {
                // Clearing the selection first leaves SelectedVdcId as it was, because the setter
                // ignores null, so the id can still be matched below.
                ScheduleDrillsList = null;
                SelectedDrill = null;

                if (response != null && response.Any())
                {
                    // Each search result becomes one schedule item whose start and end are both
                    // its current due date. A missing due date becomes DateTime.MinValue. Each
                    // item also gets the visible range bounds and the vessel id from Parameter.
                    ScheduleDrillsList = new SpecialisedObservableCollection<RecurrenceDrillAndCampaignDetailViewModel>(NavigationContext,
                    response.Select(obj => new RecurrenceDrillAndCampaignDetailViewModel(NavigationContext, obj, obj.Title, obj.CurrentdueDate.GetValueOrDefault(), obj.CurrentdueDate.GetValueOrDefault(),
                            null, VisibleRange.Start, VisibleRange.End) { VesselId = Parameter.VesId }).ToList());

                    // Only the unfiltered server result is appended here; the statistics filter in
                    // RefreshDrillAndCampaignList rebuilds ScheduleDrillsList from this cache, so
                    // skipping this step would leave every filter showing an empty list. Refresh and
                    // the delete recreate the cache before they call this method, so this method alone
                    // would add the same items again on each call.
                    _localDrillCampaignDetails.AddRange(ScheduleDrillsList);

                    // Restores the remembered item when it is still present and then clears the
                    // id. Otherwise the first item is selected, and the setter records that item's
                    // id for the next reload.
                    if (!string.IsNullOrWhiteSpace(_selectedVdcId) &&
                        ScheduleDrillsList.Any(entity => entity.DrillDetail != null && object.Equals(entity.DrillDetail.VdcId, _selectedVdcId)))
                    {
                        SelectedDrill = ScheduleDrillsList.FirstOrDefault(entity => entity.DrillDetail != null && object.Equals(entity.DrillDetail.VdcId, _selectedVdcId));
                        SelectedVdcId = null;
                    }
                    else
                    {
                        if (ScheduleDrillsList.Any())
                        {
                            SelectedDrill = ScheduleDrillsList.FirstOrDefault();
                        }
                    }
                    TimeLineRecurrenceBehavior = new TimeLineRecurrenceBehavior(new DateRange(VisibleRange.Start, VisibleRange.End), ScheduleDrillsList.Count);
      
                }
                else
                {
                    // An empty or missing result still yields an empty collection, so bindings get
                    // a list and CanExportToExcel returns false.
                    ScheduleDrillsList = new SpecialisedObservableCollection<RecurrenceDrillAndCampaignDetailViewModel>(NavigationContext);
                }

                // After a full reload the label goes back to "Details" and the count covers every
                // fetched item.
                _groupBoxLabel = "Details";
                RaisePropertyChanged(() => GroupBoxLabel);
                DrillCampaignCount = UpdateListCount();
                if (RaiseRefreshChange != null)
                {
                    RaiseRefreshChange.Invoke();
                }
            });
        }

        /// <summary>
        /// Removes same due dates.
        /// </summary>
        private List<DrillCampaignVesselSearchDetail> RemoveDuplicateDueDates(List<DrillCampaignVesselSearchDetail> drillDetails)
        {
            if (drillDetails != null && drillDetails.Any())
            {
                return drillDetails.GroupBy(obj => obj.CurrentdueDate.GetValueOrDefault()).SelectMany(obj => new List<DrillCampaignVesselSearchDetail>() { obj.First() }).ToList();
            }
            else
                return null;
        }

        /// <summary>
        /// Keeps the tab busy around the service call. A cancellation leaves the response null, and
        /// onCompleted still runs with it, which leads the caller into its empty-list branch.
        /// </summary>
        private async Task SetDrillCampaignVesselDetailListAsync(DrillCampaignVesselDetailFilter request, CancellationToken token, Action<List<DrillCampaignVesselSearchDetail>> onCompleted)
        {
            List<DrillCampaignVesselSearchDetail> response = null;
            AddIsBusy();
            try
            {
                response =
                    await
                        VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignVesselDetailList(
                            request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            onCompleted?.Invoke(response);
        }

        /// <summary>
        /// The command fields are created lazily, so each is re-checked only if it exists.
        /// PrintDetailsCommand is read through its property, which creates the command on first
        /// access, so that check always passes. ToggleGanttChartCommand has no CanExecute and is
        /// not listed.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_viewDrillCommand != null)
            {
                _viewDrillCommand.RaiseCanExecuteChanged();
            }

            if (_deleteDrillCommand != null)
            {
                _deleteDrillCommand.RaiseCanExecuteChanged();
            }

            if (_editDrillCommand != null)
            {
                _editDrillCommand.RaiseCanExecuteChanged();
            }

            if (_reportDrillCommand != null)
            {
                _reportDrillCommand.RaiseCanExecuteChanged();
            }

            if (_rescheduleCommand != null)
            {
                _rescheduleCommand.RaiseCanExecuteChanged();
            }

            if (_unmapDrillCommand != null)
            {
                _unmapDrillCommand.RaiseCanExecuteChanged();
            }

            if (_changeResponsibilityCommand != null)
            {
                _changeResponsibilityCommand.RaiseCanExecuteChanged();
            }

            if (_exportToExcelCommand != null)
            {
                _exportToExcelCommand.RaiseCanExecuteChanged();
            }

            if (_approveRescheduleCommand != null)
            {
                _approveRescheduleCommand.RaiseCanExecuteChanged();
            }

            if (RaiseCommandChangesExternal != null)
            {
                RaiseCommandChangesExternal();
            }

            if (PrintDetailsCommand != null)
            {
                PrintDetailsCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion

        #region Gantt Chart
        /// <summary>
        /// This command has no CanExecute, so the toggle is always available.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ToggleGanttChartCommand { get { return _toggleGanttChartCommand ?? (_toggleGanttChartCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ToggleGanttChart)); } }

        private GalaSoft.MvvmLight.Command.RelayCommand _toggleGanttChartCommand;

        /// <summary>
        /// The month count ignores days. For example, a start in March and an end in April of the
        /// next year gives 1 × 12 + 1 = 13, which is over 12, so the flag is reset and an error is
        /// shown. A start in January and an end in December of the same year gives 11 and shows the
        /// chart.
        /// </summary>
        private void ToggleGanttChart()
        {
            _isGanttChartVisible = !_isGanttChartVisible;
            if (_isGanttChartVisible == true)
            {
                if (VisibleRange != null && VisibleRange.Start != null && VisibleRange.End != null)
                {
                    var yearDifference = VisibleRange.End.Year - VisibleRange.Start.Year;
                    var totalMonths = yearDifference * 12 + (VisibleRange.End.Month - VisibleRange.Start.Month);
                    if (totalMonths > 12)
                    {
                        _isGanttChartVisible = false;
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Details can be filtered Max for 1 year");
                    }
                    else
                    {
                        this.ShowGanttChart = true;
                        _toggleGanntChartLabel = "Hide Gantt Chart";
                    }
                }
            }
            else
            {
                this.ShowGanttChart = false;
                _toggleGanntChartLabel = "Show Gantt Chart";
            }
            // Raised on every toggle, including the rejected case where the label itself did not
            // change.
            RaisePropertyChanged(() => ToggleGanntChartLabel);
        }
        #endregion


        #region print details

        /// <summary>
        /// Available whenever a non-deleted item is selected. It only opens the format choice; the
        /// report runs once a format comes back.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand PrintDetailsCommand { get { return _printDetailsCommand ?? (_printDetailsCommand = new GalaSoft.MvvmLight.Command.RelayCommand(async () => PrintDetail(), CanPrintDetails)); } }

        private GalaSoft.MvvmLight.Command.RelayCommand _printDetailsCommand;
        private bool CanPrintDetails()
        {
            return SelectedDrill != null && SelectedDrill.DrillDetail != null &&
                !SelectedDrill.DrillDetail.IsDeleted;
        }

        /// <summary>
        /// Offers PDF, Word and Excel. The chosen format is passed back to
        /// ExportToPdfAndExcelFormat.
        /// </summary>
        private void PrintDetail()
        {
            VMService.ModuleNavigationService.Common.NavigateToExportToPdfAndExcelView(NavigationContext, "Print Details",
              new List<ReportExportTypes> { ReportExportTypes.PdfFormat, ReportExportTypes.WordFormat,
                                    ReportExportTypes.ExcelFormat }, ExportToPdfAndExcelFormat);
        }

        /// <summary>
        /// Starts the export without awaiting it, so the chooser callback returns at once while the
        /// report runs.
        /// </summary>
        private void ExportToPdfAndExcelFormat(ReportExportTypes reportFormat)
        {
            PrintDetails(reportFormat);

        }

        /// <summary>
        /// Excel uses the Excel report template; PDF and Word share the other template.
        /// Cancellation is swallowed, and the finally block always removes the busy mark and the
        /// progress indicator.
        /// </summary>
        private async Task PrintDetails(ReportExportTypes reportFormat)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {

                ReportLight reportRequest;


                if (reportFormat == ReportExportTypes.ExcelFormat)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService
                         .GetReportLightByFilename(ReportMasterEnum.RefP_Crw_Drls_Dtls_Excel.GetKeyValue(), token);

                }

                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService
                         .GetReportLightByFilename(ReportMasterEnum.RefP_Crw_Drls_Dtls.GetKeyValue(), token);
                }


                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = reportFormat;
                    // Every report parameter whose name contains "@Vdc_id" gets the selected
                    // item's VdcId as its only value. Other parameters keep their values.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@Vdc_id"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SelectedDrill.DrillDetail.VdcId };
                        }
                    }

                    // The progress indicator is created before the export so the export can report
                    // to it. Cleanup can then come from its completion event or from the finally
                    // block, whichever runs first.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Report details not found.");
                }
            }

            catch (OperationCanceledException)
            {
            }

            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }

        }
        /// <summary>
        /// Reuses an existing indicator, so only one completion handler is ever attached.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        #endregion


        #region Refresh vessel drill and campaign

        /// <summary>
        /// Selection is cleared first. SelectedType 1 shows a category or all items. Type 2 shows
        /// items due today or later that are not expired. Type 3 shows items due before today that
        /// are not expired. "ALL" matches in any letter case, and any other type leaves the list as
        /// it is but still updates the label and count.
        /// </summary>
        private void RefreshDrillAndCampaignList(DrillCampaignStatisticsResponseViewModel selectedItem)
        {
            SelectedDrill = null;
            if (selectedItem != null && ScheduleDrillsList != null)
            {

                if (selectedItem.SelectedType == 1)
                {
                    // The list is cleared and refilled in place, so views bound to this collection
                    // instance keep their binding.
                    ScheduleDrillsList.Clear();
                    if (selectedItem.CategoryName.ToUpper() == "ALL")
                    {
                        ScheduleDrillsList.AddRange(_localDrillCampaignDetails);
                    }

                    else
                    {
                        // A category matches when the key value of the item's category enum equals
                        // the message's CategoryId.
                        ScheduleDrillsList.AddRange(_localDrillCampaignDetails.Where(x =>
                        x.DrillDetail.Category.Value.GetKeyValue() == selectedItem.CategoryId));
                    }
                }
                else if (selectedItem.SelectedType == 2)
                {
                    ScheduleDrillsList.Clear();
                    if (selectedItem.CategoryName.ToUpper() == "ALL")
                    {
                        ScheduleDrillsList.AddRange(_localDrillCampaignDetails.Where
                            (x =>
                            x.DrillDetail.CurrentdueDate >= DateTime.Now.Date &&
                            x.DrillDetail.Status != DrillCampaignStatus.Expired.GetKeyValue()));
                    }

                    else
                    {
                        ScheduleDrillsList.AddRange(_localDrillCampaignDetails.Where(x =>
                        x.DrillDetail.Category.Value.GetKeyValue() == selectedItem.CategoryId &&
                        x.DrillDetail.CurrentdueDate >= DateTime.Now.Date &&
                        x.DrillDetail.Status != DrillCampaignStatus.Expired.GetKeyValue()));
                    }
                }
                else if (selectedItem.SelectedType == 3)
                {
                    ScheduleDrillsList.Clear();
                    if (selectedItem.CategoryName.ToUpper() == "ALL")
                    {
                        ScheduleDrillsList.AddRange(_localDrillCampaignDetails.Where
                            (x => x.DrillDetail.CurrentdueDate < DateTime.Now.Date &&
                            x.DrillDetail.Status != DrillCampaignStatus.Expired.GetKeyValue()));
                    }

                    else
                    {
                        ScheduleDrillsList.AddRange(_localDrillCampaignDetails.Where(x =>
                        x.DrillDetail.Category.Value.GetKeyValue() == selectedItem.CategoryId &&
                        x.DrillDetail.CurrentdueDate < DateTime.Now.Date &&
                        x.DrillDetail.Status != DrillCampaignStatus.Expired.GetKeyValue()));
                    }
                }
                // The label takes the chosen category name, so an "All" pick shows that name
                // rather than "Details".
                _groupBoxLabel = selectedItem.CategoryName;
                RaisePropertyChanged(() => GroupBoxLabel);
                DrillCampaignCount = UpdateListCount();
            }
        }

        #endregion

        #region UpdateListCount

        /// <summary>
        /// Uses the collection's ItemsCount and returns 0 when no list exists yet.
        /// </summary>
        private int UpdateListCount()
        {
            int listCount = ScheduleDrillsList != null ? ScheduleDrillsList.ItemsCount : 0;
            return listCount;
        }

        #endregion

        #region Export to excel clas stuffs

        RelayCommand _exportToExcelCommand;
        public RelayCommand ExportToExcelCommand
        {
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel)); }
        }

        /// <summary>
        /// Needs a non-empty list. ExportToExcel also needs a vessel name, and without one it does
        /// nothing.
        /// </summary>
        private bool CanExportToExcel()
        {
            return this.ScheduleDrillsList != null && this.ScheduleDrillsList.Any();
        }

        /// <summary>
        /// The file name holds the vessel name and the current time with a 12-hour hour field. The
        /// filter uses the first extension the xlsx provider supports. After a cancel the file name
        /// is emptied, so the success alert and opening the file are both skipped.
        /// </summary>
        private void ExportToExcel()
        {
            if (this.ScheduleDrillsList != null && this.ScheduleDrillsList.Any() && !string.IsNullOrWhiteSpace(VesselName))
            {
                IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
                SaveFileDialog saveFileDiag = new SaveFileDialog()
                {
                    FileName = string.Format("Drills And Campaigns {0} {1: dd MMM yyyy hh-mm-ss}", VesselName, DateTime.Now),
                    Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First())
                };
                if (saveFileDiag.ShowDialog() != DialogResult.Cancel)
                {
                    using (Stream myStream = saveFileDiag.OpenFile())
                    {

                        Telerik.Windows.Documents.Spreadsheet.Model.Workbook workBook = CreateWorkbook(this.ScheduleDrillsList.ToList());
                        formatProvider.Export(workBook, myStream);
                    }
                }
                else
                {
                    saveFileDiag.FileName = string.Empty;
                }
                if (saveFileDiag != null && !string.IsNullOrEmpty(saveFileDiag.FileName))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully.");
                    // Opens the saved workbook with the program the system links to its extension.
                    Process.Start(saveFileDiag.FileName);
                }
            }
        }

        /// <summary>
        /// Adds two named styles: a header style taken from the shared helper, and a data style set
        /// to wrap text and align left and top. BeginUpdate and EndUpdate apply the data style
        /// changes in one batch. Undo history is switched off while the sheet is filled.
        /// </summary>
        private Workbook CreateWorkbook(List<RecurrenceDrillAndCampaignDetailViewModel> scheduleDrillsList)
        {
            var workBook = new Workbook();

            var headerStyle = workBook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            headerStyle = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);

            var dataRowStyle = workBook.Styles.Add("GridWrapDataRowStyle", CellStyleCategory.Custom, true);
            dataRowStyle = EvraTo.Framework.Resource.Helpers.SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);
            dataRowStyle.BeginUpdate();
            dataRowStyle.IsWrapped = true;
            dataRowStyle.HorizontalAlignment = RadHorizontalAlignment.Left;
            dataRowStyle.VerticalAlignment = RadVerticalAlignment.Top;
            dataRowStyle.EndUpdate();

            var summaryWorksheet = workBook.Worksheets.Add();
            summaryWorksheet.Name = "Drills And Campaigns";
            workBook.History.IsEnabled = false;
            summaryWorksheet = SpreadsheetHelper.AddImageHeader(summaryWorksheet, 9);

            summaryWorksheet = SetSummaryWorksheetData(workBook, summaryWorksheet);

            return workBook;
        }

        /// <summary>
        /// The sheet layout uses zero-based rows. Rows 4 to 7 hold the title and vessel summary,
        /// row 8 is a spacer, row 9 the column headers, and data starts at row 10. Labels and
        /// values fill columns 0 to 8.
        /// </summary>
        private Telerik.Windows.Documents.Spreadsheet.Model.Worksheet SetSummaryWorksheetData(Workbook workbook, Telerik.Windows.Documents.Spreadsheet.Model.Worksheet summaryWorksheet)
        {
            // Heights are given in points and converted to pixels, for example 20.75 / 0.75 ≈
            // 27.67.
            summaryWorksheet.Rows[4].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20.75), true));
            summaryWorksheet.Rows[5].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20.75), true));
            summaryWorksheet.Rows[6].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(15), true));
            summaryWorksheet.Rows[7].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(15.75), true));

            var titleCells = summaryWorksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 2)];
            titleCells.Merge();
            titleCells.SetIsBold(true);
            titleCells.SetFontSize(PointToPixelConverter(11));
            titleCells.SetValue("Drills And Campaigns");
            titleCells.SetVerticalAlignment(RadVerticalAlignment.Center);
            titleCells.SetHorizontalAlignment(RadHorizontalAlignment.Left);

            SetSummaryLabel(summaryWorksheet.Cells[4, 3], "Vessel Name");
            SetSummaryValue(summaryWorksheet.Cells[new CellIndex(4, 4), new CellIndex(4, 8)], VesselName);

            SetSummaryLabel(summaryWorksheet.Cells[5, 0], "IMO Number");
            SetSummaryValue(summaryWorksheet.Cells[new CellIndex(5, 1), new CellIndex(5, 2)], VesselImo);

            SetSummaryLabel(summaryWorksheet.Cells[5, 3], "Vessel Type");
            SetSummaryValue(summaryWorksheet.Cells[new CellIndex(5, 4), new CellIndex(5, 8)], VesselType);

            SetSummaryLabel(summaryWorksheet.Cells[6, 0], "Period");
            SetSummaryValue(summaryWorksheet.Cells[new CellIndex(6, 1), new CellIndex(6, 2)],
                Parameter.StartDate.ToShortDateString() + " To " + Parameter.EndDate.ToShortDateString());

            summaryWorksheet.Rows[8].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(22.5), true));

            int columnindex = 0;
            // Widths for the eight data columns in pixels, in the same order as the headers below.
            summaryWorksheet.Columns[columnindex++].SetWidth(new ColumnWidth(150, true));
            summaryWorksheet.Columns[columnindex++].SetWidth(new ColumnWidth(150, true));
            summaryWorksheet.Columns[columnindex++].SetWidth(new ColumnWidth(200, true));
            summaryWorksheet.Columns[columnindex++].SetWidth(new ColumnWidth(80, true));
            summaryWorksheet.Columns[columnindex++].SetWidth(new ColumnWidth(100, true));
            summaryWorksheet.Columns[columnindex++].SetWidth(new ColumnWidth(100, true));
            summaryWorksheet.Columns[columnindex++].SetWidth(new ColumnWidth(100, true));
            summaryWorksheet.Columns[columnindex++].SetWidth(new ColumnWidth(150, true));

            var dataStartIndex = 9;
            columnindex = 0;
            // The header style spans columns 0 to 7, matching the eight header labels.
            summaryWorksheet.Cells[new CellIndex(dataStartIndex, columnindex), new CellIndex(dataStartIndex, columnindex + 7)].SetStyleName("GridHeaderRowStyle");

            summaryWorksheet.Cells[new CellIndex(dataStartIndex, columnindex)].SetValue("Ref. No.");
            summaryWorksheet.Cells[new CellIndex(dataStartIndex, ++columnindex)].SetValue("Category");
            summaryWorksheet.Cells[new CellIndex(dataStartIndex, ++columnindex)].SetValue("Title");
            summaryWorksheet.Cells[new CellIndex(dataStartIndex, ++columnindex)].SetValue("Interval");
            summaryWorksheet.Cells[new CellIndex(dataStartIndex, ++columnindex)].SetValue("Due Date");
            summaryWorksheet.Cells[new CellIndex(dataStartIndex, ++columnindex)].SetValue("Date Completed");
            summaryWorksheet.Cells[new CellIndex(dataStartIndex, ++columnindex)].SetValue("Responsibility");
            summaryWorksheet.Cells[new CellIndex(dataStartIndex, ++columnindex)].SetValue("Report Progress");

            var startRowIndex = 10;
            // Writes one row per list item, starting at row 10, and sets each row's height to 20
            // points. Each row's style covers columns 0 to 15, although only the first eight
            // receive values.
            if (ScheduleDrillsList != null && ScheduleDrillsList.Any(x => x.DrillDetail != null))
            {
                for (var i = 0; i < ScheduleDrillsList.Count; i++)
                {
                    summaryWorksheet.Rows[startRowIndex].SetHeight(new Telerik.Windows.Documents.Spreadsheet.Model.RowHeight(PointToPixelConverter(20), true));
                    columnindex = 0;
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, columnindex), new CellIndex(startRowIndex, columnindex + 15)].SetStyleName("GridWrapDataRowStyle");
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, columnindex)].SetValue(ScheduleDrillsList[i].DrillDetail.RefNo);
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, ++columnindex)].SetValue(ScheduleDrillsList[i].DrillDetail.GroupName);
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, ++columnindex)].SetValue(ScheduleDrillsList[i].DrillDetail.Title);
                    // The interval text joins the number and its type description with a space,
                    // for example 3 and the description text give "3 " followed by that text.
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, ++columnindex)].SetValue(ScheduleDrillsList[i].DrillDetail.IntervalValue.ToString() + " " + ScheduleDrillsList[i].DrillDetail.IntervalTypeCodeDesc);
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, ++columnindex)].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, columnindex)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    // The date is written as short-date text after the date format is set. A
                    // missing date leaves the cell empty.
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, columnindex)].SetValue(ScheduleDrillsList[i].DrillDetail.CurrentdueDate.HasValue ? ScheduleDrillsList[i].DrillDetail.CurrentdueDate.Value.ToShortDateString() : null);

                    summaryWorksheet.Cells[new CellIndex(startRowIndex, ++columnindex)].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, columnindex)].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, columnindex)].SetValue(ScheduleDrillsList[i].DrillDetail.LastDoneDate.HasValue ? ScheduleDrillsList[i].DrillDetail.LastDoneDate.Value.ToShortDateString() : null);
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, ++columnindex)].SetValue(ScheduleDrillsList[i].DrillDetail.Responsibility);
                    // The "@" format keeps the remark as text. This column appears under the
                    // "Report Progress" header.
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, ++columnindex)].SetFormat(new CellValueFormat("@"));
                    summaryWorksheet.Cells[new CellIndex(startRowIndex, columnindex)].SetValue(ScheduleDrillsList[i].DrillDetail.Remark);

                    startRowIndex++;
                }
            }

            return summaryWorksheet;

        }

        /// <summary>
        /// Styles a single label cell in bold at 10 points, aligned left and centred vertically.
        /// </summary>
        private void SetSummaryLabel(CellSelection cells, string label)
        {
            cells.SetIsBold(true);
            cells.SetFontSize(PointToPixelConverter(10));
            cells.SetValue(label);
            cells.SetVerticalAlignment(RadVerticalAlignment.Center);
            cells.SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// Merges the value range first, so each value spans several columns, then sets 10-point
        /// text aligned like the labels.
        /// </summary>
        private void SetSummaryValue(CellSelection cells, string value)
        {
            cells.Merge();
            cells.SetFontSize(PointToPixelConverter(10));
            cells.SetValue(value);
            cells.SetVerticalAlignment(RadVerticalAlignment.Center);
            cells.SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// Converts points to pixels by dividing by 0.75, since one point is three quarters of a
        /// pixel at 96 DPI. For example, 15 points gives 20 pixels and 11 points gives about 14.67.
        /// </summary>
        private double PointToPixelConverter(double point)
        {
            return point / 0.75;
        }




        #endregion



        #region Cleanup

        /// <summary>
        /// The handler is detached before the reference is dropped. A second call finds Progress
        /// null and does nothing, so both the completion event and the finally block can call it.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {

                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        /// <summary>
        /// Drops the command fields and selection, cleans up each item and then the list,
        /// DetailsView and the menu, and detaches all host delegates. base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            _viewDrillCommand = null;
            _deleteDrillCommand = null;
            _editDrillCommand = null;
            _reportDrillCommand = null;
            _rescheduleCommand = null;
            _unmapDrillCommand = null;
            _changeResponsibilityCommand = null;
            _exportToExcelCommand = null;
            _selectedDrill = null;
            _printDetailsCommand = null;

            if (ScheduleDrillsList != null)
            {
                // Cleans up each item through a snapshot copy, then clears the collection and
                // drops it.
                ScheduleDrillsList.ToList().ForEach(obj => obj.Cleanup());
                ScheduleDrillsList.Clear();
                ScheduleDrillsList = null;
            }
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if (ContextMenu != null)
            {
                ContextMenu.Cleanup();
                ContextMenu = null;
            }

            if (RaiseCommandChangesExternal != null)
            {
                // Each handler in the invocation list is removed one at a time before the field is
                // set to null.
                foreach (Action del in RaiseCommandChangesExternal.GetInvocationList())
                {
                    RaiseCommandChangesExternal -= del;
                }
                RaiseCommandChangesExternal = null;
            }
            if (GetVesselName != null)
            {
                foreach (Func<string> del in GetVesselName.GetInvocationList())
                {
                    GetVesselName -= del;
                }
                GetVesselName = null;
            }
            if (GetVesselType != null)
            {
                foreach (Func<string> del in GetVesselType.GetInvocationList())
                {
                    GetVesselType -= del;
                }
                GetVesselType = null;
            }
            if (GetVesselImo != null)
            {
                foreach (Func<string> del in GetVesselImo.GetInvocationList())
                {
                    GetVesselImo -= del;
                }
                GetVesselImo = null;
            }
            if (GetVesselDisplayText != null)
            {
                foreach (Func<string> del in GetVesselDisplayText.GetInvocationList())
                {
                    GetVesselDisplayText -= del;
                }
                GetVesselDisplayText = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
