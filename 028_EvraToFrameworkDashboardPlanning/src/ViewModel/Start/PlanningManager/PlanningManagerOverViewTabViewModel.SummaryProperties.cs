/*
 * Holds the bindable state of the planning manager overview tab: summary counts, detail lists and
 * summary objects for contracts, NAN, crew movements, checklists, appraisals, travel and budgets,
 * plus the user's tab and dropdown selections. Every setter writes its private backing field
 * through the base class's Set helper, passing a lambda that names the property and the field by
 * ref. The three tab-selection flags also push a VesselSummaryFilter value into
 * PlanningFleetCollectionViewModel, but only when that collection is already assigned. Three
 * read-only flags derive which travel-summary column groups to show from the selected travel count
 * type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls.GridView;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Crew.Enums;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Data;
using SearchableDropDownItem = EvraTo.Framework.Crew.ViewModel.Data.SearchableDropDownItem;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.EntityWrapper;
namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    public partial class PlanningManagerOverViewTabViewModel : TabItemViewModel<TabRefreshParameter>
    {
        #region Ovedue and Escalated details
        /// <summary>
        /// Holds the overdue contract rows as a plain List, so changing the existing list's items
        /// does not pass through this setter; only assigning a new list does.
        /// </summary>
        public List<CrewContractDetailsReponseViewModel> OverdueContractDetailsList
        {
            get { return _overdueContractDetailsList; }
            set
            {
                // The lambda names this property and the ref lets Set write
                // _overdueContractDetailsList directly; every setter in the class repeats this
                // pairing, so a copied setter must switch both the lambda and the field together
                // or one property's value ends up under another's name.
                Set(() => OverdueContractDetailsList, ref _overdueContractDetailsList, value);
            }
        }

        public string OverdueTitle
        {
            get { return _overdueTitle; }
            set
            {
                Set(() => OverdueTitle, ref _overdueTitle, value);
            }
        }
        #endregion

        #region Vessel TORVALIX details
        /// <summary>
        /// A list of per-vessel detail rows, kept separate from the single
        /// VesselTorvalixSummaryCountsDetails object further down; nothing here derives one from
        /// the other.
        /// </summary>
        public List<VesselTorvalixSummaryDetailsViewModel> VesselTorvalixSummaryDetailsList
        {
            get { return _vesselTorvalixSummaryDetailsList; }
            set
            {
                Set(() => VesselTorvalixSummaryDetailsList, ref _vesselTorvalixSummaryDetailsList, value);
            }
        }
        #endregion

        #region Summary counts
        /// <summary>
        /// The summary counts are plain ints that stay 0 until assigned; no setter here checks for
        /// negatives or recounts the matching detail lists, so a count and its list only agree if
        /// both are set.
        /// </summary>
        public int SummaryUnplannedBerth
        {
            get { return _summaryUnplannedBerth; }
            set
            {
                Set(() => SummaryUnplannedBerth, ref _summaryUnplannedBerth, value);
            }
        }

        public int SummaryEscalatedCount
        {
            get { return _summaryEscalatedCount; }
            set
            {
                Set(() => SummaryEscalatedCount, ref _summaryEscalatedCount, value);
            }
        }

        public int SummaryPendingApprovalCount
        {
            get { return _summaryPendingApprovalCount; }
            set
            {
                Set(() => SummaryPendingApprovalCount, ref _summaryPendingApprovalCount, value);
            }
        }

        // DISPUTES
        public int SummaryDisputeCount
        {
            get { return _summaryDisputeCount; }
            set
            {
                Set(() => SummaryDisputeCount, ref _summaryDisputeCount, value);
            }
        }

        // CREW MOBILIZATION
        public int SummaryCrewForMobilisationCount
        {
            get { return _summaryCrewForMobilisationCount; }
            set
            {
                Set(() => SummaryCrewForMobilisationCount, ref _summaryCrewForMobilisationCount, value);
            }
        }

        // CREW DE-MOBILIZATION
        public int SummaryCrewReleasedCount
        {
            get { return _summaryCrewReleasedCount; }
            set
            {
                Set(() => SummaryCrewReleasedCount, ref _summaryCrewReleasedCount, value);
            }
        }

        // CREW TRANSFER
        public int SummaryCrewTransferredToGenericPoolCount
        {
            get { return _summaryCrewTransferredToGenericPoolCount; }
            set
            {
                Set(() => SummaryCrewTransferredToGenericPoolCount, ref _summaryCrewTransferredToGenericPoolCount, value);
            }
        }

        // PENDING NAN
        public int SummaryNAN
        {
            get { return _summaryNAN; }
            set
            {
                Set(() => SummaryNAN, ref _summaryNAN, value);
            }
        }

        // CUSTOMER APPROVAL
        public int SummaryCustomerApproval
        {
            get { return _summaryCustomerApproval; }
            set
            {
                Set(() => SummaryCustomerApproval, ref _summaryCustomerApproval, value);
            }
        }

        public int SummaryRecruitment
        {
            get { return _summaryRecruitment; }
            set
            {
                Set(() => SummaryRecruitment, ref _summaryRecruitment, value);
            }
        }
        #endregion

        #region Fleet Collection
        /// <summary>
        /// The three tab-selection setters read this property and skip their filter change when it
        /// is null, so assigning it after a tab flag is set leaves the fleet collection on the
        /// filter it already had.
        /// </summary>
        public PlanningFleetCollectionViewModel PlanningFleetCollectionViewModel
        {
            get { return _planningFleetCollectionViewModel; }
            set
            {
                Set(() => PlanningFleetCollectionViewModel, ref _planningFleetCollectionViewModel, value);
            }
        }


        /// <summary>
        /// An observable collection of ints rather than a List, so adding or removing values
        /// changes the collection in place without passing through this setter.
        /// </summary>
        public SpecialisedObservableCollection<int> NANAwaitingResponseDoughnutData
        {
            get { return _nanAwaitingResponseDoughnutData; }
            set
            {
                Set(() => NANAwaitingResponseDoughnutData, ref _nanAwaitingResponseDoughnutData, value);
            }
        }
        #endregion

        #region Vessel Planning List

        /// <summary>
        /// The type is written as Contracts.Custom.Crew, a partly qualified name that C# resolves
        /// by searching outward from the enclosing namespaces, so a nearer namespace called
        /// Contracts would capture it; the same applies to the other Contracts.Custom properties
        /// below.
        /// </summary>
        public List<Contracts.Custom.Crew.VesselPlanningSummary> VesselPlanningSummaryList
        {
            get { return _vesselPlanningSummaryList; }
            set
            {
                Set(() => VesselPlanningSummaryList, ref _vesselPlanningSummaryList, value);
            }
        }

        #endregion

        #region Vessel Crew Budget List
        /// <summary>
        /// VesselCrewBudgetList supplies the vessel choices for SelectedVessel, and
        /// VesselCrewBudgetYearList supplies the years for SelectedYear.
        /// </summary>
        public List<Lookup> VesselCrewBudgetList
        {
            get { return _vesselCrewBudgetList; }
            set
            {
                Set(() => VesselCrewBudgetList, ref _vesselCrewBudgetList, value);
            }
        }

        /// <summary>
        /// Stores the chosen vessel only; the setter starts no reload and does not check that the
        /// value is one of VesselCrewBudgetList's entries.
        /// </summary>
        public Lookup SelectedVessel
        {
            get { return _selectedVessel; }
            set 
            {
                Set(() => SelectedVessel, ref _selectedVessel, value);
            }
        }

        public List<int> VesselCrewBudgetYearList
        {
            get { return _vesselCrewBudgetYearList; }
            set
            {
                Set(() => VesselCrewBudgetYearList, ref _vesselCrewBudgetYearList, value);
            }
        }

        /// <summary>
        /// SelectedYear is 0 until assigned and, like SelectedVessel, is not checked against
        /// VesselCrewBudgetYearList.
        /// </summary>
        public int SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                Set(() => SelectedYear, ref _selectedYear, value);
            }
        }

        #endregion

        /// <summary>
        /// SearchableDropDownItem here is the alias declared among the usings, which pins the
        /// Crew.ViewModel.Data type even though other imported namespaces might hold a type of the
        /// same name.
        /// </summary>
        public SpecialisedObservableCollection<SearchableDropDownItem> MobilizationCellList
        {
            get
            {
                return _mobilizationCellList;
            }
            set { Set(() => MobilizationCellList, ref _mobilizationCellList, value); }
        }

        public Lookup PlanningPool
        {
            get
            {
                return _planningPool;
            }
            set { Set(() => PlanningPool, ref _planningPool, value); }
        }

        /// <summary>
        /// The backing field is _crewCriticalAndRejectedCountList, yet it holds a single
        /// CrewCriticalAndRejectedCountResponse object, not a list.
        /// </summary>
        public CrewCriticalAndRejectedCountResponse CrewCriticalAndRejectedCountSummary
        {
            get
            {
                return _crewCriticalAndRejectedCountList;
            }
            set { Set(() => CrewCriticalAndRejectedCountSummary, ref _crewCriticalAndRejectedCountList, value); }
        }

        /// <summary>
        /// NANAwaitingResponseList and NANAwaitingResponseFilteredList carry the same item type,
        /// one as an observable collection and one as a List; neither setter updates the other, so
        /// each must be assigned on its own.
        /// </summary>
        public SpecialisedObservableCollection<CrewPlanningDetailsViewModel> NANAwaitingResponseList
        {
            get
            {
                return _nanAwaitingResponseList;
            }
            set { Set(() => NANAwaitingResponseList, ref _nanAwaitingResponseList, value); }
        }
        public CrewNanSummaryCountReponse CrewNanSummaryCount
        {
            get
            {
                return _crewNanSummaryCount;
            }
            set { Set(() => CrewNanSummaryCount, ref _crewNanSummaryCount, value); }
        }

        /// <summary>
        /// The property name is spelled Crtical and must be used exactly so wherever it is
        /// referenced by name.
        /// </summary>
        public SpecialisedObservableCollection<CriticalRejectedPlanningDetailViewModel> CrticalAndRejectedBerthFilteredList
        {
            get
            {
                return _crticalAndRejectedBerthFilteredList;
            }
            set
            {
                Set(() => CrticalAndRejectedBerthFilteredList, ref _crticalAndRejectedBerthFilteredList, value);
            }
        }

        public List<CrewPlanningDetailsViewModel> NANAwaitingResponseFilteredList
        {
            get
            {
                return _nanAwaitingResponseFilteredList;
            }
            set
            {
                Set(() => NANAwaitingResponseFilteredList, ref _nanAwaitingResponseFilteredList, value);
            }
        }

        public bool IsMyVesselTabSelected
        {
            get
            {
                return _isMyVesselTabSelected;
            }
            set
            {
                Set(() => IsMyVesselTabSelected, ref _isMyVesselTabSelected, value);
                // Unlike the client and vessel-type flags, this one switches the fleet filter to
                // Discipline only while _isInitialload is also true; setting it when that field is
                // false records the selection but leaves the filter unchanged. The check runs
                // after Set, so it reads the stored value.
                if (IsMyVesselTabSelected && _isInitialload)
                {
                    // With no fleet collection assigned the filter change is skipped, and this
                    // setter does not retry it later.
                    if (PlanningFleetCollectionViewModel != null)
                        PlanningFleetCollectionViewModel.SelectedVesselSummaryFilter = VesselSummaryFilter.Discipline;
                }
            }
        }

        public bool IsClientTabSelected
        {
            get
            {
                return _isClientTabSelected;
            }
            set
            {
                Set(() => IsClientTabSelected, ref _isClientTabSelected, value);
                // Setting this flag to false never resets the filter; only true pushes Client.
                // Because of this, whichever tab flag was last set to true decides the filter. For
                // example, setting IsClientTabSelected and then IsVesselTypeTabSelected to true
                // leaves VesselType.
                if (IsClientTabSelected)
                {
                    if (PlanningFleetCollectionViewModel != null)
                        PlanningFleetCollectionViewModel.SelectedVesselSummaryFilter = VesselSummaryFilter.Client;
                }
            }
        }

        /// <summary>
        /// Rows are of PMCrewPlannedByOtherCellViewModel and are held in a plain List, so the whole
        /// list is replaced on each update.
        /// </summary>
        public List<PMCrewPlannedByOtherCellViewModel> CrewPlanByOtherTeamList
        {
            get
            {
                return _crewPlanByOtherTeamList;
            }
            set
            {
                Set(() => CrewPlanByOtherTeamList, ref _crewPlanByOtherTeamList, value);
            }
        }

        public bool IsVesselTypeTabSelected
        {
            get
            {
                return _isVesselTypeTabSelected;
            }
            set
            {
                Set(() => IsVesselTypeTabSelected, ref _isVesselTypeTabSelected, value);


                // Works like IsClientTabSelected: only a true value with a non-null fleet
                // collection sets VesselType, and false leaves the filter as it was.
                if (IsVesselTypeTabSelected)
                {
                    if (PlanningFleetCollectionViewModel != null)
                        PlanningFleetCollectionViewModel.SelectedVesselSummaryFilter = VesselSummaryFilter.VesselType;
                }
            }
        }

        /// <summary>
        /// The mobilisation and released collections are separate from
        /// SummaryCrewForMobilisationCount and SummaryCrewReleasedCount; nothing here keeps the
        /// collection sizes and the counts equal.
        /// </summary>
        public SpecialisedObservableCollection<CrewPlanningDetailsViewModel> CrewForMobilisationList
        {
            get
            {
                return _crewForMobilisationList;
            }
            set
            {
                Set(() => CrewForMobilisationList, ref _crewForMobilisationList, value);
            }
        }

        public SpecialisedObservableCollection<CrewPlanningDetailsViewModel> CrewReleasedList
        {
            get
            {
                return _crewReleasedList;
            }
            set
            {
                Set(() => CrewReleasedList, ref _crewReleasedList, value);
            }
        }

        public Contracts.Custom.Crew.CrewAppraisalsCount CrewAppraisalsCount
        {
            get
            {
                return _crewAppraisalsCount;
            }
            set
            {
                Set(() => CrewAppraisalsCount, ref _crewAppraisalsCount, value);
            }
        }

        /// <summary>
        /// The backing field is named _creOnBoardCheckCount; it holds the whole
        /// CrewOnboardChecksCountDetails object.
        /// </summary>
        public CrewOnboardChecksCountDetails CrewOnboardChecksCount
        {
            get
            {
                return _creOnBoardCheckCount;
            }
            set { Set(() => CrewOnboardChecksCount, ref _creOnBoardCheckCount, value); }
        }

        public Contracts.Custom.Crew.CrewDispensationsSummary DispensationsSummary
        {
            get
            {
                return _dispensationsSummary;
            }
            set
            {
                Set(() => DispensationsSummary, ref _dispensationsSummary, value);
            }
        }

        public List<CrewPreviewViewModel> CrewTransferredToGenericPoolList
        {
            get
            {
                return _crewTransferredToGenericPoolList;
            }
            set
            {
                Set(() => CrewTransferredToGenericPoolList, ref _crewTransferredToGenericPoolList, value);
            }
        }

        /// <summary>
        /// The critical, warning and one-day overdue counts are independent ints; none is computed
        /// from another or from OverdueContractDetailsList.
        /// </summary>
        public int ContractCriticalOverdueCount
        {
            get
            {
                return _contractCriticalOverdueCount;
            }
            set
            {
                Set(() => ContractCriticalOverdueCount, ref _contractCriticalOverdueCount, value);
            }
        }

        public int ContractWarningOverdueCount
        {
            get
            {
                return _contractWarningOverdueCount;
            }
            set
            {
                Set(() => ContractWarningOverdueCount, ref _contractWarningOverdueCount, value);
            }
        }

        public int ContractOneDayOverdueCount
        {
            get
            {
                return _contractOneDayOverdueCount;
            }
            set
            {
                Set(() => ContractOneDayOverdueCount, ref _contractOneDayOverdueCount, value);
            }
        }

        /// <summary>
        /// A decimal stored as assigned; it is not worked out here from ContractOneDayOverdueCount,
        /// so it only matches that count if both are set from the same data.
        /// </summary>
        public decimal OneDayOverduePercentage
        {
            get
            {
                return _oneDayOverduePercentage;
            }
            set
            {
                Set(() => OneDayOverduePercentage, ref _oneDayOverduePercentage, value);
            }
        }

        public int ContractExtensionCount
        {
            get
            {
                return _contractExtensionCount;
            }
            set
            {
                Set(() => ContractExtensionCount, ref _contractExtensionCount, value);
            }
        }



        /// <summary>
        /// Holds a PlanningManagerBusyStatusViewModel object; replacing the reference swaps the
        /// whole busy-status object rather than changing its state.
        /// </summary>
        public PlanningManagerBusyStatusViewModel PlanningManagerBusyStatus
        {
            get
            {
                return _planningManagerBusyStatus;
            }
            set
            {
                Set(() => PlanningManagerBusyStatus, ref _planningManagerBusyStatus, value);
            }
        }

        /// <summary>
        /// One summary object of counts, alongside the per-vessel VesselTorvalixSummaryDetailsList;
        /// both are set independently.
        /// </summary>
        public Contracts.Custom.OfficeSafetyAnalysis.VesselTorvalixSummary VesselTorvalixSummaryCountsDetails
        {
            get
            {
                return _vesselTorvalixSummaryCountsDetails;
            }
            set
            {
                Set(() => VesselTorvalixSummaryCountsDetails, ref _vesselTorvalixSummaryCountsDetails, value);
            }
        }
        /// <summary>
        /// CrewChecklistSummaryDetails holds the detail rows, while CrewChecklistSummary further
        /// down holds the summary response; both are plain assignments with no link between them.
        /// </summary>
        public List<CrewChecklistSummaryDetailViewModel> CrewChecklistSummaryDetails
        {
            get
            {
                return _crewChecklistSummaryDetails;
            }
            set
            {
                Set(() => CrewChecklistSummaryDetails, ref _crewChecklistSummaryDetails, value);
            }
        }
        public List<OnBoardMissingChecklistDetailViewModel> OnboardMissingChecklistDetails
        {
            get
            {
                return _OnboardMissingChecklistDetails;
            }
            set
            {
                Set(() => OnboardMissingChecklistDetails, ref _OnboardMissingChecklistDetails, value);
            }
        }

        public List<CrewAppraisalMissingDetailViewModel> CrewAppraisalMissingDetail
        {
            get
            {
                return _crewAppraisalMissingDetail;
            }
            set
            {
                Set(() => CrewAppraisalMissingDetail, ref _crewAppraisalMissingDetail, value);
            }
        }

        public List<CrewMOTrainingNeedsDetailsViewModel> CrewTrainingNeedsDetail
        {
            get
            {
                return _crewTrainingNeedsDetail;
            }
            set
            {
                Set(() => CrewTrainingNeedsDetail, ref _crewTrainingNeedsDetail, value);
            }
        }

        /// <summary>
        /// Uses the backing field _crewOnBoardMissingContractDetals, spelled without the second i;
        /// it shares its row type with CrewOnBoardSuperBriefingDetails but keeps a separate list.
        /// </summary>
        public List<CrewOnBoardChecksDetailsViewModel> CrewOnBoardMissingContractDetails
        {
            get
            {
                return _crewOnBoardMissingContractDetals;
            }
            set
            {
                Set(() => CrewOnBoardMissingContractDetails, ref _crewOnBoardMissingContractDetals, value);
            }
        }

        public List<CrewOnBoardChecksDetailsViewModel> CrewOnBoardSuperBriefingDetails
        {
            get
            {
                return _crewOnBoardSuperBriefingDetails;
            }
            set
            {
                Set(() => CrewOnBoardSuperBriefingDetails, ref _crewOnBoardSuperBriefingDetails, value);
            }
        }
        public Contracts.Custom.Crew.CrewChecklistSummaryResponse CrewChecklistSummary
        {
            get
            {
                return _crewChecklistSummary;
            }
            set
            {
                Set(() => CrewChecklistSummary, ref _crewChecklistSummary, value);
            }
        }

        /// <summary>
        /// Exposes a CrewTravelTargetCostSummary under the name VesselTravelTargetCostSummary; the
        /// value is stored as assigned.
        /// </summary>
        public CrewTravelTargetCostSummary VesselTravelTargetCostSummary
        {
            get
            {
                return _vesselTravelTargetCostSummary;
            }
            set
            {
                Set(() => VesselTravelTargetCostSummary, ref _vesselTravelTargetCostSummary, value);
            }
        }

        /// <summary>
        /// The property has the same name as its type; C# allows this, and inside the class the
        /// name DisembarkSummary means the type or the property depending on how it is used.
        /// </summary>
        public DisembarkSummary DisembarkSummary
        {
            get
            {
                return _disembarkSummary;
            }
            set
            {
                Set(() => DisembarkSummary, ref _disembarkSummary, value);
            }
        }

        /// <summary>
        /// Vessel count requested for HOB report.
        /// </summary>
        public int RequestedHOBReportVesselCount
        {
            // Both HOB report counts are plain ints set independently; nothing here checks that
            // the in-progress count stays within the requested count.
            get { return _requestedHOBReportVesselCount; }
            set
            {
                Set(() => RequestedHOBReportVesselCount, ref _requestedHOBReportVesselCount, value);
            }
        }
        /// <summary>
        /// Vessel count In Progress for HOB report.
        /// </summary>
        public int InProgressHOBReportVesselCount
        {
            get { return _inProgressHOBReportVesselCount; }
            set
            {
                Set(() => InProgressHOBReportVesselCount, ref _inProgressHOBReportVesselCount, value);
            }
        }
        public TravelDetailsSummary TravelSummaryCount
        {
            get { return _travelSummaryCount; }
            set
            {
                Set(() => TravelSummaryCount, ref _travelSummaryCount, value);
            }
        }
        /// <summary>
        /// TravelCountDetailList holds view-model rows, while TravelCountDetailDictionary groups
        /// raw detail records by TravelSummaryCountType; the two are assigned separately and not
        /// derived from each other.
        /// </summary>
        public List<CrewPlanningDashboardTravelCountDetailViewModel> TravelCountDetailList
        {
            get { return _travelCountDetailList; }
            set
            {
                Set(() => TravelCountDetailList, ref _travelCountDetailList, value);
            }
        }
        /// <summary>
        /// The dictionary is null until assigned, and a count type may have no key in it, so
        /// reading it by key needs a TryGetValue or ContainsKey check.
        /// </summary>
        public Dictionary<TravelSummaryCountType, List<CrewPlanningDashboardTravelCountDetail>> TravelCountDetailDictionary
        {
            get { return _travelCountDetailDictionary; }
            set
            {
                Set(() => TravelCountDetailDictionary, ref _travelCountDetailDictionary, value);
            }
        }

        /// <summary>
        /// The three Show flags have no setter and no backing field; they are recalculated from
        /// _travelSummarySelectedCountType on each read, and nothing in these getters signals a
        /// change, so they only refresh when something else raises one.
        /// </summary>
        public bool ShowAcceptedColumns
        {
            // Each flag tests two count types that no other flag tests, so at most one flag is
            // true. For example, Scheduled makes ShowAcceptedColumns true and the other two false.
            get { return _travelSummarySelectedCountType == TravelSummaryCountType.Scheduled || _travelSummarySelectedCountType == TravelSummaryCountType.NewFlights; }
        }

        public bool ShowAwaitingColumns
        {
            // True for UnScheduled or ReScheduled; for example, ReScheduled shows the awaiting
            // columns and hides the accepted and missing ones.
            get { return _travelSummarySelectedCountType == TravelSummaryCountType.UnScheduled || _travelSummarySelectedCountType == TravelSummaryCountType.ReScheduled; }
        }

        public bool ShowMissingColumns
        {
            // True for Missing or MissingNewFlights; a selected type outside all six listed values
            // leaves all three flags false, hiding every optional column group.
            get { return _travelSummarySelectedCountType == TravelSummaryCountType.Missing || _travelSummarySelectedCountType == TravelSummaryCountType.MissingNewFlights; }
        }
    }
}
