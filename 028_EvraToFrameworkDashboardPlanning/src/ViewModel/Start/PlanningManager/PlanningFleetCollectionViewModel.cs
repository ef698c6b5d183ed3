/*
 * Shows vessel planning summaries as rows that each hold up to two vessels, and loads detail lists
 * for a vessel when another view model sends a selection message. The constructor builds the rows,
 * stores the summaries and pool ids, subscribes to selection messages and sets the summary filter.
 * Each filter assignment rebuilds the rows, either as one flat list or grouped by Name or by
 * VesselType under a header sorted ascending. A selection picks one data service call from the
 * vessel's flag and fills the matching detail list, vessel name and counters. Cleanup unsubscribes
 * and releases the lists.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Framework.Common.ViewModel;
    using System.ComponentModel;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Resource;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Model.Crew;
    using System.Windows.Data;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.DataServices.Shared.Contracts.Crew;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

    /// <summary>
    /// Collection of two-vessel rows, plus the detail state for whichever vessel was last selected
    /// through the messenger.
    /// </summary>
    public class PlanningFleetCollectionViewModel : SpecialisedObservableCollection<PlanningFleetViewModel>
    {
        /// <summary>
        /// Unfiltered source list kept so that any filter change can rebuild the rows from scratch;
        /// it is set to null only in Cleanup.
        /// </summary>
        private List<VesselPlanningSummary> _localVesselPlanningSummaryList;
        /// <summary>
        /// Crew pool id from the constructor's selectedPlanningCellId; it is passed to the
        /// unplanned berth, NAN, recruitment and escalation queries.
        /// </summary>
        public string _crewpoolId;
        /// <summary>
        /// Cell id passed only to the NAN query; the escalation request sends null for it.
        /// </summary>
        public string _cmpcellId;

        /// <summary>
        /// Detail list filled for the FROM_PLANNING flag; like the other detail lists it is
        /// replaced only by its own flag's branch, so lists for other flags keep their earlier
        /// content.
        /// </summary>
        private List<BudgetedCrewListDetailViewModel> _vesselUnplannedBerthDetailsList;
        public List<BudgetedCrewListDetailViewModel> VesselUnplannedBerthDetailsList
        {
            get { return _vesselUnplannedBerthDetailsList; } 
            set { Set(() => VesselUnplannedBerthDetailsList, ref _vesselUnplannedBerthDetailsList, value); }
        }
        private List<CrewPlanningDetailsViewModel> _vesselNANDetailsList;
        public List<CrewPlanningDetailsViewModel> VesselNANDetailsList
        {
            get { return _vesselNANDetailsList; } 
            set { Set(() => VesselNANDetailsList, ref _vesselNANDetailsList, value); }
        }
        private List<CrewPlanningDetailsViewModel> _vesselCustomerApprovalDetailsList;
        public List<CrewPlanningDetailsViewModel> VesselCustomerApprovalDetailsList
        {
            get { return _vesselCustomerApprovalDetailsList; } 
            set { Set(() => VesselCustomerApprovalDetailsList, ref _vesselCustomerApprovalDetailsList, value); }
        }
        private List<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementSummaryViewModel> _vesselRecruitmentDetailsList;
        public List<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementSummaryViewModel> VesselRecruitmentDetailsList
        {
            get { return _vesselRecruitmentDetailsList; } 
            set { Set(() => VesselRecruitmentDetailsList, ref _vesselRecruitmentDetailsList, value); }
        }
        /// <summary>
        /// Flag copied from the selected vessel; GetVesselRowDetails uses it to choose which query
        /// to run.
        /// </summary>
        private FleetLandingVesselDetailFlags _selectedFlag;
        public FleetLandingVesselDetailFlags SelectedFlag
        {
            get { return _selectedFlag; } 
            set { Set(() => SelectedFlag, ref _selectedFlag, value); }
        }
        private VesselSummaryFilter _selectedVesselSummaryFilter;
        public VesselSummaryFilter SelectedVesselSummaryFilter
        {
            get { return _selectedVesselSummaryFilter; } 
            // Every assignment rebuilds the rows, even when the new value equals the old one,
            // because UpdateItemsByType is called after Set and is not awaited.
            set
            {
                Set(() => SelectedVesselSummaryFilter, ref _selectedVesselSummaryFilter, value); 
                UpdateItemsByType();
            }
        }
        private string _vesselName;
        public string VesselName
        {
            get { return _vesselName; } 
            set { Set(() => VesselName, ref _vesselName, value); }
        }
        private List<PMEscalatedCrewDetailsViewModel> _vesselEscalationDetailsList;
        public List<PMEscalatedCrewDetailsViewModel> VesselEscalationDetailsList
        {
            get { return _vesselEscalationDetailsList; } 
            set { Set(() => VesselEscalationDetailsList, ref _vesselEscalationDetailsList, value); }
        }
        /// <summary>
        /// Counters are reset to zero on each selection and copied from the selected vessel only
        /// when the unplanned berth query returns rows.
        /// </summary>
        private int _unplannedBerthCriticalCount;
        public int UnplannedBerthCriticalCount
        {
            get
            {
                return _unplannedBerthCriticalCount;
            }
            set
            {
                Set(() => UnplannedBerthCriticalCount, ref _unplannedBerthCriticalCount, value);
            }
        }
        private int _unplannedBerthWarningCount;
        public int UnplannedBerthWarningCount
        {
            get
            {
                return _unplannedBerthWarningCount;
            }
            set
            {
                Set(() => UnplannedBerthWarningCount, ref _unplannedBerthWarningCount, value);
            }
        }
        private int _unplannedBerthRecentCount;
        public int UnplannedBerthRecentCount
        {
            get
            {
                return _unplannedBerthRecentCount;
            }
            set
            {
                Set(() => UnplannedBerthRecentCount, ref _unplannedBerthRecentCount, value);
            }
        }
        /// <summary>
        /// Null until a recruitment query returns rows, then the sum of their berth numbers.
        /// </summary>
        private int? _totalNumberOfBerth;
        public int? TotalNumberOfBerth
        {
            get
            {
                return _totalNumberOfBerth;
            }
            set
            {
                Set(() => TotalNumberOfBerth, ref _totalNumberOfBerth, value);
            }
        }
        private VesselPlanningSummaryViewModel _selectedPlanningVessel;
        public VesselPlanningSummaryViewModel SelectedPlanningVessel
        {
            get
            {
                return _selectedPlanningVessel;
            }
            set
            {
                Set(() => SelectedPlanningVessel, ref _selectedPlanningVessel, value);
            }
        }
        /// <summary>
        /// The cell ids are stored in fields so that later selection messages can use them; the
        /// tabselected value only picks the initial filter.
        /// </summary>
        public PlanningFleetCollectionViewModel(List<VesselPlanningSummary> vesselPlanningSummaryList, VesselSummaryFilter tabselected,
            string selectedPlanningCellId,string selectedCmpCellId, INavigationContext context)
            : base(context)
        {
            // Not awaited; it fills the collection in pairs from the parameter before the filter
            // assignment below clears and rebuilds it.
            AddItems(vesselPlanningSummaryList);
            _localVesselPlanningSummaryList = vesselPlanningSummaryList;
            _crewpoolId = selectedPlanningCellId;
           _cmpcellId = selectedCmpCellId;
            // The handler stays registered until Cleanup unregisters it, so Cleanup must run for
            // the messenger to stop calling this instance.
            Messenger.Default.Register<SelectionMessage<VesselPlanningSummaryViewModel>>(this, GetVesselRowDetails);

            // Any value other than VESSELTYPE or FLEET falls to the default label and selects ALL;
            // each assignment triggers UpdateItemsByType.
            switch (tabselected)
            {
                case VesselSummaryFilter.ALL:
                default:
                    SelectedVesselSummaryFilter = VesselSummaryFilter.ALL;
                    break;
                case VesselSummaryFilter.VESSELTYPE:
                    SelectedVesselSummaryFilter = VesselSummaryFilter.VESSELTYPE;
                    break;
                case VesselSummaryFilter.FLEET:
                    SelectedVesselSummaryFilter = VesselSummaryFilter.FLEET;
                    break;
            }
        }

        /// <summary>
        /// Pairs consecutive summaries into rows: with 5 summaries the rows are (0,1), (2,3) and
        /// (4,null), and with 4 they are (0,1) and (2,3).
        /// </summary>
        private async Task AddItems(List<VesselPlanningSummary> vesselPlanningSummaryList)
        {
            for (int i = 0; i < vesselPlanningSummaryList.Count; i = i + 2)
            {
                // Only the last index of an odd-length list lands here, so that row gets null as
                // its second vessel.
                if (i == vesselPlanningSummaryList.Count - 1)
                {
                    Add(new PlanningFleetViewModel(vesselPlanningSummaryList[i], null, NavigationContext, null, null));

                }
                else
                    Add(new PlanningFleetViewModel(vesselPlanningSummaryList[i], vesselPlanningSummaryList[i + 1], NavigationContext, null, null));

                await AwaitingFunction();
            }
        }

        /// <summary>
        /// Awaited after each row is added in every row-building loop of this class.
        /// </summary>
        private async Task AwaitingFunction()
        {
            await Task.Delay(0);
        }

        /// <summary>
        /// Clears the view's grouping and sorting and the items, then rebuilds the rows from the
        /// stored summary list for the current filter.
        /// </summary>
        private async Task UpdateItemsByType()
        {
            if (SelectedVesselSummaryFilter == VesselSummaryFilter.FLEET)
            {
                View.GroupDescriptions.Clear();
                View.SortDescriptions.Clear();
                Clear();
                // Groups by Name for the FLEET filter; each group is paired on its own, so a group
                // with an odd count ends in a half row and no row mixes two groups.
                var groupedTypeList = _localVesselPlanningSummaryList.GroupBy(u => u.Name).Select(grp => grp.ToList()).ToList();
                if (groupedTypeList != null)
                {
                    foreach (var groupType in groupedTypeList)
                    {
                        // Pairing within one group: a group of 3 gives (g0,g1) and (g2,null).
                        for (int i = 0; i < groupType.Count; i = i + 2)
                        {
                            if (i == groupType.Count - 1)
                            {
                                // Grouped rows also receive the whole grouped list and the active
                                // filter, which rows in the ALL branch and in AddItems get as
                                // null.
                                Add(new PlanningFleetViewModel(groupType[i], null, NavigationContext, groupedTypeList,
                                    SelectedVesselSummaryFilter));
                            }
                            else
                                Add(new PlanningFleetViewModel(groupType[i], groupType[i + 1], NavigationContext, groupedTypeList,
                                    SelectedVesselSummaryFilter));

                            await AwaitingFunction();
                        }
                        
                    }
                }
                // Grouping and sorting are added again only after all rows exist, and both use the
                // row property named GroupHeaderName.
                View.GroupDescriptions.Add(new PropertyGroupDescription("GroupHeaderName"));
                View.SortDescriptions.Add(new SortDescription("GroupHeaderName",
                    ListSortDirection.Ascending));
            }
            else if (SelectedVesselSummaryFilter == VesselSummaryFilter.VESSELTYPE)
            {
                View.GroupDescriptions.Clear();
                View.SortDescriptions.Clear();
                Clear();
                // Same flow as the FLEET branch, but groups are keyed on VesselType.
                var groupedTypeList = _localVesselPlanningSummaryList.GroupBy(u => u.VesselType).Select(grp => grp.ToList()).ToList();
                if (groupedTypeList != null)
                {
                    foreach (var groupType in groupedTypeList)
                    {
                        for (int i = 0; i < groupType.Count; i = i + 2)
                        {
                            if (i == groupType.Count - 1)
                            {
                                Add(new PlanningFleetViewModel(groupType[i], null, NavigationContext, groupedTypeList,
                                    SelectedVesselSummaryFilter));
                            }
                            else
                                Add(new PlanningFleetViewModel(groupType[i], groupType[i + 1], NavigationContext, groupedTypeList,
                                    SelectedVesselSummaryFilter));

                            await AwaitingFunction();
                        }
                        
                    }
                }
                View.GroupDescriptions.Add(new PropertyGroupDescription("GroupHeaderName"));
                View.SortDescriptions.Add(new SortDescription("GroupHeaderName",
                    ListSortDirection.Ascending));
            }
            else if (SelectedVesselSummaryFilter == VesselSummaryFilter.ALL)
            {
                // ALL removes grouping and sorting, so rows keep the order of the source list.
                View.GroupDescriptions.Clear();
                View.SortDescriptions.Clear();
                Clear();
                // Same pairing as AddItems, but it reads the stored list instead of a parameter.
                for (int i = 0; i < _localVesselPlanningSummaryList.Count; i = i + 2)
                {
                    if (i == _localVesselPlanningSummaryList.Count - 1)
                    {
                        Add(new PlanningFleetViewModel(_localVesselPlanningSummaryList[i], null, NavigationContext, null, null));
                    }
                    else
                        Add(new PlanningFleetViewModel(_localVesselPlanningSummaryList[i], _localVesselPlanningSummaryList[i + 1], NavigationContext, null, null));

                    await AwaitingFunction();
                }
            }
        }

        /// <summary>
        /// Messenger callback; being async void, its awaits let other messages start while a query
        /// is still running.
        /// </summary>
        private async void GetVesselRowDetails(SelectionMessage<VesselPlanningSummaryViewModel> selectionMessage)
        {
            // A message without a selected item leaves all current detail state as it was.
            if (selectionMessage != null && selectionMessage.SelectedItem!=null)
            {
                var _vesselId = selectionMessage.SelectedItem.VesselId;
                // Counters, name and berth total are reset before the query, so a failed or empty
                // result leaves them at zero or null rather than showing the previous vessel.
                UnplannedBerthCriticalCount = 0;
                UnplannedBerthWarningCount = 0;
                UnplannedBerthRecentCount = 0;
                SelectedPlanningVessel =  selectionMessage.SelectedItem;
                SelectedFlag = SelectedPlanningVessel.SelectedFlag;
                VesselName = null;
                TotalNumberOfBerth = null;

                // The flag is matched by comparing enum names as strings; a flag that matches none
                // of the five branches loads nothing after the reset.
                if (SelectedFlag.ToString() == FleetLandingVesselDetailFlags.FROM_PLANNING.ToString())
                {
                    // The list is replaced with an empty one before the call, so the panel clears
                    // while data loads.
                    VesselUnplannedBerthDetailsList = new List<BudgetedCrewListDetailViewModel>();
                    List<BudgetedCrewListDetail> data = new List<BudgetedCrewListDetail>();

                    // AddIsBusy and RemoveIsBusy bracket each call, and RemoveIsBusy runs whether
                    // the call succeeds or throws because the catch does not rethrow.
                    AddIsBusy();
                    try
                    {
                        // Any exception is caught and ignored, leaving data as the empty list, so
                        // the block below is skipped.
                        data = await VMService.DataService.CrewingDataserviceAPI.GetUnplannedBerthsByVessel(SelectedPlanningVessel.VesselId,_crewpoolId, CreateCurrentCancelationToken());
                    }
                    catch (Exception)
                    {
                    }
                    RemoveIsBusy();
                    if (data != null && data.Any())
                    {
                        VesselUnplannedBerthDetailsList = data.Select(x => new BudgetedCrewListDetailViewModel(x, NavigationContext)).ToList();
                        // The vessel name comes from the first returned row.
                        VesselName = data.Select(x => x.VesselName).FirstOrDefault();

                        // The counters come from the selected summary, not from the returned rows,
                        // and are set only when the query returned rows.
                        UnplannedBerthCriticalCount = SelectedPlanningVessel.UnplannedBerthCriticalCount;
                        UnplannedBerthWarningCount = SelectedPlanningVessel.UnplannedBerthWarningCount;
                        UnplannedBerthRecentCount = SelectedPlanningVessel.UnplannedBerthRecentCount;
                    }
                }
                else if (SelectedFlag.ToString() == FleetLandingVesselDetailFlags.NAN.ToString())
                {
                    VesselNANDetailsList = new List<CrewPlanningDetailsViewModel>();
                    List<CrewPlanningDetails> data = new List<CrewPlanningDetails>();

                    AddIsBusy();
                    try
                    {
                        // The NAN request carries both the crew pool id and the cell id.
                        data = await VMService.DataService.CrewingDataserviceAPI.GetCrewNANDetailsByVessel(new GetCrewNANDetailsByVesselRequest() { VesselId =SelectedPlanningVessel.VesselId, CrewPoolId = _crewpoolId,CmpCellId=_cmpcellId }, CreateCurrentCancelationToken());
                    }
                    catch (Exception)
                    {
                    }
                    RemoveIsBusy();
                    if (data != null && data.Any())
                    {
                        VesselNANDetailsList = data.Select(x => new CrewPlanningDetailsViewModel(x, NavigationContext)).ToList();
                        VesselName = data.Select(x => x.VesselName).FirstOrDefault();
                    }
                }
                else if (SelectedFlag.ToString() == FleetLandingVesselDetailFlags.CUSTOMER_APPROVAL.ToString())
                {
                    VesselCustomerApprovalDetailsList = new List<CrewPlanningDetailsViewModel>();
                    List<CrewPlanningDetails> data = new List<CrewPlanningDetails>();

                    AddIsBusy();
                    try
                    {
                        // The customer approval query is filtered by vessel id only.
                        data = await VMService.DataService.CrewingDataserviceAPI.GetCrewForApprovalByVessel(SelectedPlanningVessel.VesselId, CreateCurrentCancelationToken());
                    }
                    catch (Exception)
                    {
                    }
                    RemoveIsBusy();
                    if (data != null && data.Any())
                    {
                        VesselCustomerApprovalDetailsList = data.Select(x => new CrewPlanningDetailsViewModel(x, NavigationContext)).ToList();
                        VesselName = data.Select(x => x.VesselName).FirstOrDefault();
                    }
                }
                else if (SelectedFlag.ToString() == FleetLandingVesselDetailFlags.RECRUITMENT.ToString())
                {
                    VesselRecruitmentDetailsList = new List<EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementSummaryViewModel>();
                    List<CrewRequirementSummary> data = new List<CrewRequirementSummary>();
                    var crewPoolId = _crewpoolId; 

                    AddIsBusy();
                    try
                    {
                        // With a null or empty crew pool id no call is made, and the empty list
                        // stays in place.
                        if (!string.IsNullOrEmpty(crewPoolId))
                        {
                            data = await VMService.DataService.CrewingDataserviceAPI.GetCrewRequirementByVessel(SelectedPlanningVessel.VesselId,crewPoolId, CreateCurrentCancelationToken());
                        }
                    }
                    catch (Exception)
                    {
                    }
                    RemoveIsBusy();
                    if (data != null && data.Any())
                    {
                        VesselRecruitmentDetailsList = data.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.CrewRequirementSummaryViewModel(x, NavigationContext)).ToList();
                        VesselName = data.Select(x => x.VesselName).FirstOrDefault();
                        // The total is the sum over all returned rows: rows with 2 and 3 berths
                        // give 5.
                        TotalNumberOfBerth = data.Select(x => x.NumberOfberth).Sum();
                    }
                }
                else if (SelectedFlag.ToString() == FleetLandingVesselDetailFlags.ESCALATION.ToString())
                {
                    VesselEscalationDetailsList = new List<PMEscalatedCrewDetailsViewModel>();
                    List<PMEscalatedCrewDetails> data = new List<PMEscalatedCrewDetails>();
                    var crewPoolId = _crewpoolId; 
                    AddIsBusy();
                    try
                    {
                        // This check uses IsNullOrWhiteSpace, so a pool id made only of spaces
                        // also skips the call here, while the recruitment branch would send it.
                        if (!string.IsNullOrWhiteSpace(crewPoolId))
                        {
                            // The escalation request always sends CmpCellId as null, even when a
                            // cell id was passed to the constructor.
                            data = await VMService.DataService.CrewingDataserviceAPI.GetEscalatedCrewByVessel(new GetEscalatedCrewByVesselRequest() { VesselId = SelectedPlanningVessel.VesselId, CrewPoolId = crewPoolId, CmpCellId = null},CreateCurrentCancelationToken());
                        }
                    }
                    catch (Exception)
                    {
                    }

                    RemoveIsBusy();
                    if (data != null && data.Any())
                    {
                        // Each escalation row is built with false as its third argument.
                        VesselEscalationDetailsList = data.Select(x => new PMEscalatedCrewDetailsViewModel(x, NavigationContext,false)).ToList();
                        VesselName = data.Select(x => x.VesselName).FirstOrDefault();
                    }
                }
            }
        }

        /// <summary>
        /// Unregisters first so that no selection message arrives while the lists are being
        /// released, then clears and nulls each list before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<SelectionMessage<VesselPlanningSummaryViewModel>>(this, GetVesselRowDetails);
            if (_vesselUnplannedBerthDetailsList != null)
            {
                _vesselUnplannedBerthDetailsList.Clear();
                _vesselUnplannedBerthDetailsList = null;
            }
            if (_vesselNANDetailsList != null)
            {
                _vesselNANDetailsList.Clear();
                _vesselNANDetailsList = null;
            }
            if (_vesselCustomerApprovalDetailsList != null)
            {
                _vesselCustomerApprovalDetailsList.Clear();
                _vesselCustomerApprovalDetailsList = null;
            }
            // This list is reached through its property, so clearing it to null goes through Set,
            // while the other lists are cleared through their fields.
            if (VesselRecruitmentDetailsList != null)
            {
                VesselRecruitmentDetailsList.Clear();
                VesselRecruitmentDetailsList = null;
            }
            if (_vesselEscalationDetailsList != null)
            {
                _vesselEscalationDetailsList.Clear();
                _vesselEscalationDetailsList = null;
            }
            if(_selectedPlanningVessel != null)
            {
                _selectedPlanningVessel = null;
            }
            // After this the stored list is null, so a later filter assignment would have no
            // source list to rebuild rows from.
            _localVesselPlanningSummaryList = null;
            base.Cleanup();
        }
    }
}
