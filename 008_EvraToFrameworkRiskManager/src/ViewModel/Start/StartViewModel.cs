/*
 * Drives a risk assessment start screen that lists generic risk assessments for one vessel and
 * offers a View action and two printable reports. A side panel owns the filters (vessel, active
 * flag, risk level, system areas), and its ApplyFilterAction callback starts the data loads.
 * RefreshAsync must run first, because it creates that side panel and the context menu. The list
 * load reads its vessel from the side panel, while the vessel header load takes an explicit id.
 * Both loads, and both report exports, share the base class busy counter and a current
 * cancellation token that each new request replaces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.RiskManager.ViewModel.Start.VesselRiskAssessment;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start
{
    /// <summary>
    /// Page-level view model on top of BaseNavigationViewModel. Its properties raise change
    /// notifications through Set, and Cleanup releases every child view model it created.
    /// </summary>
    public class StartViewModel : BaseNavigationViewModel
    {
        #region Fields

        private bool _enablePrint;
        private MenuItemGroup _reportItems;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private string _workActivityName;
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// Bound list of loaded assessments. GetVesselRiskAssessments creates it on first use and
        /// then clears and refills the same instance on each load.
        /// </summary>
        private SpecialisedObservableCollection<GenericRiskAssessmentDetailViewModel> _vesselRiskAssessmentList;
        private VesselRiskAssessmentSideViewModel _sideView;
        private UserMenuItem _selectedVessel;
        private SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        private VesselPostionViewModel _vesselNextPosition;
        private bool _isVesselSelected;
        private GenericRiskAssessmentDetailViewModel _selectedVesselRiskAssessment;
        /// <summary>
        /// Report export progress. CreateProgess creates it and subscribes to it, and
        /// CleanupProgess unsubscribes and nulls it.
        /// </summary>
        private ProgressIndicator _progress;
        #endregion

        #region Properties

        public bool EnablePrint
        {
            get { return _enablePrint; }
            set
            {
                Set(() => EnablePrint, ref _enablePrint, value);
            }
        }

        /// <summary>
        /// Read-only because the group is built once in the constructor and only nulled in Cleanup.
        /// </summary>
        public MenuItemGroup ReportItems
        {
            get { return _reportItems; }
        }

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }

        public string WorkActivityName
        {
            get { return _workActivityName; }
            set
            {
                Set(() => WorkActivityName, ref _workActivityName, value);
            }
        }

        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        public string VesselName
        {
            get { return _vesselName; }
            set
            {
                Set(() => VesselName, ref _vesselName, value);
            }
        }

        public SpecialisedObservableCollection<GenericRiskAssessmentDetailViewModel> VesselRiskAssessmentList
        {
            get { return _vesselRiskAssessmentList; }
            set
            {
                Set(() => VesselRiskAssessmentList, ref _vesselRiskAssessmentList, value);
            }
        }

        public VesselRiskAssessmentSideViewModel SideView
        {
            get { return _sideView; }
            set
            {
                Set(() => SideView, ref _sideView, value);
            }
        }

        public UserMenuItem SelectedVessel
        {
            get { return _selectedVessel; }
            set
            {
                // Set returns true only when the value actually changed, so the id is kept in step
                // only on real changes. A null vessel clears the id to null.
                if (Set(() => SelectedVessel, ref _selectedVessel, value))
                {
                    // Writes the backing field, so no change notification is raised for VesselId
                    // here.
                    _vesselId = value?.Identifier;
                }
            }
        }

        public SpecialisedObservableCollection<MenuItem> MasterContextMenu
        {
            get { return _masterContextMenu; }
            set
            {
                Set(() => MasterContextMenu, ref _masterContextMenu, value);
            }
        }

        public VesselPostionViewModel VesselNextPosition
        {
            get { return _vesselNextPosition; }
            set
            {
                Set(() => VesselNextPosition, ref _vesselNextPosition, value);
            }
        }

        public bool IsVesselSelected
        {
            get { return _isVesselSelected; }
            set
            {
                Set(() => IsVesselSelected, ref _isVesselSelected, value);
            }
        }

        public GenericRiskAssessmentDetailViewModel SelectedVesselRiskAssessment
        {
            get { return _selectedVesselRiskAssessment; }
            set
            {
                // The View command's CanExecute depends on this selection, so bound buttons and
                // menu items are re-evaluated whenever it changes.
                if (Set(() => SelectedVesselRiskAssessment, ref _selectedVesselRiskAssessment, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public ProgressIndicator Progress
        {
            get { return _progress; }
            set
            {
                Set(() => Progress, ref _progress, value);
            }
        }
        #endregion

        #region Commands

        private RelayCommand _viewCommand;
        public RelayCommand ViewCommand
        {
            // Created lazily on first access. It can only execute while an assessment is selected.
            get { return _viewCommand ?? (_viewCommand = new RelayCommand(NavigateViewGenericRiskAssessment, CanNavigateViewGenericRiskAssessment)); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchRiskAssessment)); }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the report menu group at construction, so ReportItems is available before the
        /// first refresh.
        /// </summary>
        public StartViewModel() : base("Risk Assessment", "Risk Assessment", new ResourceIcon("AlertGeometry"))
        {
            CreateRiskAssessmentReports();
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the View command's CanExecute refresh to whatever the base class re-evaluates.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (ViewCommand != null)
            {
                ViewCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Creates the side panel and its filter callback only on the first call and reuses them on
        /// later refreshes. In a vessel-specific view it then loads the list and the header for the
        /// module's vessel. Finally it builds the context menu once.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            if (SideView == null)
            {
                SideView = new VesselRiskAssessmentSideViewModel(NavigationContext);
                // Opens the vessel picker at first, because no vessel is chosen yet.
                SideView.IsVesselsOpen = true;
                SideView.ApplyFilterAction += (() =>
                {
                    // Releases the previous token and creates a fresh one before any new load, so
                    // the loads started below run under the newest token.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();
                    if (SideView != null)
                    {
                        // First branch: a vessel-type entry is picked in the side panel's vessel
                        // menu.
                        if (SideView.Vessels != null && SideView.Vessels.SelectedItem != null && SideView.Vessels.SelectedItem.Entity != null &&
                            SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Vessel))
                        {
                            SideView.IsVesselsOpen = false;
                            // A lookup selection takes precedence over the menu entry. The display
                            // text joins name and company id, so "Aurora" with company "12"
                            // becomes "Aurora - 12".
                            if (SideView.VesselLookup.SelectedItem != null)
                            {
                                SelectedVessel = new UserMenuItem()
                                {
                                    DisplayText = SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                    Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId,
                                    UserMenuItemType = UserMenuItemType.Vessel
                                };
                                IsVesselSelected = true;
                            }
                            else
                            {
                                SelectedVessel = SideView.Vessels.SelectedItem.Entity;
                                // A menu entry with a blank Identifier still becomes
                                // SelectedVessel, but the page is flagged as having no vessel.
                                if (!string.IsNullOrWhiteSpace(SideView.Vessels.SelectedItem.Entity.Identifier))
                                {
                                    IsVesselSelected = true;
                                }
                                else
                                {
                                    IsVesselSelected = false;
                                }
                            }
                            // Both loads run together and the combined task is not awaited, so the
                            // handler returns before they finish. The list load reads
                            // SideView.VesselId, not SelectedVessel.
                            Task.WhenAll(GetVesselRiskAssessments(cancelToken), GetVesselHeaderDetail(SelectedVessel.Identifier, cancelToken));
                        }
                        else if (SideView != null && SideView.VesselLookup != null && SideView.VesselLookup.SelectedItem != null &&
                            SideView.VesselLookup.SelectedItem.Entity != null)
                        {
                            SideView.IsVesselsOpen = false;
                            // The selection is rebuilt only when the lookup vessel differs from
                            // the current _vesselId. Picking the same vessel again just reloads
                            // with the current filters.
                            if (SideView.VesselLookup.SelectedItem.Entity.VesselId != _vesselId)
                            {
                                if (!string.IsNullOrWhiteSpace(SideView.VesselLookup.SelectedItem.Entity.VesselId))
                                {
                                    SelectedVessel = new UserMenuItem()
                                    {
                                        DisplayText = SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                                        Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId,
                                        UserMenuItemType = UserMenuItemType.Vessel
                                    };

                                    IsVesselSelected = true;
                                    VesselName = SideView.VesselLookup.SelectedItem.Entity.VesselName;
                                }
                                else
                                {
                                    // A blank lookup id clears the flag but leaves the previous
                                    // SelectedVessel in place.
                                    IsVesselSelected = false;
                                }
                            }
                            // Task.FromResult(0) is an already-completed placeholder, so the
                            // header load is skipped when no vessel has been selected yet.
                            Task.WhenAll(GetVesselRiskAssessments(cancelToken), SelectedVessel != null ? GetVesselHeaderDetail(SelectedVessel.Identifier, cancelToken) : Task.FromResult(0));
                        }
                        else if (SideView != null && !string.IsNullOrWhiteSpace(SideView.VesselId))
                        {
                            Task.WhenAll(GetVesselRiskAssessments(cancelToken), GetVesselHeaderDetail(SideView.VesselId, cancelToken));
                        }
                    }
                });
            }

            // In a vessel-specific view the vessel comes from the module's current vessel details,
            // not from the picker.
            if (IsVesselView)
            {
                if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                {
                    _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                    // Assigned to the backing field, so no change notification is raised.
                    // GetVesselHeaderDetail later replaces this with a fully described item.
                    _selectedVessel = new UserMenuItem() { Identifier = _vesselId, UserMenuItemType = UserMenuItemType.Vessel };
                    if (SideView != null)
                    {
                        // GetVesselRiskAssessments loads nothing unless SideView.VesselId is set,
                        // so the id is copied there before loading.
                        SideView.VesselId = _vesselId;
                    }
                    // Unlike the filter handler, this path awaits both loads, and the busy count
                    // stays raised until both are done.
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    CancellationToken canceltoken = CreateCurrentCancelationToken();
                    await Task.WhenAll(GetVesselRiskAssessments(canceltoken), GetVesselHeaderDetail(_vesselId, canceltoken));
                    RemoveIsBusy();
                }
            }
            // Built once. Its single View item shares ViewCommand, so it is enabled and disabled
            // with that command.
            if (MasterContextMenu == null)
            {
                MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();
                MasterContextMenu.Add(new MenuItem() { Label = "View", Command = this.ViewCommand, Icon = new ResourceIcon("ViewGeometry") });
            }
        }
        /// <summary>
        /// Creates the header view model on first use and reuses it afterwards. It points the
        /// header at the given id and refreshes it under the busy counter. Then it copies the
        /// resolved vessel name to whichever part of the page shows it.
        /// </summary>
        private async Task GetVesselHeaderDetail(string vesselId, CancellationToken cancelToken)
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
            // In a vessel view, SelectedVessel is rebuilt from the loaded detail so that it
            // carries a display name. Without detail, it falls back to the module's vessel id with
            // no display text.
            if (IsVesselView)
            {
                if (VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null)
                {
                    SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, DisplayText = VesselHeaderDetail.VesselDetail.Name, Identifier = VesselHeaderDetail.VesselId };
                    VesselName = VesselHeaderDetail.VesselDetail.Name;
                }
                else
                {
                    SelectedVessel = new UserMenuItem() { UserMenuItemType = UserMenuItemType.Vessel, Identifier = (VMService.ModuleService.VesselDetails != null ? VMService.ModuleService.VesselDetails.VesselId : null) };
                }
            }
            else
            {
                // Outside a vessel view only the side panel's label is updated. SelectedVessel
                // stays as the filter handler set it.
                if (SideView != null && VesselHeaderDetail != null && VesselHeaderDetail.VesselDetail != null)
                {
                    SideView.VesselName = VesselHeaderDetail.VesselDetail.Name;
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds one "Reports" group holding a drop-down with two entries. "Generic RA Details
        /// List" runs the details report for the selected assessment, and "RA List Reports" opens
        /// the format chooser for the listing report.
        /// </summary>
        private void CreateRiskAssessmentReports()
        {
            _reportItems = new MenuItemGroup("Reports");
            MenuItemDropDownButton reportMenu = new MenuItemDropDownButton("Risk Assessment", "PrintGeometry", new MenuItem()
            {
                Command = new RelayCommand(CrewRiskAssessmentDetailsReport),
                Label = "Generic RA Details List",
                Icon = "PrintGeometry"
            }, new MenuItem()
            {
                Command = new RelayCommand(CrewRiskAssessmentRADetailsReport),
                Label = "RA List Reports",
                Icon = "PrintGeometry"

            })
            {
                DisplaySize = DisplaySize.Small,
                EllipseSize = 18
            };
            _reportItems.Items.Add(reportMenu);
        }

        /// <summary>
        /// Opens the shared export view, offering PDF and Excel. The format the user chooses comes
        /// back through ExportToPdfAndExcelFormat.
        /// </summary>
        private void CrewRiskAssessmentRADetailsReport()
        {
            VMService.ModuleNavigationService.Common.NavigateToExportToPdfAndExcelView(NavigationContext, "RA Listing Reports",
                new List<ReportExportTypes> { ReportExportTypes.PDF, ReportExportTypes.Excel }, ExportToPdfAndExcelFormat);
        }

        /// <summary>
        /// Starts the listing export without awaiting it, because the export view's callback is
        /// synchronous.
        /// </summary>
        private void ExportToPdfAndExcelFormat(ReportExportTypes reportType)
        {
            Task res = RAListingReportsPrintAsynk(reportType);
        }

        /// <summary>
        /// Looks up the listing report definition for the chosen format and fills its parameters
        /// from the current page and side panel state. It then streams the export with a progress
        /// indicator. Cancellation is swallowed, and the finally block always drops the busy count
        /// and the progress indicator.
        /// </summary>
        private async Task RAListingReportsPrintAsynk(ReportExportTypes reportType)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            // Replaces the page's current token, so starting an export supersedes whatever load or
            // export last held it.
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                // Excel and PDF use different report definitions. Only the Excel choice picks the
                // Excel one, and any other format uses the PDF definition.
                EvraTo.Contracts.DtoClasses.ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                    (reportType == ReportExportTypes.Excel ? ReportMaster.GenericRiskAssessmentRiskListingExcel.GetKeyValue() : ReportMaster.GenericRiskAssessmentRiskListing.GetKeyValue()), token);
                // A null definition means the report is not configured, and the user gets a
                // warning instead of an export.
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = reportType;
                    // Parameters are matched by substring, not by exact name. A name that contains
                    // several of the tokens receives each matching assignment in turn, and the
                    // last one wins.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@VES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _vesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@RAV_ACTIVE"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SideView.IsActive };
                        }
                        if (reportParameter.ParameterName.Contains("@RA_Filters"))
                        {
                            // Passes a fixed string for each of the two named risk levels. Any
                            // other level passes a single null value.
                            if (SideView.RiskAssesmentType == EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment.MediumOrHigher)
                            {
                                reportParameter.ValueToSet = new List<object>() { "Low" };
                            }
                            else if (SideView.RiskAssesmentType == EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment.Low)
                            {
                                reportParameter.ValueToSet = new List<object>() { "MediumOrHigher" };
                            }
                            else
                            {
                                reportParameter.ValueToSet = new List<object>() { null };
                            }
                        }
                        if (reportParameter.ParameterName.Contains("@SystemArea"))
                        {
                            // No selection is sent as an empty string. Otherwise the area ids are
                            // joined with commas, so areas 3 and 7 become "3,7".
                            if (SideView.GetSelectedSystemAreas() == null)
                            {
                                reportParameter.ValueToSet = new List<object>() { string.Empty };
                            }
                            else
                            {
                                var selectedSystemAreas = SideView.GetSelectedSystemAreas();
                                string param = String.Join(",", selectedSystemAreas);
                                reportParameter.ValueToSet = new List<object>() { param };
                            }
                        }
                        if (reportParameter.ParameterName.Contains("VesselName"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _vesselName };
                        }
                    }

                    // Reuses an existing indicator if one is still alive, so only one
                    // ProgressComplete subscription exists.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No Details Found");
                }
            }
            catch (OperationCanceledException ocEx)
            {

            }
            finally
            {
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Starts the details export without awaiting it, because the menu command is synchronous.
        /// </summary>
        private void CrewRiskAssessmentDetailsReport()
        {
            Task res = CrewRiskAssessmentDetailsReportAsync();
        }

        /// <summary>
        /// Exports the details report for the selected assessment, always as PDF. Unlike the
        /// listing export, its finally block only drops the busy count, and the progress indicator
        /// is released by the ProgressComplete handler.
        /// </summary>
        private async Task CrewRiskAssessmentDetailsReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                EvraTo.Contracts.DtoClasses.ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                    EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.GenericRiskAssessmentDetails.GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PDF;
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@RAG_ID"))
                        {
                            // The assessment's RagId comes from the current selection, which the
                            // list load sets to its first item.
                            reportParameter.ValueToSet = new List<object>() { SelectedVesselRiskAssessment.RagId };
                        }
                        if (reportParameter.ParameterName.Contains("@RGH_Active"))
                        {
                            reportParameter.ValueToSet = new List<object>() { SideView.IsActive };
                        }
                        // The three type parameters and @RGH_ID receive fixed values rather than
                        // page state.
                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_SEP"))
                        {
                            reportParameter.ValueToSet = new List<object>() { "SEP" };
                        }
                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_OP"))
                        {
                            reportParameter.ValueToSet = new List<object>() { "OP" };
                        }
                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_SC"))
                        {
                            reportParameter.ValueToSet = new List<object>() { "SG" };
                        }
                        if (reportParameter.ParameterName.Contains("@RGH_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { "" };
                        }
                    }
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No Details Found");
                }
            }
            catch (OperationCanceledException ocEx)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Creates the indicator only if none exists, and subscribes once so completion tears it
        /// down.
        /// </summary>
        void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += new EventHandler<EventArgs>(this.ProgressIndicatorOnProgressComplete);
            }
        }
        /// <summary>
        /// Releases the indicator as soon as the export reports completion.
        /// </summary>
        void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        private bool CanNavigateVessel()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Starts a list reload with the current side panel filters. The task is not awaited.
        /// </summary>
        private void SearchRiskAssessment()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = GetCurrentCancellationToken();
            Task search = GetVesselRiskAssessments(cancelToken);
        }
        #region Navigation

        private bool CanNavigateViewGenericRiskAssessment()
        {
            return SelectedVesselRiskAssessment != null;
        }

        /// <summary>
        /// Navigates only when the selection also has a non-blank RagId, which is stricter than the
        /// command's CanExecute check.
        /// </summary>
        private void NavigateViewGenericRiskAssessment()
        {
            if (SelectedVesselRiskAssessment != null && !string.IsNullOrWhiteSpace(SelectedVesselRiskAssessment.RagId))
            {
                VMService.ModuleNavigationService.RiskManager.NavigateViewGenericRiskAssessment(NavigationContext, VesselId, SelectedVesselRiskAssessment);
            }
        }
        #endregion

        #region Data Calling Methods

        /// <summary>
        /// Does nothing unless the side panel has a vessel id. Otherwise it builds the request from
        /// the side panel filters and the page's WorkActivityName, fetches under the busy counter,
        /// and refills the bound list.
        /// </summary>
        private async Task GetVesselRiskAssessments(CancellationToken token)
        {
            if (SideView != null && !string.IsNullOrWhiteSpace(SideView.VesselId))
            {
                List<GenericRiskAssessmentDetail> vesselRiskAssessmentList = null;
                GenericRiskAssessmentRequestParameter request = new GenericRiskAssessmentRequestParameter();
                request.VesselId = SideView.VesselId;
                request.WorkActivityName = WorkActivityName;
                request.ActiveStatus = SideView.IsActive;
                request.RiskAssessmentLevel = SideView.RiskAssesmentType;
                request.SystemAreaIds = SideView.GetSelectedSystemAreas();
                AddIsBusy();
                try
                {
                    vesselRiskAssessmentList = await VMService.DataService.VesselServiceCoreAPI.GetVesselGenericRiskAssessment(request, token);
                }
                catch (OperationCanceledException ocEx)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // The bound collection is created once and then cleared and refilled, so views
                // bound to it keep the same instance.
                if (VesselRiskAssessmentList == null)
                {
                    VesselRiskAssessmentList = new SpecialisedObservableCollection<GenericRiskAssessmentDetailViewModel>();
                }
                VesselRiskAssessmentList.Clear();
                if (vesselRiskAssessmentList != null && vesselRiskAssessmentList.Any())
                {
                    VesselRiskAssessmentList.AddRange(vesselRiskAssessmentList.Select(x => new GenericRiskAssessmentDetailViewModel(x, NavigationContext)).ToList());
                    if (VesselRiskAssessmentList != null && VesselRiskAssessmentList.FirstOrDefault() != null)
                    {
                        // Selecting the first row enables View and gives the details report an
                        // assessment to print.
                        SelectedVesselRiskAssessment = VesselRiskAssessmentList.FirstOrDefault();
                    }
                    // Printing is enabled only once some load returns rows. Nothing in this method
                    // sets it back to false.
                    EnablePrint = true;
                }

            }
        }

        #endregion

        /// <summary>
        /// Unsubscribes before dropping the reference, so a completed or abandoned indicator no
        /// longer calls back into this page. Calling it when no indicator exists does nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion

        #region Overrides of BaseViewModel

        /// <summary>
        /// Drops the commands and child view models, calling Cleanup on each one that has it, then
        /// releases the progress indicator and finally lets the base class clean up.
        /// </summary>
        public override void Cleanup()
        {
            _viewCommand = null;
            _searchCommand = null;
            if (SelectedVesselRiskAssessment != null)
            {
                SelectedVesselRiskAssessment.Cleanup();
                // Clearing through the property setter also runs RaiseCommandChanges.
                SelectedVesselRiskAssessment = null;
            }

            if (MasterContextMenu != null)
            {
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
            }

            if (VesselRiskAssessmentList != null)
            {
                VesselRiskAssessmentList.Cleanup();
                VesselRiskAssessmentList = null;
            }

            if (SideView != null)
            {
                SideView.Cleanup();
                SideView = null;
            }

            if (SelectedVessel != null)
            {
                SelectedVessel = null;
            }

            if (VesselNextPosition != null)
            {
                VesselNextPosition.Cleanup();
                VesselNextPosition = null;
            }

            // Uses the backing field, so no change notification is raised for the header.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            _reportItems = null;
            CleanupProgess();
            base.Cleanup();
        }
        #endregion
    }
}
