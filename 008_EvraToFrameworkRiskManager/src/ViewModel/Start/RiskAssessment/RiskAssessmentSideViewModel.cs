/*
 * Drives a side panel that filters a list of risk assessments and prints risk assessment reports.
 * Initialise builds the vessel tree and lookup, the status radio group, the Active/De-Active pair
 * and the print menu. Only when a vessel id is given does it also build the All RAs/Overdue/System
 * Areas group, which waits for the vessel's system areas and then applies the start parameter
 * through SetupFilter. Each handler of the menu items built here ends in RaiseFilterChange, which
 * passes control to the ApplyFilterAction delegate set by the owner. The handlers reach into each
 * other's groups by label and position, so those groups must exist before any handler fires.
 * Report and system-area requests share the base class's busy count and current cancellation
 * token.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.RiskManager.ViewModel.Start.Data;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment
{
    using RiskAssessment = EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment;
    using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

    public class RiskAssessmentSideViewModel : BaseFilterViewModel
    {
        /// <summary>
        /// System areas loaded for _vesselId by GetSystemAreaDetails. It is null until loaded, or
        /// when the first fetch is cancelled, and Cleanup clears it.
        /// </summary>
        private List<Lookup> _systemAreas;

        /// <summary>
        /// RaiseFilterChange calls this after each filter change, so while it is unset filter
        /// changes go nowhere. Cleanup sets it back to null.
        /// </summary>
        public Action ApplyFilterAction;
        /// <summary>
        /// The System Areas multi-selection is built only when a vessel id is set and at least one
        /// area is loaded. Otherwise it stays null, which the listing report treats as no area
        /// filter.
        /// </summary>
        private MenuItemMultiSelection _systemAreasList;
        private string _vesselId;
        private string _vesselName;
        /// <summary>
        /// SetupFilter reads this start parameter, and Cleanup calls its Cleanup and drops it, so
        /// its lifetime ends with this view model.
        /// </summary>
        private RiskAssessmentStartParameter _startParameter;
        private ProgressIndicator _progress;
        private RiskAssessment _riskAssesmentType;
        private bool _isOverdueSelected;
        /// <summary>
        /// _isActive starts true and _isActivateRAVisible starts false, matching the rule that
        /// IsActive's setter keeps the second as the negation of the first.
        /// </summary>
        private bool _isActive = true;
        private bool _isActivateRAVisible = false;
        /// <summary>
        /// Holds Active then De-Active, in that order. SetupFilter finds Active by FirstOrDefault
        /// and De-Active by LastOrDefault, so the order matters.
        /// </summary>
        private MenuItemGroup _additionalFilters;
        private VesselFilters _vessels;
        private CommonVesselLookupControlViewModel _vesselLookup;
        private bool _isVesselsOpen;
        /// <summary>
        /// Holds All RAs, Overdue and, when areas exist, System Areas, in that order. Handlers find
        /// All RAs by position (first) and Overdue by its label. It stays null when no vessel id is
        /// set.
        /// </summary>
        private MenuItemGroup _filter;
        private string _filterHeader = "Last Review Date";
        /// <summary>
        /// The status radio group, filled sorted by label by CreateRAFilters.
        /// </summary>
        private MenuItemGroup _statusFilter;
        private bool _isClearVisible;
        private MenuItemGroup _reportItems;

        private RelayCommand _closeCommand;


        #region Properties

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


        public RiskAssessment RiskAssesmentType
        {
            get
            {
                return _riskAssesmentType;
            }
            set
            {
                Set(() => RiskAssesmentType, ref _riskAssesmentType, value);
            }
        }


        public bool IsOverdueSelected
        {
            get
            {
                return _isOverdueSelected;
            }
            set
            {
                Set(() => IsOverdueSelected, ref _isOverdueSelected, value);
            }
        }

        public bool IsActive
        {
            get
            {
                return _isActive;
            }
            set
            {
                // Only an actual change updates IsActivateRAVisible, to the negation of the new
                // value. Setting the same value again changes neither property.
                if (Set(() => IsActive, ref _isActive, value))
                {
                    IsActivateRAVisible = !value;
                }
            }
        }

        public bool IsActivateRAVisible
        {
            get
            {
                return _isActivateRAVisible;
            }
            set
            {
                Set(() => IsActivateRAVisible, ref _isActivateRAVisible, value);
            }
        }

        public MenuItemGroup AdditionalFilters
        {
            get
            {
                return _additionalFilters;
            }
        }


        public VesselFilters Vessels
        {
            get
            {
                return _vessels;
            }
            set
            {
                Set(() => Vessels, ref _vessels, value);
            }
        }

        public CommonVesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        public bool IsVesselsOpen
        {
            get
            {
                return _isVesselsOpen;
            }
            set
            {
                // Any change, opening or closing, runs OnIsVesselsOpenChanged, which initialises
                // the vessel tree only if that has not happened yet.
                if (Set(() => IsVesselsOpen, ref _isVesselsOpen, value))
                {
                    OnIsVesselsOpenChanged();
                }
            }
        }


        public MenuItemGroup Filter
        {
            get
            {
                return _filter;
            }
        }

        public MenuItemGroup StatusFilter
        {
            get
            {
                return _statusFilter;
            }
        }

        public string FilterHeader
        {
            get
            {
                return _filterHeader;
            }
        }

        public bool IsClearVisible
        {
            get
            {
                return _isClearVisible;
            }
            set
            {
                Set(() => IsClearVisible, ref _isClearVisible, value);
            }
        }

        public MenuItemGroup ReportItems
        {
            get
            {
                return _reportItems;
            }
        }

        public RelayCommand CloseCommand
        {
            get
            {
                // Created once on first access and reused afterwards. Running it closes the vessel
                // panel.
                return _closeCommand ?? (_closeCommand = new RelayCommand(
                        () =>
                        {
                            IsVesselsOpen = false;
                        }));
            }
        }

        #endregion

        /// <summary>
        /// Stores the start parameter and vessel identity before Initialise runs. Initialise
        /// decides from _vesselId whether to build the date and system-area group, and that group
        /// applies _startParameter.
        /// </summary>
        public RiskAssessmentSideViewModel(INavigationContext context, string vesselId, RiskAssessmentStartParameter startParameter, string vesselName)
            : base(context)
        {
            _startParameter = startParameter;

            _vesselId = vesselId;
            _vesselName = vesselName;
            Initialise();
        }

        /// <summary>
        /// Builds nothing itself: no filter group exists until Initialise is called.
        /// </summary>
        public RiskAssessmentSideViewModel(INavigationContext context)
            : base(context)
        {
        }

        public RiskAssessmentSideViewModel()
            : base(NavigationContext.DesignContext())
        {
            // Only in design mode does this build a vessel filter, one with no menu item types,
            // for the designer. No other group is built.
            if (IsInDesignMode == true)
            {
                _vessels = new VesselFilters(NavigationContext.DesignContext(), true, new UserMenuItemType[] { });
                if (_vessels != null)
                {
                    _vessels.Initialise();
                }
            }
        }

        /// <summary>
        /// Every handler in this class ends here, so filter changes reach the owner through
        /// ApplyFilterAction. When no action is set, this does nothing.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction();
            }
        }

        protected override void OnSearch(string searchText)
        {
            // Only shows the clear button; no filtering is done here with the text.
            IsClearVisible = true;
        }

        protected override void OnClearSearch()
        {
            // Hides the clear button and resets the search text to an empty string.
            IsClearVisible = false;
            SearchText = "";
        }

        private void CreateReports()
        {
            // Builds one full-size Print drop-down with two entries: RA List runs the listing
            // report and RA Details runs the details report for the selected assessment.
            _reportItems = new MenuItemGroup("STATUS");


            MenuItemDropDownButton printButton = new MenuItemDropDownButton("Print", "PrintGeometry",
            new MenuItem()
            {
                Command = new RelayCommand(CrewRiskAssessmentListingReport),
                Label = "RA List",
                Icon = "PrintGeometry"
            },
            new MenuItem()
            {
                Command = new RelayCommand(CrewRiskAssessmentDetailsReport),
                Label = "RA Details",
                Icon = "PrintGeometry"
            }
            )
            { DisplaySize = DisplaySize.Full, EllipseSize = 18 };

            _reportItems.Items.Add(printButton);
        }

        private void CrewRiskAssessmentDetailsReport()
        {
            // The details report needs a selected assessment id, so with no start parameter or a
            // blank id the click does nothing. The task is not awaited, so the click returns at
            // once.
            if (_startParameter != null && !string.IsNullOrWhiteSpace(_startParameter.SelectedRAId))
            {
                Task reportTask = CrewRiskAssessmentDetailsReportAsync();
            }
        }

        private async Task CrewRiskAssessmentDetailsReportAsync()
        {
            // The busy count and the token pair bracket the whole request. A cancelled request
            // ends quietly, and the finally block always drops the busy count and the progress
            // indicator.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CrewRiskAssessment), token);

                // A missing report definition only shows an error alert; nothing is exported.
                if (reportRequest != null)
                {
                    // override report format
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;

                    // Parameters are matched by substring, not by exact name, so any parameter
                    // whose name contains a key gets that key's value. The checks are not
                    // exclusive: a name containing two keys takes the value of the later check.
                    // Parameters matching no key keep what the definition holds.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@RAV_ID"))
                            reportParameter.ValueToSet = new List<object> { _startParameter.SelectedRAId };

                        if (reportParameter.ParameterName.Contains("VesselName"))
                            reportParameter.ValueToSet = new List<object> { _vesselName };

                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_SEP"))
                            reportParameter.ValueToSet = new List<object> { "SEP" };

                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_OP"))
                            reportParameter.ValueToSet = new List<object> { "OP" };

                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_SC"))
                            reportParameter.ValueToSet = new List<object> { "SG" };

                        if (reportParameter.ParameterName.Contains("@RAH_ID"))
                            reportParameter.ValueToSet = new List<object> { " " };
                    }

                    // Progress must exist before the export because it is passed in. CreateProgess
                    // reuses an indicator that already exists.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No Details Found");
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

        void CreateProgess()
        {
            // Creates an indicator only when none exists, and subscribes to its completion. Either
            // the completion event or the caller's finally block removes it through
            // CleanupProgess; the second to run finds nothing left to remove.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // Completion removes the indicator even while the export call has not returned yet.
            CleanupProgess();
        }

        private void CrewRiskAssessmentListingReport()
        {
            // The task is not awaited. Unlike the details report, this report runs without a
            // selected assessment.
            Task reportTask = CrewRiskAssessmentListingReportAsync();
        }

        private async Task CrewRiskAssessmentListingReportAsync()
        {
            // status filter current selection
            var item = _statusFilter.Items.Where(x => x.IsChecked).FirstOrDefault();
            // Status is the first checked status item. When none is checked, status stays null and
            // @RA_Filters gets null.
            RiskAssessment? status = null;

            if (item is RiskAssessmentFilter)
                status = (item as RiskAssessmentFilter).Status;

            // IsOverdue filter current selection
            var AllRA = _filter != null ? _filter.Items.Where(x => x.IsChecked).FirstOrDefault() : null;
            // IsOverdue is true only when the first checked item of the date group is the Overdue
            // toggle. All RAs comes first in the group, so if both were checked the result would
            // be false. A missing date group, as with no vessel id, also gives false.
            Boolean IsOverdue = false;

            if (AllRA is MenuItemToggleButton)
            {
                if (AllRA.Label == "Overdue")
                    IsOverdue = true;
            }

            // System area filter current selection
            var list = _systemAreasList != null ? _systemAreasList.Items.Where(x => x.IsChecked && x is MenuItemCheckbox<Lookup>).Select(x => ((MenuItemCheckbox<Lookup>)x).Entity.Identifier).ToList() : null;
            // Only checked single-area checkboxes count, not the All entry, because of the type
            // test above. Example: areas with identifiers 3 and 7 checked give "3,7". Nothing
            // checked, or no System Areas list at all, gives an empty string.
            string data = list != null ? string.Join(",", list) : string.Empty;

            // Everything above reads panel state before the first await, so the report reflects
            // the selection at the moment of the click.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            try
            {
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.CrewRiskAssessmentList), token);

                if (reportRequest != null)
                {
                    // override report format
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;

                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@VES_ID"))
                            reportParameter.ValueToSet = new List<object> { _vesselId };

                        // Receives IsActivateRAVisible, which IsActive's setter keeps as the
                        // negation of IsActive, so the value is true while the De-Active handler
                        // has set IsActive false.
                        if (reportParameter.ParameterName.Contains("@RAV_ACTIVE"))
                            reportParameter.ValueToSet = new List<object> { IsActivateRAVisible };

                        // Null means no status filter, which happens when nothing is checked or
                        // All is checked. Otherwise the parameter gets the enum key value of the
                        // chosen status.
                        if (reportParameter.ParameterName.Contains("@RA_Filters"))
                            reportParameter.ValueToSet = new List<object> { status == null || status == RiskAssessment.All ? null : EnumsHelper.GetKeyValue(status.Value) };

                        if (reportParameter.ParameterName.Contains("@IsOverdue"))
                            reportParameter.ValueToSet = new List<object> { IsOverdue };

                        if (reportParameter.ParameterName.Contains("@SystemArea"))
                            reportParameter.ValueToSet = new List<object> { data };
                        if (reportParameter.ParameterName.Contains("VesselName"))
                            reportParameter.ValueToSet = new List<object> { _vesselName };
                    }

                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No Details Found");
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


        #region Filter assessment type by clicking on Summary

        /// <summary>
        /// Selects the status radio matching a summary choice. It clears every status, then checks
        /// the item whose Status equals the argument for All, MediumOrHigher,
        /// MediumOrHigherNoControl or Average. Any other value leaves every status unchecked. The
        /// change is raised whenever the group exists; before CreateRAFilters has run, the call
        /// does nothing. This method does not set RiskAssesmentType itself.
        /// </summary>
        public void CheckFilterOnSummary(RiskAssessment riskAssementSelecetd)
        {
            if(_statusFilter != null)
            {
                // ToList gives a snapshot of the items with List.ForEach to walk it.
                _statusFilter.Items.ToList().ForEach(x => x.UnCheck());

                if (riskAssementSelecetd == RiskAssessment.All)
                {
                    var filter = _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.All).FirstOrDefault();

                    filter.IsChecked = true;
                }
                else if (riskAssementSelecetd == RiskAssessment.MediumOrHigher)
                {
                    var filter = _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.MediumOrHigher).FirstOrDefault();

                    filter.IsChecked = true;

                }
                else if (riskAssementSelecetd == RiskAssessment.MediumOrHigherNoControl)
                {
                    var filter = _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.MediumOrHigherNoControl).FirstOrDefault();

                    filter.IsChecked = true;
                }
                else if (riskAssementSelecetd == RiskAssessment.Average)
                {
                    var filter = _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.Average).FirstOrDefault();

                    filter.IsChecked = true;
                }
                RaiseFilterChange();
            }
        }
        #endregion



        #region Filter assessment type by clicking on RA Document

        /// <summary>
        /// Resets all three groups, then re-selects them from a start parameter. It is called at
        /// the end of CreateFilters and relies on _filter and _additionalFilters being built
        /// already; the null check covers only the status group. In _additionalFilters the first
        /// item is Active and the last is De-Active, and in _filter the first is All RAs.
        /// </summary>
        public void SetupFilter(RiskAssessmentStartParameter riskAssessmentStartparameter)
        {
            if(_statusFilter != null)
            {
                _statusFilter.Items.ToList().ForEach(x => x.UnCheck());
                _filter.Items.Where(x => x.Label == "Overdue").FirstOrDefault().IsChecked = false;
                
                _additionalFilters.Items.ToList().ForEach(x => x.IsChecked = false);



                // A specific selection is applied only when the vessel was not clicked and a type
                // is given. A type matching none of the branches below leaves every group
                // unchecked.
                if (riskAssessmentStartparameter.IsVesselclicked == false && riskAssessmentStartparameter.RiskAssessmentType.HasValue)
                {
                    if (riskAssessmentStartparameter.RiskAssessmentType == RiskAssessment.All)
                    {
                        _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.All).FirstOrDefault().IsChecked =true;
                        _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                        IsActive = true;
                    }
                    else if (riskAssessmentStartparameter.RiskAssessmentType == RiskAssessment.MediumOrHigher)
                    {
                        _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.MediumOrHigher).FirstOrDefault().IsChecked = true;
                        _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                        IsActive = true;
                    }
                    else if (riskAssessmentStartparameter.RiskAssessmentType == RiskAssessment.Average)
                    {
                        _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.Average).FirstOrDefault().IsChecked = true;
                        _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                        IsActive = true;
                    }
                    else if (riskAssessmentStartparameter.RiskAssessmentType == RiskAssessment.Inactive)
                    {
                        // Inactive maps to Active plus Overdue, with All RAs off and no status
                        // checked.
                        _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                        _filter.Items.Where(x => x.Label == "Overdue").FirstOrDefault().IsChecked = true;
                        _filter.Items.FirstOrDefault().IsChecked = false;
                        IsActive = true;
                    }
                    else if (riskAssessmentStartparameter.RiskAssessmentType == RiskAssessment.New)
                    {
                        // New maps to the All status with De-Active selected. Setting IsActive
                        // false also sets IsActivateRAVisible true.
                        _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.All).FirstOrDefault().IsChecked = true;
                        _additionalFilters.Items.LastOrDefault().IsChecked = true;
                        IsActive = false;
                    }
                    else if(riskAssessmentStartparameter.RiskAssessmentType == RiskAssessment.MediumOrHigherNoControl)
                    {
                        _statusFilter.Items.Where(x => ((RiskAssessmentFilter)x).Status == RiskAssessment.MediumOrHigherNoControl).FirstOrDefault().IsChecked = true;
                        _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                        IsActive = true;

                    }
                    else if (riskAssessmentStartparameter.RiskAssessmentType == RiskAssessment.Active)
                    {
                        // Active checks only the Active toggle; the status and date groups stay
                        // cleared.
                        _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                        IsActive = true;
                    }

                }
                else
                {
                    // The default checks the first status item, which after sorting by label (All,
                    // Low, Medium & High, No Controls) is All, plus Active.
                    _statusFilter.Items.FirstOrDefault().IsChecked = true;
                    _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                    IsActive = true;
                }
            }
        }

        #endregion


        private void OnIsVesselsOpenChanged()
        {
            // The tree is initialised lazily here only if it has not been initialised yet.
            if (_vessels != null && _vessels.IsInitialised == false)
            {
                _vessels.Initialise();
            }
        }

        private void VesselsOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            // A tree selection that carries an entity takes over from the lookup: the lookup
            // selection is cleared, then the change is raised. VesselLookup_SelectedItemChanged
            // ignores a null selection, so the clearing itself raises no second change.
            if (Vessels != null && Vessels.SelectedItem != null && Vessels.SelectedItem.Entity != null)
            {
                // clear vessel lookup
                VesselLookup.SelectedItem = null;
                RaiseFilterChange();
            }
        }

        private void VesselTreeInitialised(object sender, EventArgs eventArgs)
        {
            // Runs once the vessel tree finishes loading. The tree adjustment runs as an unawaited
            // task.
            Task treeTask = VesselTreeInitialisedAsync();
        }

        private async Task VesselTreeInitialisedAsync()
        {
            AddIsBusy();
            try
            {
                // The office node is replaced before extra nodes are fetched and added. The
                // finally block drops the busy count even if either step throws.
                SharedFunctions.ReplaceOfficeNodeAddTechnicalOfficeNode(base.NavigationContext, Vessels);
                await SharedFunctions.GetAdditionalVesselTreeNode(base.NavigationContext, Vessels);

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void VesselLookup_SelectedItemChanged(BaseScrollItem<Common.Module.ViewModel.Lookups.Data.VesselLookupWrapper> selectedItem)
        {
            // Only a non-null lookup selection raises a filter change.
            if (selectedItem != null)
            {
                RaiseFilterChange();
            }
        }



        /// <summary>
        /// Builds every part of the panel in order. The status group and the Active/De-Active pair
        /// must exist before CreateFilters, whose handlers and SetupFilter reach into them.
        /// CreateFilters is async void and returns at its first await, so the busy count added here
        /// is dropped before the system areas arrive. GetSystemAreaDetails keeps its own busy count
        /// for that wait.
        /// </summary>
        public void Initialise()
        {
            AddIsBusy();

            // vessel filters
            Vessels = new VesselFilters(NavigationContext, true, new UserMenuItemType[] { UserMenuItemType.VesselWithoutCompany,UserMenuItemType.Vessel} );
            // The Initialised handler is attached before Initialise, so it is already in place if
            // Initialise raises the event.
            Vessels.Initialised += VesselTreeInitialised;
            Vessels.IsVesselWithoutCoyRequired = 1;
            Vessels.Initialise();

            // vessel lookup filter
            VesselLookup = new CommonVesselLookupControlViewModel(NavigationContext, VesselLookup_SelectedItemChanged, true);

            // When called from the constructor, ApplyFilterAction is still null, so this raise
            // does nothing there. The tree's ValueChanged handler is attached only after it.
            RaiseFilterChange();

            // register value changed
            Vessels.ValueChanged += VesselsOnValueChanged;

            CreateRAFilters();
            CreateAdditionalFilters();
            CreateReports();



            // Without a vessel id, the date and system-area group is never built and SetupFilter
            // is not applied.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                CreateFilters();
            }
            RemoveIsBusy();

        }

        /// <summary>
        /// Active and De-Active work as a pair in which the clicked toggle can be re-checked and
        /// the other is always unchecked, so both handlers keep one of them selected.
        /// </summary>
        private void CreateAdditionalFilters()
        {
            _additionalFilters = new MenuItemGroup("ActiveStatusFilter");

            MenuItemToggleButton activeFilter = new MenuItemToggleButton("Active", "ActivateRiskAssessmentGeometry",
                (o, isChecked) =>
                {
                    IsActive = true;
                    // Turning Active off is undone by checking it again. It is also re-checked
                    // while Overdue is on, matching the Overdue handler, which forces Active on.
                    if(!isChecked || ((MenuItemToggleButton)_filter.Items.Where(x => x.Label == "Overdue").FirstOrDefault()).IsChecked == true)
                        _additionalFilters.Items.Where(x => object.Equals(x, o)).ToList().ForEach(x => x.Check());
                    _additionalFilters.Items.Where(x => !object.Equals(x, o)).ToList().ForEach(x => x.UnCheck());

                    RaiseFilterChange();
                })
            { DisplaySize = DisplaySize.Full };

            MenuItemToggleButton deactivateFilter = new MenuItemToggleButton("De-Active", "DeactivateRiskAssessmentGeometry",
                (o, isChecked) =>
                {   
                    // Example: clicking De-Active on (isChecked true) gives IsActive false.
                    // Clicking it off while Overdue is unchecked gives IsActive true, though the
                    // toggle is then checked again below.
                    IsActive = !isChecked && ((MenuItemToggleButton)_filter.Items.Where(x => x.Label == "Overdue").FirstOrDefault()).IsChecked == false;
                    
                    if (!isChecked)
                        _additionalFilters.Items.Where(x => object.Equals(x, o)).ToList().ForEach(x => x.Check());
                    _additionalFilters.Items.Where(x => !object.Equals(x, o)).ToList().ForEach(x => x.UnCheck());
                    // De-Active and Overdue exclude each other: Overdue is cleared and All RAs is
                    // selected.
                    _filter.Items.Where(x => x.Label == "Overdue").FirstOrDefault().IsChecked = false;
                    _filter.Items.FirstOrDefault().IsChecked = true;

                    RaiseFilterChange();
                })
            { DisplaySize = DisplaySize.Full };

            _additionalFilters.Items.Add(activeFilter);
            _additionalFilters.Items.Add(deactivateFilter);
        }

        /// <summary>
        /// The toggles are created before _filter is assigned, but their handlers read the field
        /// only when they run, so they see the finished group. The group is filled only after the
        /// system areas are awaited. Then All RAs is selected and the start parameter is applied.
        /// </summary>
        private async void CreateFilters()
        {
            IsOverdueSelected = false;
            MenuItemToggleButton allRAFilter = new MenuItemToggleButton("All RAs", "AllRiskAssesmentGeometry",
                (o, isChecked) =>
                {
                    // All RAs cannot be turned off by clicking it, because it is checked again.
                    // Overdue is always cleared.
                    if (!isChecked)
                        _filter.Items.FirstOrDefault().IsChecked = true;

                    IsOverdueSelected = false;

                    _filter.Items.Where(x => x.Label == "Overdue").FirstOrDefault().IsChecked = false;

                    RaiseFilterChange();
                })
            { DisplaySize = DisplaySize.Full };

            MenuItemToggleButton showOverdue = new MenuItemToggleButton("Overdue", "OverdueRiskAssesmentGeometry",
                (o, isChecked) =>
                {
                    // Overdue always forces Active on, De-Active off and All RAs off. Turning
                    // Overdue off goes back to All RAs, status type All and Active.
                    IsActive = true;

                   
                    _filter.Items.FirstOrDefault().IsChecked = false;
                    var activeFilter = _additionalFilters.Items.Where(x => x.Label == "Active").FirstOrDefault();
                    var deactivateFilter = _additionalFilters.Items.Where(x => x.Label == "De-Active").FirstOrDefault();

                    activeFilter.IsChecked = true;
                    deactivateFilter.IsChecked = false;

                    if (isChecked)
                    {
                        IsOverdueSelected = true;
                    }
                    else
                    {
                        IsOverdueSelected = false;
                        _filter.Items.FirstOrDefault().IsChecked = true;
                        RiskAssesmentType = RiskAssessment.All;
                        _additionalFilters.Items.FirstOrDefault().IsChecked = true;
                    }

                    RaiseFilterChange();
                })
            { DisplaySize = DisplaySize.Full };

            _filter = new MenuItemGroup("DateFilter");

            await GetSystemAreaDetails();

            // With no system areas, no multi-selection is built and none is added to the group.
            if (_systemAreas != null && _systemAreas.Any())
            {
                // The multi-selection's own callback raises the filter change. CreateSystemArea
                // supplies its extra entry, whose entity lists every loaded area.
                _systemAreasList = new MenuItemMultiSelection("System Areas",
                    (item) =>
                    {
                        RaiseFilterChange();
                    }, CreateSystemArea()
                )
                { DisplaySize = DisplaySize.Full, Icon = "FilterGeometry" };


                // One checkbox per loaded area, each starting checked, so every area is selected
                // at first.
                foreach (var option in _systemAreas)
                {
                    _systemAreasList.Items.Add(new MenuItemCheckbox<Lookup>(
                        option.Description,
                        null,
                        (item, b) =>
                        {
                            if (_systemAreasList != null)
                            {
                                // Checking the last unchecked area checks the first multi-select
                                // entry. Unchecking any area calls UnSelectMulti.
                                if (b)
                                {
                                    if (!_systemAreasList.Items.Any(x => !x.IsChecked))
                                    {
                                        var selectedItem = _systemAreasList.MultiSelectItems.FirstOrDefault();
                                        if (selectedItem != null)
                                        {
                                            selectedItem.Check();
                                        }
                                    }
                                }
                                else
                                {
                                    _systemAreasList.UnSelectMulti();
                                }
                            }
                        }
                        )
                    { Entity = option, IsChecked = true });
                }

            }

            _filter.Items.Add(allRAFilter);
            _filter.Items.Add(showOverdue);
            if (_systemAreasList != null)
                _filter.Items.Add(_systemAreasList);
            
            // All RAs, added first, is the default. SetupFilter then clears it and re-selects from
            // the start parameter.
            _filter.Items.FirstOrDefault().IsChecked = true;

            SetupFilter(_startParameter);
        }

        /// <summary>
        /// Builds the status radio group from the RiskAssessment enum. Only values whose metadata
        /// key is Total, Average, MediumOrHigher or MediumOrHigherNoControl get an item, labelled
        /// All, Low, Medium &amp; High and No Controls; every other value is skipped.
        /// </summary>
        private void CreateRAFilters()
        {
            _statusFilter = new MenuItemGroup("STATUS");
            // A temporary group used only to collect the items so they can be added sorted by
            // label.
            MenuItemGroup RAStatusSelection = new MenuItemGroup("STATUS");

            foreach (RiskAssessment ra in Enum.GetValues(typeof(RiskAssessment)).Cast<RiskAssessment>())
            {
                var visible = true;
                var keyValue = EnumsHelper.GetEnumMetadata<RiskAssessment, EnumValueDataAttribute>(ra);

                string radioLabel = "";
                switch (keyValue.KeyValue)
                {
                    case "Total":
                        radioLabel = "All";
                        break;
                    case "Average":
                        radioLabel = "Low";
                        break;
                    case "MediumOrHigher":
                        radioLabel = "Medium & High";
                        break;
                    case "MediumOrHigherNoControl":
                        radioLabel = "No Controls";
                        break;
                    default:
                        visible = false;
                        break;

                }

                if (visible)
                {
                    RiskAssessmentFilter riskAssessmentFilter = new RiskAssessmentFilter(
                        radioLabel,
                        ra,
                        (o, isChecked) =>
                        {
                            // Checking an item unchecks the others, which makes the group a radio
                            // set. RiskAssesmentType takes the clicked item's status even when the
                            // click unchecks it.
                            if (isChecked)
                            {
                                _statusFilter.Items.Where(x => !object.Equals(x, o)).ToList().ForEach(x => x.UnCheck());
                            }

                            RiskAssesmentType = ((RiskAssessmentFilter)_statusFilter.Items.Where(x => object.Equals(x, o)).FirstOrDefault()).Status;
                            RaiseFilterChange();
                        })
                    { DisplaySize = DisplaySize.Full };


                    RAStatusSelection.Items.Add(riskAssessmentFilter);
                }
            }

            if (RAStatusSelection != null && RAStatusSelection.Items != null && RAStatusSelection.Items.Any())
            {
                // Sorted by label the order is All, Low, Medium & High, No Controls, so the first
                // item is All, which SetupFilter relies on.
                _statusFilter.Items.AddRange(RAStatusSelection.Items.OrderBy(x => x.Label));
            }
        }

        private MenuItemCheckbox CreateSystemArea()
        {

            // The All entry holds every loaded area and is checked from the start. It needs
            // _systemAreas to be loaded, which CreateFilters checks before calling.
            var retVal = CreateTypeMultiCheckBoxItemSystemAreaFilter("All", _systemAreas.ToArray());
            retVal.Check();
            return retVal;
        }

        /// <summary>
        /// Builds a checkbox whose entity is a set of areas. Checking it unchecks the other
        /// multi-select entries and checks exactly the areas in its set, unchecking the rest.
        /// Unchecking it unchecks every area. The handler reads _systemAreasList when it runs, so
        /// the list may be assigned after this item is built.
        /// </summary>
        private MenuItemCheckbox CreateTypeMultiCheckBoxItemSystemAreaFilter(string name, params Lookup[] systemArea)
        {
            var typeCheckboxItem = new MenuItemCheckbox<List<Lookup>>(name, null,
            (menuItem, isChecked) =>
            {
                var checkboxItems = _systemAreasList.Items.OfType<MenuItemCheckbox<Lookup>>().ToList();
                var multiSelectItems = _systemAreasList.MultiSelectItems.Where(x => !object.Equals(x, menuItem)).ToList();

                var entity = ((MenuItemCheckbox<List<Lookup>>)menuItem).Entity;

                if (isChecked)
                {
                    foreach (var multiSelectItem in multiSelectItems)
                    {
                        multiSelectItem.UnCheck();
                    }

                    foreach (var checkboxItem in checkboxItems)
                    {
                        if (entity.Contains(checkboxItem.Entity))
                            checkboxItem.Check();
                        else
                            checkboxItem.UnCheck();
                    }
                }
                else
                {
                    foreach (var checkboxItem in checkboxItems)
                    {
                        checkboxItem.UnCheck();
                    }
                }
            })
            {
                Entity = systemArea.ToList()
            };
            return typeCheckboxItem;
        }

        private async Task GetSystemAreaDetails()
        {
            // The token is taken before the busy count is added. A cancelled fetch ends quietly
            // and leaves _systemAreas unchanged, which is null on first load, so CreateFilters
            // then builds no System Areas list.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                _systemAreas = await VMService.DataService.VesselServiceCoreAPI.GetSystemAreaDetail(_vesselId, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        void CleanupProgess()
        {
            if (Progress != null)
            {
                // Unsubscribes before dropping the indicator. A second call finds Progress null
                // and does nothing.
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }

        public override void Cleanup()
        {
            // Each owned part is cleaned up and set to null, so a repeated Cleanup skips it. The
            // start parameter, the filter groups, the vessel tree, the lookup and the area list
            // are all released here, and the owner's action is dropped.
            if (_startParameter != null)
            {
                _startParameter.Cleanup();
                _startParameter = null;
            }

            if (_statusFilter != null)
            {
                _statusFilter.Cleanup();
                _statusFilter = null;
            }
            if (_additionalFilters != null)
            {
                _additionalFilters.Cleanup();
                _additionalFilters = null;
            }

            if (ApplyFilterAction != null)
            {
                ApplyFilterAction = null;
            }
            if (Vessels != null)
            {
                // The Initialised handler is detached before the tree is cleaned up and cleared
                // through the property.
                _vessels.Initialised -= VesselTreeInitialised;
                Vessels.Cleanup();
                Vessels = null;
            }

            if (_filter != null)
            {
                _filter.Cleanup();
                _filter = null;
            }

            if (_closeCommand != null)
            {
                _closeCommand = null;
            }
            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
            if (_systemAreas != null)
            {
                _systemAreas.Clear();
                _systemAreas = null;
            }
            if (_systemAreasList != null)
            {
                _systemAreasList.Cleanup();
                _systemAreasList = null;
            }
            // The progress indicator is removed before base.Cleanup, which runs last.
            CleanupProgess();
            base.Cleanup();
        }
    }
}
