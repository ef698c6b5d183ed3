/*
 * Drives the dialog that adds or edits one inspection finding: it loads lookup lists, fills the
 * form from an InspectionFindingLite, validates the input and writes it back to that entity before
 * saving. The constructor reads FindingsDialogParameters and registers validation rules.
 * Initialise loads lists in parallel, builds the lookups and the component tree, then copies an
 * existing finding (DefId set) into the properties or resets them for a new one. Setters call
 * AddConditionalIsDirty, so Save becomes enabled only after a real edit. Save-and-continue swaps
 * in a fresh finding for the same inspection and reruns Initialise while _continue stays set.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Linq;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.OfficeInspection;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.HierarchyExplorer;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using WorkContext = EvraTo.DataServices.Shared.Enumerations.Vessel.WorkContext;
#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings
{
    public class FindingsDialogViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// True while Initialise is filling the form. AddConditionalIsDirty reads it so that values
        /// loaded from the services do not count as user edits and do not enable Save.
        /// </summary>
        private bool _isInitialLoad;

        /// <summary>
        /// The finding being edited or added. Initialise reads it to fill the form and SaveAsync
        /// writes the form back into it. After a successful save-and-continue it is replaced by a
        /// new instance that keeps only the inspection, vessel, vessel name and dates.
        /// </summary>
        private InspectionFindingLite _entity;
        private VesselPreviewViewModel _vesselHeaderDetail;
        private List<OfficInspectionRiskRatingDetailViewModel> _actualRiskList;

        private HierarchyExplorerControlViewModel _hierarchyExplorer;

        /// <summary>
        /// Set by SaveAndContinue before SaveAsync runs, and cleared at the end of Initialise or
        /// when the save fails. While set, Initialise skips reloading the lookup lists, and the
        /// rules in CreateValidations that test it report no error. This lets fields be reset to
        /// null for the next finding without raising blank-field messages.
        /// </summary>
        private bool _continue;
        private bool _isCausesSectionVisible;
        private bool _isAssignedToVisible;
        private bool _isOVMType;
        private bool _isReasonForRiskChangeRequired;
        private UserLookupControlViewModel _userLookupData;
        private List<ComponentHierarchyResponse> _componentHierarchy;
        /// <summary>
        /// Set from the vessel's NewVesselComponentTreeView attribute by
        /// CheckNewSysteamAreaComponentTreeApplicable and passed to every component tree refresh.
        /// It is false unless the attribute is present and carries a value.
        /// </summary>
        private bool _useTreeWithComponentHierarchy;

        private InspectionQuestionLookupViewModel _questionLookup;
        private BaseScrollItem<InspectionReferenceQuestionResponseViewModel> _selectedQuestion;
        private string _selectedQuestionId;
        private string _vesselName;
        private string _inspectionTypeName;
        private string _inspectionTypeId;
        /// <summary>
        /// Reference numbers already used by other findings of this inspection, taken from the
        /// parameters. ValidateInspectionReference rejects any typed reference found here. When an
        /// existing finding is edited, the constructor removes that finding's own reference from
        /// the list.
        /// </summary>
        private List<string> _inspectionReferences;
        private ComponentLookupControlViewModel _componentLookup;
        private List<InspectionFindingTypeDetail> _findingTypes;
        private List<string> _findingSystemTypes;
        private List<string> _findingActions;
        /// <summary>
        /// Copied from IsRootAndDirectCauseMandatory. When true, Validate also demands at least one
        /// direct cause and at least one root cause.
        /// </summary>
        private bool _isCauseNeedToValidate;
        private string _findingsDescription;
        private string _rank;
        private SearchCrewRankResponse _selectedRank;
        private RankLookupControlViewModel _rankLookupControl;
        private DateTime? _dateDue;
        private string _vesselReference;
        private string _inspectionReference;
        private string _reasonForRiskChange;
        private DateTime? _dateIssued;
        private bool _isDateClearedVisible;
        private DateTime? _dateCleared;
        private ComponentCategoryTreeResponse _selectedAsset;
        private SearchComponentsResponseViewModel _selectedComponent;
        private string _selectedAssetName;
        private InspectionFindingTypeDetail _selectedFindingType;
        private List<InspectionSystemAreaResponse> _riskAssessmentAreas;
        private InspectionSystemAreaResponse _selectedRiskAssessmentArea;
        private List<RiskAssessmentCategoryLite> _riskAssessmentCategories;
        private RiskAssessmentCategoryLite _selectedRiskAssessmentCategory;
        private bool _isSaveAndContinueVisible;
        private bool _isRaiseDefect;
        private bool _canRaiseDefect;
        private ComponentCategoryTreeResponseViewModel _categoryComponent;
        /// <summary>
        /// Nodes left behind while drilling into the component tree. GetChildComponents pushes onto
        /// it and NavigateParentComponent pops from it.
        /// </summary>
        private Stack<ComponentCategoryTreeResponseViewModel> _parentComponent;
        private List<ComponentCategoryTreeResponse> _componentSearch;
        private string _componentSearchText;
        private string _componentName;

        // Cause factors
        private List<IncidentStatusAnalysis> _substandardActs;
        private IncidentStatusAnalysis _substandardAct;
        private List<IncidentStatusAnalysis> _substandardConditions;
        private List<IncidentStatusAnalysis> _selectedSubstandardConditions;
        private IncidentStatusAnalysis _substandardCondition;
        private List<IncidentStatusAnalysis> _humanFactors;
        private List<IncidentStatusAnalysis> _selectedhumanFactors;
        private IncidentStatusAnalysis _humanFactor;
        private List<IncidentStatusAnalysis> _jobFactors;
        private List<IncidentStatusAnalysis> _selectedjobFactors;
        private IncidentStatusAnalysis _jobFactor;
        private List<IncidentStatusAnalysis> _controlManagementFailures;
        private List<IncidentStatusAnalysis> _selectedcontrolManagementFailures;
        private IncidentStatusAnalysis _controlManagementFailure;

        #region Immidadiate Causes
        private List<IncidentStatusAnalysis> _actionCodes;
        private IncidentStatusAnalysis _actionCode;
        private List<IncidentStatusAnalysis> _pscGroupCodes;
        private IncidentStatusAnalysis _pscGroupCode;
        private List<IncidentStatusAnalysis> _pscSubCodes;
        private IncidentStatusAnalysis _pscSubCode;
        private OfficInspectionRiskRatingDetailViewModel _selectedRisk;

        private bool _isTMSAInspectionType;
        private InspectionRefNoLookupControlViewModel _inspectionRefLookup;
        private string _companyReply;
        private string _selectedInspectionChapterReferenceId;
        /// <summary>
        /// True while a chapter reference is selected in InspectionRefLookup, because the
        /// reference's NtyId then decides the system area. It is exposed read-only through
        /// DisableSystemArea.
        /// </summary>
        private bool _disableSystemArea;
        private InspectionTypeDetail _inspectionTypeAttributeDetail;
        private BaseScrollItem<InspectionChapterReferenceResponseViewModel> _selectedInspectionChapterReference;
        #endregion

        #region Public properties

        public VesselPreviewViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }

        public List<OfficInspectionRiskRatingDetailViewModel> ActualRiskList
        {
            get => _actualRiskList;
            set => Set(() => ActualRiskList, ref _actualRiskList, value);
        }

        public HierarchyExplorerControlViewModel HierarchyExplorer
        {
            get => _hierarchyExplorer;
            set => Set(() => HierarchyExplorer, ref _hierarchyExplorer, value);
        }

        public bool IsCausesSectionVisible
        {
            get { return _isCausesSectionVisible; }
            set { Set(() => IsCausesSectionVisible, ref _isCausesSectionVisible, value); }
        }

        /// <summary>
        /// Turning this on creates the user lookup the first time it is needed. Turning it off
        /// keeps any lookup already built. Initialise also builds a fresh lookup when the flag is
        /// already on.
        /// </summary>
        public bool IsAssignedToVisible
        {
            get { return _isAssignedToVisible; }
            set
            {
                Set(() => IsAssignedToVisible, ref _isAssignedToVisible, value);
                if (value && UserLookupData == null) UserLookupData = new UserLookupControlViewModel(NavigationContext, null, null, SelectedUserChanged);
            }
        }

        public bool IsOVMType
        {
            get { return _isOVMType; }
            set { Set(() => IsOVMType, ref _isOVMType, value); }
        }

        /// <summary>
        /// A flag to indicate that a Reason For Risk Rating Change must be entered by the user.
        /// </summary>
        public bool IsReasonForRiskChangeRequired
        {
            get { return _isReasonForRiskChangeRequired; }
            set { Set(() => IsReasonForRiskChangeRequired, ref _isReasonForRiskChangeRequired, value); }
        }

        public UserLookupControlViewModel UserLookupData
        {
            get => _userLookupData;
            set => Set(() => UserLookupData, ref _userLookupData, value);
        }

        public InspectionQuestionLookupViewModel QuestionLookup
        {
            get => _questionLookup;
            set => Set(() => QuestionLookup, ref _questionLookup, value);
        }

        /// <summary>
        /// Set from the question lookup callback. Its PotentialRiskId is the baseline that
        /// SelectedRisk is compared with to decide whether a reason for the risk change must be
        /// entered.
        /// </summary>
        public BaseScrollItem<InspectionReferenceQuestionResponseViewModel> SelectedQuestion
        {
            get { return _selectedQuestion; }
            set
            {
                Set(() => SelectedQuestion, ref _selectedQuestion, value);
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// Holds the ViqId of the chosen question. The question validation rule is registered on
        /// this property rather than on SelectedQuestion, so this id must be non-blank when
        /// IsOVMType is set.
        /// </summary>
        public string SelectedQuestionId
        {
            get => _selectedQuestionId;
            set => Set(() => SelectedQuestionId, ref _selectedQuestionId, value);
        }

        public string VesselName
        {
            get => _vesselName;
            set => Set(() => VesselName, ref _vesselName, value);
        }

        public string InspectionTypeName
        {
            get => _inspectionTypeName;
            set => Set(() => InspectionTypeName, ref _inspectionTypeName, value);
        }

        public string InspectionTypeId
        {
            get => _inspectionTypeId;
            set => Set(() => InspectionTypeId, ref _inspectionTypeId, value);
        }

        public List<string> InspectionReferences
        {
            get => _inspectionReferences;
            set => Set(() => InspectionReferences, ref _inspectionReferences, value);
        }

        public ComponentLookupControlViewModel ComponentLookup
        {
            get => _componentLookup;
            set => Set(() => ComponentLookup, ref _componentLookup, value);
        }

        public List<InspectionFindingTypeDetail> FindingTypes
        {
            get => _findingTypes;
            set => Set(() => FindingTypes, ref _findingTypes, value);
        }
        public List<string> FindingSystemTypes
        {
            get => _findingSystemTypes;
            set => Set(() => FindingSystemTypes, ref _findingSystemTypes, value);
        }
        public List<string> FindingActions
        {
            get => _findingActions;
            set => Set(() => FindingActions, ref _findingActions, value);
        }
        public string FindingsDescription
        {
            get => _findingsDescription;
            set
            {
                Set(() => FindingsDescription, ref _findingsDescription, value);
                AddConditionalIsDirty();
            }
        }

        public string Rank
        {
            get => _rank;
            set => Set(() => Rank, ref _rank, value);
        }
        public SearchCrewRankResponse SelectedRank
        {
            get { return _selectedRank; }
            set { Set(() => SelectedRank, ref _selectedRank, value); }
        }

        public RankLookupControlViewModel RankLookupControl
        {
            get => _rankLookupControl;
            set => Set(() => RankLookupControl, ref _rankLookupControl, value);
        }
        public DateTime? DateDue
        {
            get => _dateDue;
            set
            {
                Set(() => DateDue, ref _dateDue, value);
                AddConditionalIsDirty();
            }
        }

        public string VesselReference
        {
            get => _vesselReference;
            set => Set(() => VesselReference, ref _vesselReference, value);
        }

        public string InspectionReference
        {
            get { return _inspectionReference; }
            set
            {
                Set(() => InspectionReference, ref _inspectionReference, value);
                AddConditionalIsDirty();
            }
        }

        public string ReasonForRiskChange
        {
            get { return _reasonForRiskChange; }
            set
            {
                Set(() => ReasonForRiskChange, ref _reasonForRiskChange, value);
                AddConditionalIsDirty();
            }
        }
        public DateTime? DateIssued
        {
            get => _dateIssued;
            set => Set(() => DateIssued, ref _dateIssued, value);
        }

        public bool IsDateCleareVisible
        {
            get { return _isDateClearedVisible; }
            set { Set(() => IsDateCleareVisible, ref _isDateClearedVisible, value); }
        }

        public DateTime? DateCleared
        {
            get { return _dateCleared; }
            set
            {
                Set(() => DateCleared, ref _dateCleared, value);
                AddConditionalIsDirty();
            }
        }
        public ComponentCategoryTreeResponse SelectedAsset
        {
            get { return _selectedAsset; }
            set { Set(() => SelectedAsset, ref _selectedAsset, value); }
        }
        public SearchComponentsResponseViewModel SelectedComponent
        {
            get { return _selectedComponent; }
            set { Set(() => SelectedComponent, ref _selectedComponent, value); }
        }
        public string SelectedAssetName
        {
            get { return _selectedAssetName; }
            set { Set(() => SelectedAssetName, ref _selectedAssetName, value); }
        }
        public InspectionFindingTypeDetail SelectedFindingType
        {
            get { return _selectedFindingType; }
            set
            {
                Set(() => SelectedFindingType, ref _selectedFindingType, value);
                AddConditionalIsDirty();
            }
        }
        public List<InspectionSystemAreaResponse> RiskAssessmentAreas
        {
            get { return _riskAssessmentAreas; }
            set { Set(() => RiskAssessmentAreas, ref _riskAssessmentAreas, value); }
        }
        public InspectionSystemAreaResponse SelectedRiskAssessmentArea
        {
            get { return _selectedRiskAssessmentArea; }
            set
            {
                Set(() => SelectedRiskAssessmentArea, ref _selectedRiskAssessmentArea, value);
                AddConditionalIsDirty();
            }
        }
        public List<RiskAssessmentCategoryLite> RiskAssessmentCategories
        {
            get { return _riskAssessmentCategories; }
            set { Set(() => RiskAssessmentCategories, ref _riskAssessmentCategories, value); }
        }
        public RiskAssessmentCategoryLite SelectedRiskAssessmentCategory
        {
            get { return _selectedRiskAssessmentCategory; }
            set
            {
                Set(() => SelectedRiskAssessmentCategory, ref _selectedRiskAssessmentCategory, value);
                AddConditionalIsDirty();
            }
        }
        public bool IsSaveAndContinueVisible
        {
            get { return _isSaveAndContinueVisible; }
            set { Set(() => IsSaveAndContinueVisible, ref _isSaveAndContinueVisible, value); }
        }
        /// <summary>
        /// Read by CallInspectionFindingSave to decide whether to open the system area tree after
        /// saving. For an existing finding, Initialise sets it from whether a DwoId is stored.
        /// </summary>
        public bool IsRaiseDefect
        {
            get { return _isRaiseDefect; }
            set
            {
                _isRaiseDefect = value;
                AddConditionalIsDirty();
            }
        }

        /// <summary>
        /// Initialise sets this only for existing findings: it is true when no DwoId is stored yet
        /// and false once one is.
        /// </summary>
        public bool CanRaiseDefect
        {
            get => _canRaiseDefect;
            set => Set(() => CanRaiseDefect, ref _canRaiseDefect, value);
        }

        /// <summary>
        /// The tree node currently shown in the component browser. GetChildComponents moves it down
        /// a level and NavigateParentComponent moves it back up.
        /// </summary>
        public ComponentCategoryTreeResponseViewModel CategoryComponent
        {
            get { return _categoryComponent; }
            set { Set(() => CategoryComponent, ref _categoryComponent, value); }
        }
        /// <summary>
        /// The most recent node is on top, and the stack is empty at the root, which disables
        /// NavigateParentComponentCommand. Example: opening Engine from the root and then Pump
        /// leaves Engine above the root on the stack, with Pump as CategoryComponent.
        /// </summary>
        public Stack<ComponentCategoryTreeResponseViewModel> ParentComponent
        {
            get { return _parentComponent; }
            set { Set(() => ParentComponent, ref _parentComponent, value); }
        }
        public List<ComponentCategoryTreeResponse> ComponentSearch
        {
            get { return _componentSearch; }
            set { Set(() => ComponentSearch, ref _componentSearch, value); }
        }
        public string ComponentSearchText
        {
            get { return _componentSearchText; }
            set
            {
                Set(() => ComponentSearchText, ref _componentSearchText, value);
                // A search starts when the text is exactly two characters long, or when it is
                // longer and no result list is held. Longer text with results already loaded keeps
                // those results. Example: typing "p" clears ComponentSearch, "pu" searches, and
                // "pum" keeps the "pu" results unless that search returned null. The search runs
                // without being awaited.
                if (ComponentSearchText.Length == 2
                    || (ComponentSearchText.Length > 2 && ComponentSearch == null))
                {
                    // Trigger search
                    _ = SearchComponentsAsync();
                }
                else if (ComponentSearchText.Length < 2)
                    ComponentSearch = null;
            }
        }
        public string ComponentName
        {
            get { return _componentName; }
            set { Set(() => ComponentName, ref _componentName, value); }
        }

        #region cause factors
        /// <summary>
        /// The CallGet methods fill these lists during Initialise and, for an existing finding,
        /// preselect the stored item. Only the single selections (SubstandardAct,
        /// SubstandardCondition, HumanFactor, JobFactor, ControlManagementFailure) are written by
        /// SaveAsync and checked by Validate.
        /// </summary>
        public List<IncidentStatusAnalysis> SubstandardActs
        {
            get { return _substandardActs; }
            set { Set(() => SubstandardActs, ref _substandardActs, value); }
        }

        public IncidentStatusAnalysis SubstandardAct
        {
            get { return _substandardAct; }
            set
            {
                Set(() => SubstandardAct, ref _substandardAct, value);
                AddConditionalIsDirty();
            }
        }
        public List<IncidentStatusAnalysis> SubstandardConditions
        {
            get { return _substandardConditions; }
            set { Set(() => SubstandardConditions, ref _substandardConditions, value); }
        }

        public List<IncidentStatusAnalysis> SelectedSubstandardConditions
        {
            get { return _selectedSubstandardConditions; }
            set { Set(() => SelectedSubstandardConditions, ref _selectedSubstandardConditions, value); }
        }
        public IncidentStatusAnalysis SubstandardCondition
        {
            get { return _substandardCondition; }
            set
            {
                Set(() => SubstandardCondition, ref _substandardCondition, value);
                AddConditionalIsDirty();
            }
        }
        public List<IncidentStatusAnalysis> HumanFactors
        {
            get { return _humanFactors; }
            set { Set(() => HumanFactors, ref _humanFactors, value); }
        }

        public List<IncidentStatusAnalysis> SelectedHumanFactors
        {
            get { return _selectedhumanFactors; }
            set { Set(() => SelectedHumanFactors, ref _selectedhumanFactors, value); }
        }
        public IncidentStatusAnalysis HumanFactor
        {
            get { return _humanFactor; }
            set
            {
                Set(() => HumanFactor, ref _humanFactor, value);
                AddConditionalIsDirty();
            }
        }
        public List<IncidentStatusAnalysis> JobFactors
        {
            get { return _jobFactors; }
            set { Set(() => JobFactors, ref _jobFactors, value); }
        }

        public List<IncidentStatusAnalysis> SelectedJobFactors
        {
            get { return _selectedjobFactors; }
            set { Set(() => SelectedJobFactors, ref _selectedjobFactors, value); }
        }
        public IncidentStatusAnalysis JobFactor
        {
            get { return _jobFactor; }
            set
            {
                Set(() => JobFactor, ref _jobFactor, value);
                AddConditionalIsDirty();
            }
        }
        public List<IncidentStatusAnalysis> ControlManagementFailures
        {
            get { return _controlManagementFailures; }
            set { Set(() => ControlManagementFailures, ref _controlManagementFailures, value); }
        }

        public List<IncidentStatusAnalysis> SelectedControlManagementFailures
        {
            get { return _selectedcontrolManagementFailures; }
            set
            {
                Set(() => SelectedControlManagementFailures, ref _selectedcontrolManagementFailures, value);
                AddConditionalIsDirty();
            }
        }

        public IncidentStatusAnalysis ControlManagementFailure
        {
            get { return _controlManagementFailure; }
            set
            {
                Set(() => ControlManagementFailure, ref _controlManagementFailure, value);
                AddConditionalIsDirty();
            }
        }
        #endregion

        #region Immidiate causes
        /// <summary>
        /// The immediate-cause lists are loaded only when the causes section is visible. Their
        /// validation rules also apply only in that case, and SaveAsync writes their ids only then.
        /// </summary>
        public List<IncidentStatusAnalysis> ActionCodes
        {
            get { return _actionCodes; }
            set { Set(() => ActionCodes, ref _actionCodes, value); }
        }
        public IncidentStatusAnalysis ActionCode
        {
            get { return _actionCode; }
            set
            {
                Set(() => ActionCode, ref _actionCode, value);
                AddConditionalIsDirty();
            }
        }
        public List<IncidentStatusAnalysis> PscGroupCodes
        {
            get { return _pscGroupCodes; }
            set { Set(() => PscGroupCodes, ref _pscGroupCodes, value); }
        }
        /// <summary>
        /// Each change starts a reload of the sub-code list for the new group, without awaiting it.
        /// A null group clears both PscSubCodes and PscSubCode.
        /// </summary>
        public IncidentStatusAnalysis PscGroupCode
        {
            get { return _pscGroupCode; }
            set
            {
                Set(() => PscGroupCode, ref _pscGroupCode, value);
                AddConditionalIsDirty();
                // Reset selected sub code values
                _ = PscGroupCodeChanged();
            }
        }
        public List<IncidentStatusAnalysis> PscSubCodes
        {
            get { return _pscSubCodes; }
            set { Set(() => PscSubCodes, ref _pscSubCodes, value); }
        }
        public IncidentStatusAnalysis PscSubCode
        {
            get { return _pscSubCode; }
            set
            {
                Set(() => PscSubCode, ref _pscSubCode, value);
                AddConditionalIsDirty();
            }
        }

        public OfficInspectionRiskRatingDetailViewModel SelectedRisk
        {
            get => _selectedRisk;
            set
            {
                Set(() => SelectedRisk, ref _selectedRisk, value);
                AddConditionalIsDirty();
                // A reason is required only when IsOVMType is set, the question has a potential
                // risk and the chosen actual risk differs from it. Example: PotentialRiskId "A"
                // with RitId "B" gives true. Picking "A" again, or clearing either side, gives
                // false.
                IsReasonForRiskChangeRequired = IsOVMType && SelectedQuestion != null && SelectedRisk != null && SelectedQuestion.Entity != null
                    && !string.IsNullOrWhiteSpace(SelectedRisk.RitId) && !string.IsNullOrWhiteSpace(SelectedQuestion.Entity.PotentialRiskId)
                    && SelectedQuestion.Entity.PotentialRiskId != SelectedRisk.RitId;
            }
        }

        /// <summary>
        /// A flag to indicate that the current inspection type selected is TMSA or not. 
        /// </summary>
        public bool IsTMSAInspectionType => _isTMSAInspectionType;

        public InspectionRefNoLookupControlViewModel InspectionRefLookup
        {
            get => _inspectionRefLookup;
            set => Set(() => InspectionRefLookup, ref _inspectionRefLookup, value);
        }

        /// <summary>
        /// Unlike most setters here, this one marks the form dirty only when Set reports an actual
        /// change, so assigning the same text again has no effect on dirty state.
        /// </summary>
        public string CompanyReply
        {
            get => _companyReply;
            set
            {
                if (Set(() => CompanyReply, ref _companyReply, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        public BaseScrollItem<InspectionChapterReferenceResponseViewModel> SelectedInspectionChapterReference
        {
            get => _selectedInspectionChapterReference;
            set => Set(() => SelectedInspectionChapterReference, ref _selectedInspectionChapterReference, value);
        }

        public string SelectedInspectionChapterReferenceId
        {
            get => _selectedInspectionChapterReferenceId;
            set => Set(() => SelectedInspectionChapterReferenceId, ref _selectedInspectionChapterReferenceId, value);
        }

        /// <summary>
        /// Holds the inspection attribute detail for the selected inspection type.
        /// </summary>
        public InspectionTypeDetail InspectionTypeAttributeDetail
        {
            get => _inspectionTypeAttributeDetail;
            set => Set(() => InspectionTypeAttributeDetail, ref _inspectionTypeAttributeDetail, value);
        }


        /// <summary>
        /// Has no setter of its own. OnSelectedInspectionRefChanged raises its change notification
        /// after updating the field.
        /// </summary>
        public bool DisableSystemArea => _disableSystemArea;

        #endregion
        #endregion
        #endregion

        #region constructor

        /// <summary>
        /// Reads the finding and inspection settings from parameters and registers the validation
        /// rules. With null parameters nothing is read and no rules are added. A non-null
        /// parameters object needs a non-null Finding, and an existing finding also needs a
        /// non-null Refs list, because both are dereferenced here.
        /// </summary>
        public FindingsDialogViewModel(FindingsDialogParameters parameters)
                                     : base("Add Finding", "Add Finding", new ResourceIcon("InspectionsGeometry"))
        {
            if (parameters != null)
            {
                _entity = parameters.Finding;
                _isCausesSectionVisible = parameters.IsCausesSectionVisible;
                _inspectionTypeName = parameters.InspectionType;
                _inspectionTypeId = parameters.InspectionTypeId;
                _inspectionReferences = parameters.Refs;
                _isCauseNeedToValidate = parameters.IsRootAndDirectCauseMandatory;

                // A non-blank DefId means an existing finding is being edited. The title changes,
                // and IsOVMType is seeded from whether a ViqId is stored, although Initialise
                // recomputes it. Example: Refs ["001", "002"] when editing "002" becomes ["001"],
                // so keeping "002" passes the duplicate check.
                if (!string.IsNullOrWhiteSpace(_entity.DefId))
                {
                    IsOVMType = !string.IsNullOrWhiteSpace(_entity.ViqId);
                    Title = "Edit Finding";
                    Description = "Edit Finding";
                    // Remove current reference from list to avoid displaying a duplicate error messages
                    _inspectionReferences.Remove(_entity.InspectionReferenceNo);
                }

                // Compares the type id with the key of InspectionType.TMSA. The property has no
                // setter, so its change notification is raised explicitly.
                _isTMSAInspectionType = !string.IsNullOrWhiteSpace(_inspectionTypeId) && _inspectionTypeId == EnumsHelper.GetKeyValue(InspectionType.TMSA);
                RaisePropertyChanged(() => IsTMSAInspectionType);
                CreateValidations();
            }
        }
        /// <summary>
        /// Parameterless constructor for the designer. Sample values are filled only when
        /// IsInDesignMode is true, so at run time it leaves every field at its default and
        /// registers no validation.
        /// </summary>
        public FindingsDialogViewModel()
               : base("Add Finding", "Add Finding", new ResourceIcon("InspectionsGeometry"))
        {
            if (IsInDesignMode)
            {
                Description = "FPT was not provided with observation hole or hatch, only numerous bolted manholes fitted. FPT was adjacent to 1W COT";
                Rank = "Rank 1";
                DateDue = DateTime.Now;
                DateIssued = DateTime.Now;
                VesselReference = "V/15/0136";
                InspectionReference = "003";
                IsCausesSectionVisible = true;
                IsAssignedToVisible = true;
                HierarchyExplorer = new HierarchyExplorerControlViewModel();
            }
        }

        #endregion

        /// <summary>
        /// Re-evaluates CanExecute for the five commands of this dialog, skipping any that have not
        /// been created yet, then lets the base class do the same for its own. Setters reach this
        /// through AddConditionalIsDirty, so Save tracks every edit.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            if (SaveAndContinueCommand != null)
                SaveAndContinueCommand.RaiseCanExecuteChanged();
            if (NavigateAssetCommand != null)
                NavigateAssetCommand.RaiseCanExecuteChanged();
            if (NavigateParentComponentCommand != null)
                NavigateParentComponentCommand.RaiseCanExecuteChanged();
            if (SelectAssetCommand != null)
                SelectAssetCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        #region Initialise

        /// <summary>
        /// Runs as async void, so callers, including SaveAsync, continue before it finishes, and
        /// its errors are only logged. Dirty state is cleared first and _isInitialLoad is raised so
        /// that filling the form does not enable Save. Both are undone at the end, whether or not
        /// loading failed.
        /// </summary>
        protected async override void Initialise()
        {
            ClearAllIsDirty();
            _isInitialLoad = true;
            try
            {
                // OVM handling applies when the type id equals the OVID key and the finding is
                // either new (no DefId) or already linked to a question (ViqId set). Example: an
                // OVID finding edited without a ViqId is handled as a plain finding, so no
                // question or actual risk is asked for.
                IsOVMType = !string.IsNullOrWhiteSpace(_inspectionTypeId) && _inspectionTypeId == EnumsHelper.GetKeyValue(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.InspectionTypes.OVID);
                IsOVMType = IsOVMType && _entity != null && (string.IsNullOrWhiteSpace(_entity.DefId) || !string.IsNullOrWhiteSpace(_entity.ViqId));

                if (IsAssignedToVisible)
                    UserLookupData = new UserLookupControlViewModel(NavigationContext, null, null, SelectedUserChanged);

                // This and later steps read _entity.VesselId directly, so Initialise needs a
                // finding to be present.
                ComponentLookup = new ComponentLookupControlViewModel(NavigationContext, _entity.VesselId, new ComponentDetail(), SelectedItemChanged)
                {
                    EnableSearchByTypeDropdown = false
                };

                RankLookupControl = new RankLookupControlViewModel(NavigationContext, SelectedRankChanged);

                // On a save-and-continue pass the lists from the first load are reused. Only the
                // first pass calls these services.
                if (!_continue)
                {
                    // These ten loads run concurrently and each adds and removes its own busy
                    // count. The list loaders also select the stored value of an existing finding
                    // once their list arrives.
                    await Task.WhenAll(
                        CallGetRiskAssessmentAreas(),
                        CallGetRiskAssessmentCategories(),
                        CallGetSubstandardActs(),
                        CallGetSubstandardConditions(),
                        CallGetHumanFactors(),
                        CallGetJobFactors(),
                        CallGetControlManagementFailures(),
                        GetInspectionTypeDetail(),
                        GetInspectionFindingTypeDetail(),
                        CheckNewSysteamAreaComponentTreeApplicable(_entity.VesselId)
                        );
                    
                    // Built only after the parallel loads, because
                    // CheckNewSysteamAreaComponentTreeApplicable must first set
                    // _useTreeWithComponentHierarchy, which decides which tree the root node
                    // loads.
                    await InitialiseComponents();

                    // The immediate-cause lists load after the others and only when the causes
                    // section is shown. Preselecting PscGroupCode in turn starts loading its
                    // sub-codes.
                    if (_isCausesSectionVisible)
                    {
                        await Task.WhenAll(
                            CallGetActionCodes(),
                            CallGetPscGroupCodes()
                        );
                    }
                }

                if (IsOVMType)
                {
                    // Risk ratings and the vessel header are loaded before the question lookup is
                    // built, because the lookup receives the VtyId from the vessel header.
                    await Task.WhenAll(GetRiskRatingList(), GetVesselHeaderDetailAsync());
                    if (QuestionLookup == null)
                    {
                        QuestionLookup = new InspectionQuestionLookupViewModel(NavigationContext, SelectedInspectionRefChanged, VesselHeaderDetail?.VtyId);
                    }
                }

                // InspectionTypeAttributeDetail comes from GetInspectionTypeDetail in the parallel
                // load. When the type requires a chapter reference, the chapter reference lookup
                // is built and ValidateInspectionReference stops checking the typed reference.
                if (_inspectionTypeAttributeDetail != null && _inspectionTypeAttributeDetail.IsChapterReferenceRequired)
                {
                    InitialiseInspectionRefLookup();
                }

                // Existing finding: every stored value is copied into the form. The rank is shown
                // by giving the rank lookup an item built from the stored id and description.
                if (_entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                {
                    FindingsDescription = _entity.Description;
                    CompanyReply = _entity.DefCompanyReply;
                    RankLookupControl.SelectedItem = new BaseScrollItem<SearchCrewRankResponse>(new SearchCrewRankResponse { RankId = _entity.RankId, RankDescription = _entity.Rank }, NavigationContext);
                    DateDue = _entity.DateDue;
                    DateIssued = _entity.DateIssued;
                    InspectionReference = _entity.InspectionReferenceNo;
                    VesselReference = _entity.VesselReferenceNo;
                    VesselName = _entity.VesselName;
                    DateCleared = _entity.DateCleared;
                    // The cleared date field is shown only when a date was stored. Otherwise
                    // IsDateCleareVisible keeps its current value.
                    if (DateCleared.HasValue)
                        IsDateCleareVisible = true;
                    // A finding that already has a DwoId shows raise-defect as on, and
                    // CanRaiseDefect is false for it.
                    IsRaiseDefect = !string.IsNullOrEmpty(_entity.DwoId);
                    CanRaiseDefect = string.IsNullOrEmpty(_entity.DwoId);

                    // The stored question is rebuilt into a lookup item so the lookup can show it.
                    // The chapter text, reference number and potential risk come from the finding
                    // rather than from a fresh query. QuestionLookup exists here because IsOVMType
                    // is true.
                    if (IsOVMType && !string.IsNullOrWhiteSpace(_entity.ViqId))
                    {
                        QuestionLookup.SelectedItem = new BaseScrollItem<InspectionReferenceQuestionResponseViewModel>(new InspectionReferenceQuestionResponseViewModel(
                            new InspectionReferenceQuestionResponse
                            {
                                ViqId = _entity.ViqId,
                                Description = _entity.Chapter,
                                InspectionReferenceNumber = _entity.QuestionIdentity,
                                PotensialRiskDescription = _entity.PotentialRiskDescription,
                                PotentialRisk = _entity.PotentialRisk,
                                PotentialRiskId = _entity.PotentialRiskId,
                                NtyId = _entity.RiskAssessmentAreaId
                            }, NavigationContext));
                        ReasonForRiskChange = _entity.ReasonOfRiskRatingChange;
                    }
                    // The actual risk is selected only when the loaded rating list contains the
                    // stored id; otherwise SelectedRisk stays as it was. Example: ActualRiskId
                    // "R3" with ratings R1 to R5 selects R3, while an id missing from the list
                    // leaves the risk unset.
                    if (!string.IsNullOrWhiteSpace(_entity.ActualRiskId) && ActualRiskList != null && ActualRiskList.Any(x => x.RitId == _entity.ActualRiskId))
                    {
                        SelectedRisk = ActualRiskList.Where(x => x.RitId == _entity.ActualRiskId).FirstOrDefault();
                    }

                    if (InspectionRefLookup != null && !string.IsNullOrWhiteSpace(_entity.IcrId))
                    {
                        InspectionRefLookup.SelectedItem = new BaseScrollItem<InspectionChapterReferenceResponseViewModel>(new InspectionChapterReferenceResponseViewModel(
                            new InspectionChapterReferenceResponse()
                            {
                                IcrId = _entity.IcrId,
                                InspectionReferenceNumber = _entity.InspectionReferenceNo,
                                Description = _entity.InspectionChapterReferenceIcrDescription,
                                NtyId = _entity.InspectionChapterReferenceNtyId

                            }, NavigationContext));
                    }
                }
                else
                {
                    // New finding: the vessel reference is fetched, the vessel name and dates are
                    // kept from the entity, and every other field is cleared. These null
                    // assignments go through the setters, so PscGroupCode = null also clears the
                    // sub-code list.
                    await CallGetVesselReference();
                    if (_entity is not null)
                    {
                        VesselName = _entity.VesselName;
                        DateIssued = _entity.DateIssued;
                        DateDue = _entity.DateDue;
                    }
                    InspectionReference = null;
                    FindingsDescription = null;
                    SelectedRisk = null;
                    SelectedRiskAssessmentArea = null;
                    SelectedRiskAssessmentCategory = null;
                    SelectedFindingType = null;
                    CompanyReply = null;
                    // Options
                    ActionCode = null;
                    PscSubCode = null;
                    PscGroupCode = null;
                    SubstandardAct = null;
                    SubstandardCondition = null;
                    SelectedSubstandardConditions = null;
                    HumanFactor = null;
                    SelectedHumanFactors = null;
                    JobFactor = null;
                    SelectedJobFactors = null;
                    ControlManagementFailure = null;
                    SelectedControlManagementFailures = null;
                    // Save-and-continue is turned on only in this new-finding branch.
                    IsSaveAndContinueVisible = true;
                }
                // Cleared only after the reset, so the blank-field rules stay silent while fields
                // are nulled and apply again from here on.
                _continue = false;
                // Rebuilt on every pass so the explorer is bound to the vessel and DefId of the
                // current _entity.
                InitialiseHierarchyExplorer();
            }
            catch (Exception ex)
            {
                // Any failure is logged, and the form stays open with whatever had been loaded up
                // to that point.
                VMService.LoggerService.Error($"An error occurred initialising the inspection finding details.", ex.Message, ex);
            }
            _isInitialLoad = false;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Builds the chapter reference lookup once, filtered by the current inspection type. Later
        /// passes keep the existing lookup and its callback.
        /// </summary>
        private void InitialiseInspectionRefLookup()
        {
            if (_inspectionRefLookup == null)
            {
                InspectionRefLookup = new InspectionRefNoLookupControlViewModel(
                    NavigationContext,
                    OnSelectedInspectionRefChanged,
                    new InspectionChapterReferenceRequest()
                    {
                        InspectionTypeId = _inspectionTypeId
                    });
            }
        }

        /// <summary>
        /// Keeps the reference number, chapter id and system area in step with the chapter
        /// reference lookup. Choosing a reference sets the system area from the reference's NtyId
        /// (null if no loaded area matches) and locks the area. Clearing it empties all four values
        /// and unlocks the area.
        /// </summary>
        private void OnSelectedInspectionRefChanged(BaseScrollItem<InspectionChapterReferenceResponseViewModel> selectedChapterReference)
        {
            if (selectedChapterReference != null)
            {
                InspectionReference = selectedChapterReference.Entity.InspectionReferenceNumber;
                SelectedInspectionChapterReferenceId = selectedChapterReference.Entity.IcrId;
                SelectedInspectionChapterReference = selectedChapterReference;

                SelectedRiskAssessmentArea = RiskAssessmentAreas != null && RiskAssessmentAreas.Any() ? RiskAssessmentAreas.FirstOrDefault(x => x.NtyId == selectedChapterReference.Entity.NtyId) : null;
                _disableSystemArea = true;
            }
            else
            {
                SelectedInspectionChapterReferenceId = null;
                SelectedInspectionChapterReference = null;
                SelectedRiskAssessmentArea = null;
                InspectionReference = null;
                _disableSystemArea = false;
            }

            RaisePropertyChanged(() => DisableSystemArea);
        }
        /// <summary>
        /// Loads the header once per dialog. If there is no vessel id, the call is cancelled, or it
        /// returns null, an empty header view model is used instead, so VesselHeaderDetail is set
        /// after this call.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync()
        {
            if (VesselHeaderDetail == null)
            {
                VesselPreview vesselDetail = null;
                if (_entity != null && !string.IsNullOrWhiteSpace(_entity.VesselId))
                {
                    try
                    {
                        vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_entity.VesselId, GetCurrentCancellationToken());
                    }
                    catch (OperationCanceledException)
                    {
                    }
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
        }
        /// <summary>
        /// Any change of the assigned user counts as an edit of the form.
        /// </summary>
        private void SelectedUserChanged(BaseScrollItem<UserSearchResponse> obj)
        {
            AddConditionalIsDirty();
        }

        /// <summary>
        /// Called by the question lookup. A chosen question fills the question id, the system area
        /// matching its NtyId and, as a default, the actual risk equal to its potential risk, so
        /// the reason-for-change flag starts out false. Clearing the question clears all four
        /// values. The flag is then recomputed with the same rule as the SelectedRisk setter.
        /// </summary>
        private void SelectedInspectionRefChanged(BaseScrollItem<InspectionReferenceQuestionResponseViewModel> selectedRefNumber)
        {
            if (selectedRefNumber != null)
            {
                SelectedQuestionId = selectedRefNumber.Entity.ViqId;
                SelectedQuestion = selectedRefNumber;
                SelectedRiskAssessmentArea = RiskAssessmentAreas != null && RiskAssessmentAreas.Any() ? RiskAssessmentAreas.FirstOrDefault(x => x.NtyId == selectedRefNumber.Entity.NtyId) : null;
                SelectedRisk = ActualRiskList != null && ActualRiskList.Any() ? ActualRiskList.FirstOrDefault(x => x.RitId == selectedRefNumber.Entity.PotentialRiskId) : null;
            }
            else
            {
                SelectedQuestionId = null;
                SelectedQuestion = null;
                SelectedRiskAssessmentArea = null;
                SelectedRisk = null;
            }
            IsReasonForRiskChangeRequired = IsOVMType && SelectedQuestion != null && SelectedRisk != null && SelectedQuestion.Entity != null
                    && !string.IsNullOrWhiteSpace(SelectedRisk.RitId) && !string.IsNullOrWhiteSpace(SelectedQuestion.Entity.PotentialRiskId)
                    && SelectedQuestion.Entity.PotentialRiskId != SelectedRisk.RitId;
        }

        /// <summary>
        /// Fetches only Actual risk ratings, and only while the list is empty, so a
        /// save-and-continue pass reuses it. On cancellation or an empty reply ActualRiskList stays
        /// as it was, and no stored or default risk can be matched.
        /// </summary>
        private async Task GetRiskRatingList()
        {
            if (ActualRiskList == null || !ActualRiskList.Any())
            {
                AddIsBusy();
                List<OfficInspectionRiskRatingDetail> response = null;
                var request = new List<RiskRatingType>() { RiskRatingType.Actual };
                try
                {
                    response = await VMService.DataService.OfficeInspectionService.GetRiskRatingDetail(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.Any())
                {
                    ActualRiskList = new List<OfficInspectionRiskRatingDetailViewModel>(response.Select(x => new OfficInspectionRiskRatingDetailViewModel(x, NavigationContext, false)));
                }
            }
        }

        /// <summary>
        /// Registers one rule per property, and each rule returns an error message or null. The
        /// rules test _continue so that they stay silent while a save-and-continue reset is in
        /// progress.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => InspectionReference, () => ValidateInspectionReference());
            AddPropertyValidation(() => DateDue, () => ValidateDateDue());
            AddPropertyValidation(() => ReasonForRiskChange, () => ValidateReasonForRiskChange());
            AddPropertyValidation(() => SelectedQuestionId, () => ValidateSelectedQuestion());
            AddPropertyValidation(() => SelectedRisk, () => ValidateSelectedRisk());
            // System area, item type and corrective-action category are required whatever the
            // inspection type.
            AddPropertyValidation(() => SelectedRiskAssessmentArea, () => !_continue && SelectedRiskAssessmentArea == null ? "System area cannot be blank." : null);
            AddPropertyValidation(() => SelectedFindingType, () => !_continue && SelectedFindingType == null ? "Type of item cannot be blank." : null);
            AddPropertyValidation(() => SelectedRiskAssessmentCategory, () => !_continue && SelectedRiskAssessmentCategory == null ? "Correction action assign to cannot be blank." : null);
            // Causes
            AddPropertyValidation(() => ActionCode, () => !_continue && IsCausesSectionVisible && ActionCode == null ? "Action code cannot be blank." : null);
            AddPropertyValidation(() => PscGroupCode, () => !_continue && IsCausesSectionVisible && PscGroupCode == null ? "PSC group code cannot be blank." : null);
            AddPropertyValidation(() => PscSubCode, () => !_continue && IsCausesSectionVisible && PscSubCode == null ? "PSC sub code cannot be blank." : null);

            AddPropertyValidation(() => FindingsDescription, () =>
                (!_continue && string.IsNullOrWhiteSpace(FindingsDescription))
                ? "Description cannot be blank."
                : null);

            // The chapter reference is checked only when the inspection type demands one. Without
            // that type detail the rule returns an empty string.
            AddPropertyValidation(() => SelectedInspectionChapterReferenceId, () =>
            {
                if (_inspectionTypeAttributeDetail != null && _inspectionTypeAttributeDetail.IsChapterReferenceRequired)
                {
                    return ValidateSelectedInspectionChapterReference();
                }
                return string.Empty;

            });

        }

        /// <summary>
        /// Runs the registered rules, then adds the cause checks that span several properties.
        /// Example: with causes mandatory, choosing only a JobFactor passes the root-cause check
        /// but fails the direct-cause check, so one warning is shown and the save does not start.
        /// Both warnings can appear together.
        /// </summary>
        public override bool Validate()
        {
            bool success = base.Validate();
            if (_isCauseNeedToValidate && SubstandardAct == null && SubstandardCondition == null)
            {
                success = false;
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one direct cause.");
            }
            if (_isCauseNeedToValidate && HumanFactor == null && JobFactor == null && ControlManagementFailure == null)
            {
                success = false;
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please select at least one root cause.");
            }
            return success;
        }

        /// <summary>
        /// Loads the item types and selects the one stored on the finding. If there is none, or it
        /// is not in the list, SelectedFindingType is set to null, which the type rule reports as
        /// blank.
        /// </summary>
        private async Task GetInspectionFindingTypeDetail()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                FindingTypes = await VMService.DataService.VesselServiceCoreAPI.GetInspectionFindingTypeDetail(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_entity != null && !string.IsNullOrWhiteSpace(_entity.InspectionfindingTypeId)
                && FindingTypes != null && FindingTypes.Any(x => x.DtpId == _entity.InspectionfindingTypeId))
            {
                SelectedFindingType = FindingTypes.FirstOrDefault(x => x.DtpId == _entity.InspectionfindingTypeId);
            }
            else
            {
                SelectedFindingType = null;
            }
        }
        #endregion

        #region private methods

        /// <summary>
        /// Marks the navigation context dirty on the first user edit only. It is skipped during
        /// Initialise and once the context is already dirty. Commands are refreshed in every case
        /// so that CanSave reflects the change.
        /// </summary>
        private void AddConditionalIsDirty()
        {
            if (!_isInitialLoad && NavigationContext != null && !NavigationContext.IsDirty)
            {
                AddIsDirty();
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Awaits the sub-code reload so that the PscGroupCode setter can start it without
        /// blocking.
        /// </summary>
        private async Task PscGroupCodeChanged()
        {
            await CallGetPscSubCodes();
        }

        private async Task SearchComponentsAsync()
        {
            await SearchComponents();
        }
        /// <summary>
        /// Searches the vessel's system area tree for ComponentSearchText. When exactly one node
        /// matches it is selected at once; with several matches the user picks one.
        /// </summary>
        private async Task SearchComponents()
        {
            AddIsBusy();
            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                ComponentSearch = await VMService.DataService.VesselServiceCoreAPI.SearchVesselSystemAreaTree(
                    new Framework.Common.Model.VesselDetails.SearchVesselSystemAreaTreeRequest
                    {
                        VesselId = _entity.VesselId,
                        SearchTerm = ComponentSearchText
                    }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (ComponentSearch != null && ComponentSearch.Count == 1)
                SelectedAsset = ComponentSearch.First();
        }

        /// <summary>
        /// Loads system areas for the finding's inspection type and vessel. For an existing finding
        /// the stored area is selected, or null when it is no longer in the list. The chapter and
        /// question callbacks also pick from this list by NtyId.
        /// </summary>
        private async Task CallGetRiskAssessmentAreas()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                var request = new InspectionSystemAreaRequest() { InspectionTypeId = _entity.InspectionTypeId, VesselId = _entity.VesselId };
                RiskAssessmentAreas = await VMService.DataService.VesselServiceCoreAPI.GetInspectionSystemAreas(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (RiskAssessmentAreas != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
            {
                SelectedRiskAssessmentArea = _riskAssessmentAreas.FirstOrDefault(x => x.NtyId == _entity.RiskAssessmentAreaId);
            }
        }
        /// <summary>
        /// Loads the corrective-action categories for the vessel and, for an existing finding,
        /// selects the one matching RiskAssessmentCategoryId, or null if none matches.
        /// </summary>
        private async Task CallGetRiskAssessmentCategories()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                RiskAssessmentCategories = await VMService.DataService.OfficeInspectionService.GetRiskAssessmentCategories(_entity.VesselId, token);
                if (_riskAssessmentCategories != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    SelectedRiskAssessmentCategory = _riskAssessmentCategories.Where(x => x.RmcId == _entity.RiskAssessmentCategoryId).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the options, then for an existing finding selects the one whose StatusAnalysisId
        /// equals the stored SubstandardActs id, or null when none matches. The four cause loaders
        /// below follow the same pattern.
        /// </summary>
        private async Task CallGetSubstandardActs()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                SubstandardActs = await VMService.DataService.OfficeInspectionService.GetSubstandardActs(token);
                if (_substandardActs != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    SubstandardAct = _substandardActs.Where(x => x.StatusAnalysisId == _entity.SubstandardActs).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Matches against the finding's stored SubstandardConditions id.
        /// </summary>
        private async Task CallGetSubstandardConditions()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                SubstandardConditions = await VMService.DataService.OfficeInspectionService.GetSubstandardConditions(token);
                if (_substandardConditions != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    SubstandardCondition = _substandardConditions.Where(x => x.StatusAnalysisId == _entity.SubstandardConditions).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Matches against the finding's stored HumanFactors id.
        /// </summary>
        private async Task CallGetHumanFactors()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                HumanFactors = await VMService.DataService.OfficeInspectionService.GetHumanFactors(token);
                if (_humanFactors != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    HumanFactor = _humanFactors.Where(x => x.StatusAnalysisId == _entity.HumanFactors).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Matches against the finding's stored Jobfactors id.
        /// </summary>
        private async Task CallGetJobFactors()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                JobFactors = await VMService.DataService.OfficeInspectionService.GetJobFactors(token);
                if (_jobFactors != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    JobFactor = _jobFactors.Where(x => x.StatusAnalysisId == _entity.Jobfactors).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Matches against the finding's stored ControlManagementFailure id.
        /// </summary>
        private async Task CallGetControlManagementFailures()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                ControlManagementFailures = await VMService.DataService.OfficeInspectionService.GetControlManagementFailures(token);
                if (_controlManagementFailures != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    ControlManagementFailure = _controlManagementFailures.Where(x => x.StatusAnalysisId == _entity.ControlManagementFailure).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Matches against the finding's stored PscActionCodeId.
        /// </summary>
        private async Task CallGetActionCodes()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                ActionCodes = await VMService.DataService.OfficeInspectionService.GetActionCodes(token);
                if (_actionCodes != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    ActionCode = _actionCodes.Where(x => x.StatusAnalysisId == _entity.PscActionCodeId).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Selecting the stored group goes through the PscGroupCode setter, which starts the
        /// sub-code load, and the stored sub-code is preselected there.
        /// </summary>
        private async Task CallGetPscGroupCodes()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                PscGroupCodes = await VMService.DataService.OfficeInspectionService.GetPscGroupCodes(token);
                if (_pscGroupCodes != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    PscGroupCode = _pscGroupCodes.Where(x => x.StatusAnalysisId == _entity.PscGroupCodeId).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Sub-codes are fetched by the group's Abbreviation, not by its id. A null group clears
        /// the list and the selection without calling the service. For an existing finding, the
        /// stored PscSubCodeId is selected again after every group change, or null when the new
        /// list does not contain it.
        /// </summary>
        private async Task CallGetPscSubCodes()
        {
            if (PscGroupCode == null)
            {
                PscSubCodes = null;
                PscSubCode = null;
                return;
            }

            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                PscSubCodes = await VMService.DataService.OfficeInspectionService.GetPscSubCodes(PscGroupCode.Abbreviation, token);
                if (_pscSubCodes != null && _entity != null && !string.IsNullOrWhiteSpace(_entity.DefId))
                    PscSubCode = _pscSubCodes.Where(x => x.StatusAnalysisId == _entity.PscSubCodeId).FirstOrDefault();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Used only for new findings. It asks the service for the vessel reference from the
        /// inspection and vessel ids. Without a vessel id, VesselReference keeps its current value.
        /// </summary>
        private async Task CallGetVesselReference()
        {
            if (_entity == null || string.IsNullOrWhiteSpace(_entity.VesselId)) return;

            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                VesselReference = await VMService.DataService.OfficeInspectionService.GetFindingVesselReference(_entity.InspectionId, _entity.VesselId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Loads the node's children, then opens the node only if it has any, so a leaf stays where
        /// it is. The current node is pushed before moving so that NavigateParentComponent can
        /// return to it.
        /// </summary>
        private async Task GetChildComponents(ComponentCategoryTreeResponseViewModel component)
        {
            if (component != null)
            {
                AddIsBusy();
                CancellationToken token = GetCurrentCancellationToken();
                try
                {
                    await component.RefreshInspectionComponentSystemAreaTree(_entity.VesselId, token, false, _useTreeWithComponentHierarchy);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Only nav into it if it has Child Categories
                if (component.ChildCategoryComponent.Any())
                {
                    ParentComponent.Push(CategoryComponent);
                    CategoryComponent = component;
                }
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Starts browsing at a fresh root node with an empty parent stack. CategoryComponent is
        /// assigned after the load, so the view receives the root only once its children are filled
        /// or the load was cancelled.
        /// </summary>
        private async Task InitialiseComponents()
        {
            AddIsBusy();
            ParentComponent = new Stack<ComponentCategoryTreeResponseViewModel>();
            var categoryComponent = new ComponentCategoryTreeResponseViewModel(NavigationContext);
            CancellationToken token = GetCurrentCancellationToken();
            try
            {
                await categoryComponent.RefreshInspectionComponentSystemAreaTree(_entity.VesselId, token, false, _useTreeWithComponentHierarchy);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            CategoryComponent = categoryComponent;
        }

        private void SelectedItemChanged(BaseScrollItem<ComponentDetail> selectedItem)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// A null selection or a null entity is ignored, so SelectedRank keeps the last rank
        /// chosen.
        /// </summary>
        private void SelectedRankChanged(BaseScrollItem<SearchCrewRankResponse> selectedRank)
        {
            if (selectedRank != null && selectedRank.Entity != null)
            {
                SelectedRank = selectedRank.Entity;
                AddConditionalIsDirty();
            }
        }

        #region commands
        /// <summary>
        /// Commands are created on first access, and RaiseCommandChanges skips those not created
        /// yet. Save and save-and-continue share the same CanSave rule.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        }

        public RelayCommand SaveAndContinueCommand
        {
            get => _saveAndContinueCommand ?? (_saveAndContinueCommand = new RelayCommand(SaveAndContinue, CanSaveAndContinue));
        }

        public RelayCommand<ComponentCategoryTreeResponseViewModel> SelectAssetCommand
        {
            get => _selectAssetCommand ?? (_selectAssetCommand =
                new RelayCommand<ComponentCategoryTreeResponseViewModel>(SelectAsset, CanSelectAsset));
        }
        public RelayCommand NavigateParentComponentCommand
        {
            get => _navigateParentComponentCommand ?? (_navigateParentComponentCommand =
                new RelayCommand(NavigateParentComponent, CanNavigateParentComponent));
        }

        /// <summary>
        /// The lambda discards the task from NavigateAsset, so the command returns as soon as the
        /// child load starts.
        /// </summary>
        public RelayCommand<ComponentCategoryTreeResponseViewModel> NavigateAssetCommand
        {
            get => _navigateAssetCommand ?? (_navigateAssetCommand =
                new RelayCommand<ComponentCategoryTreeResponseViewModel>((x) => { NavigateAsset(x); }, CanNavigateAsset));
        }

        private bool CanSelectAsset(
            ComponentCategoryTreeResponseViewModel parameter)
        {
            return true;
        }

        /// <summary>
        /// Stores the node's entity and shows its name, or an empty name when the node has no
        /// entity.
        /// </summary>
        private void SelectAsset(
            ComponentCategoryTreeResponseViewModel parameter)
        {
            SelectedAsset = parameter.Entity;
            SelectedAssetName = SelectedAsset != null ? SelectedAsset.Name : "";
        }


        private bool CanNavigateAsset(
            ComponentCategoryTreeResponseViewModel parameter)
        {
            return true;
        }

        private void CatchComponent(HierarchyExplorerSearchResponseViewModel component)
        {
            ComponentName = component.ComponentName;
            _entity.PtrId = component.ComponentId;
            _entity.PgrId = component.SystemAreaId;
            _entity.VesparticularPtrName = component.ComponentName;
        }

        private void CatchSystemArea(ComponentCategoryTreeResponseViewModel systemArea)
        {
            ComponentName = systemArea.BreadCrumb;
            _entity.PtrId = null;
            _entity.PgrId = systemArea.CategoryId;
            _entity.VesselComponentPvcName = systemArea.Name;
        }

        private async Task NavigateAsset(
            ComponentCategoryTreeResponseViewModel parameter)
        {
            await GetChildComponents(parameter);
        }
        private bool CanNavigateParentComponent()
        {
            return ParentComponent != null && ParentComponent.Any();
        }
        /// <summary>
        /// Pops the previous node. The command enables this only when CanNavigateParentComponent
        /// found the stack non-empty.
        /// </summary>
        private void NavigateParentComponent()
        {
            CategoryComponent = ParentComponent.Pop();
            RaiseCommandChanges();

        }


        private RelayCommand _saveAndContinueCommand;
        private RelayCommand _saveCommand;
        private RelayCommand<ComponentCategoryTreeResponseViewModel> _selectAssetCommand;
        private RelayCommand _navigateParentComponentCommand;
        private RelayCommand<ComponentCategoryTreeResponseViewModel> _navigateAssetCommand;

        /// <summary>
        /// Enabled when the form is not busy and the navigation context is dirty, or when the
        /// hierarchy explorer has its own unsaved change. The second case does not look at IsBusy.
        /// </summary>
        private bool CanSave()
        {
            return (!IsBusy && NavigationContext != null && NavigationContext.IsDirty)
                || (HierarchyExplorer != null && HierarchyExplorer.IsDirty);
        }
        private bool CanSaveAndContinue()
        {
            return CanSave();
        }

        private DateTime? ValidateDateRange(DateTime? dateTime)
        {
            if (dateTime < new DateTime(1753, 1, 1) || dateTime > new DateTime(9999, 12, 31))
            {
                return null;
            }
            else
            {
                return dateTime;
            }
        }
        /// <summary>
        /// Copies the form into _entity and saves it. Question and actual-risk fields are written
        /// only when IsOVMType is set, and the Psc and action codes only when the causes section is
        /// visible. Several other selections are written only when non-null, so a value already on
        /// the entity stays when its control is empty.
        /// </summary>
        private async Task SaveAsync()
        {
            try
            {
                AddIsBusy();
                if (_entity == null)
                    _entity = new InspectionFindingLite();

                _entity.VesselReferenceNo = VesselReference;
                _entity.InspectionReferenceNo = InspectionReference;

                if (SelectedQuestion != null && IsOVMType)
                {
                    _entity.ViqId = SelectedQuestion.Entity.ViqId;
                    _entity.PotentialRiskId = SelectedQuestion.Entity.PotentialRiskId;
                }

                _entity.DateDue = DateDue;
                _entity.DateIssued = DateIssued;
                _entity.DateCleared = DateCleared;
                if (SelectedRisk != null && IsOVMType)
                    _entity.ActualRiskId = SelectedRisk.RitId;
                if (SelectedRiskAssessmentArea != null)
                    _entity.RiskAssessmentAreaId = SelectedRiskAssessmentArea.NtyId;
                if (SelectedRiskAssessmentCategory != null)
                    _entity.RiskAssessmentCategoryId = SelectedRiskAssessmentCategory.RmcId;
                if (SelectedFindingType != null)
                {
                    _entity.InspectionfindingTypeId = SelectedFindingType.DtpId;
                }
                _entity.ReasonOfRiskRatingChange = IsOVMType ? ReasonForRiskChange : null;
                if (_isCausesSectionVisible)
                {
                    if (PscGroupCode != null)
                        _entity.PscGroupCodeId = PscGroupCode.StatusAnalysisId;
                    if (PscSubCode != null)
                        _entity.PscSubCodeId = PscSubCode.StatusAnalysisId;
                    if (ActionCode != null)
                        _entity.PscActionCodeId = ActionCode.StatusAnalysisId;
                }
                // The rank description is cut to its first 25 characters. Example: a 30-character
                // description is stored as its first 25 characters. A blank description, or no
                // rank at all, stores null.
                _entity.Rank = SelectedRank != null && !string.IsNullOrWhiteSpace(SelectedRank.RankDescription) ? (SelectedRank.RankDescription.Length > 25 ? SelectedRank.RankDescription.Substring(0, 25) : SelectedRank.RankDescription) : null;
                _entity.RankId = SelectedRank != null ? SelectedRank.RankId : null;
                _entity.Description = FindingsDescription;
                _entity.DefCompanyReply = CompanyReply;
                if (!string.IsNullOrWhiteSpace(SelectedInspectionChapterReferenceId))
                {
                    _entity.IcrId = SelectedInspectionChapterReferenceId;
                }

                // Each component chosen in the hierarchy explorer is appended to the finding's
                // mapping list, which is created first when it is missing.
                if (HierarchyExplorer != null)
                {
                    if (_entity.HierarchyExplorerMapping == null)
                    {
                        _entity.HierarchyExplorerMapping = new List<Contracts.Custom.Common.HierarchyExplorerMappingDetail>();
                    }
                    if (HierarchyExplorer.ComponentList != null && HierarchyExplorer.ComponentList.Any())
                    {
                        foreach (var component in HierarchyExplorer.ComponentList)
                        {
                            _entity.HierarchyExplorerMapping.Add(component.Entity);
                        }
                    }
                }

                // Each cause id is written from its single selection, or null when nothing is
                // selected, so clearing a cause removes it from the finding.
                _entity.SubstandardActs = SubstandardAct != null ? SubstandardAct.StatusAnalysisId : null;
                _entity.SubstandardConditions = SubstandardCondition != null ? SubstandardCondition.StatusAnalysisId : null;
                _entity.HumanFactors = HumanFactor != null ? HumanFactor.StatusAnalysisId : null;
                _entity.Jobfactors = JobFactor != null ? JobFactor.StatusAnalysisId : null;
                _entity.ControlManagementFailure = ControlManagementFailure != null ? ControlManagementFailure.StatusAnalysisId : null;

                try
                {
                    // A failure here is logged and reported, and the form is kept so the finding
                    // can be saved again.
                    await CallInspectionFindingSave();
                }
                catch (Exception ex)
                {
                    VMService.LoggerService.Error($"An error occurred calling SaveInspectionFinding", ex.Message, ex);
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Finding Save Failed");
                    _continue = false;
                }

                // Runs only after a successful save-and-continue. A fresh finding is started that
                // carries over the inspection, vessel and dates, and the question, chapter
                // reference, risk and rank selections are cleared. Because _continue is still true
                // here, Initialise skips the list loads and takes the new-finding reset path.
                if (_continue)
                {
                    _entity = new InspectionFindingLite
                    {
                        InspectionId = _entity.InspectionId,
                        VesselId = _entity.VesselId,
                        VesselName = _entity.VesselName,
                        DateIssued = _entity.DateIssued,
                        DateDue = _entity.DateDue
                    };
                    SelectedQuestionId = null;
                    if (QuestionLookup != null)
                    {
                        QuestionLookup.SelectedItem = null;
                    }
                    SelectedInspectionChapterReferenceId = null;
                    if (InspectionRefLookup != null)
                    {
                        InspectionRefLookup.SelectedItem = null;
                    }
                    ReasonForRiskChange = null;
                    SelectedQuestion = null;
                    SelectedRisk = null;
                    SelectedRank = null;
                    SelectedInspectionChapterReference = null;
                    // Not awaited. It clears dirty state, fetches the vessel reference, resets the
                    // form and sets _continue back to false when done.
                    Initialise();
                }
            }
            catch (Exception ex)
            {
                VMService.LoggerService.Error($"An error occurred saving inspection finding details.", ex.Message, ex);
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Finding Save Failed");
            }
            // Runs after both the success and the failure paths, balancing the AddIsBusy at the
            // top.
            RemoveIsBusy();
        }

        /// <summary>
        /// Validation runs before _continue is set, so every rule applies to the finding being
        /// saved. SaveAsync then runs without being awaited.
        /// </summary>
        private void SaveAndContinue()
        {
            if (Validate())
            {
                _continue = true;
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Clears _continue so that a successful save closes the dialog.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                _continue = false;
                _ = SaveAsync();
            }
        }
        #endregion

        /// <summary>
        /// Stamps the inspection type on the finding and saves it. A null result or zero affected
        /// records is treated as a failure by throwing, and SaveAsync reports that as a failed
        /// save.
        /// </summary>
        private async Task CallInspectionFindingSave()
        {
            CancellationToken token = new CancellationToken();
            try
            {
                if (_entity is not null)
                {
                    _entity.InspectionTypeId = _inspectionTypeId;

                }
                var result = await VMService.DataService.OfficeInspectionService.SaveOfficeInspectionFinding(_entity, token);
                if (result == null || result.RecordsAffected == 0) throw new Exception("Save Finding operation failed.");

                // After saving, a finding flagged to raise a defect that carries a DwoId opens the
                // system area component tree for its vessel, with this view model's ID as the
                // parent. Otherwise only a success message is shown.
                if (IsRaiseDefect && !string.IsNullOrEmpty(_entity.DwoId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Confirm, "Finding Saved Successfully. Please continue with Technical Defect creation.");
                    Dictionary<string, object> parameter = new Dictionary<string, object>
                    {
                        { "VesselId", _entity.VesselId },
                        { "VesselName", _entity.VesselName },
                        { "ChangeSystemArea", false },
                        { "ComponentSelectionMandatory", false },
                        { "ParentId", ID },
                        { "SystemAreaOriginModule", EnumsHelper.GetKeyValue(VesselModules.Inspection) }
                    };
                    VMService.ModuleNavigationService.Common.NavigateSystemAreaComponentTreeView(NavigationContext, parameter);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Confirm, "Finding Saved Successfully");
                }

                // Broadcasts true on RefreshTabsToken so that views listening for that token can
                // reload after the save.
                Messenger.Default.Send(true, "RefreshTabsToken");

                // From add and close button then close tab
                if (!_continue)
                {
                    CloseAfterSave();
                }
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Resets all dirty tracking before a load or reload: the question lookup's items, the
        /// navigation context and this view model's own flag.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (QuestionLookup != null)
            {
                QuestionLookup.CleanupItems();
            }
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            ClearIsDirty();
        }

        /// <summary>
        /// The typed reference is checked only for non-OVM findings whose type detail is loaded and
        /// does not require a chapter reference. It must be non-blank and not used by another
        /// finding of the inspection. Example: with existing references "001" and "003", entering
        /// "003" fails and "004" passes.
        /// </summary>
        private string ValidateInspectionReference()
        {
            if (!_continue && !IsOVMType && _inspectionTypeAttributeDetail is not null && !_inspectionTypeAttributeDetail.IsChapterReferenceRequired && string.IsNullOrWhiteSpace(InspectionReference))
            {
                return "Inspection reference number cannot be blank.";
            }
            else if (!_continue && !IsOVMType && _inspectionTypeAttributeDetail is not null && !_inspectionTypeAttributeDetail.IsChapterReferenceRequired && !string.IsNullOrWhiteSpace(InspectionReference) && _inspectionReferences != null && _inspectionReferences.Contains(InspectionReference))
            {
                return "A finding with this reference already exists for this inspection.";
            }
            return null;
        }
        /// <summary>
        /// Checks in order: the date is present, it is not before the issue date, then it lies
        /// between 1753 and 9999. When DateIssued is null the comparison with it is false, so only
        /// the other checks apply. Example: an issue date two days after the due date gives the
        /// issue-date message.
        /// </summary>
        private string ValidateDateDue()
        {
            if (_continue) return null;
            if (DateDue == null)
                return "Due date cannot be blank.";
            if (DateDue < DateIssued)
                return "The due date cannot be before the issue date of the Finding.";
            else if (DateDue < new DateTime(1753, 1, 1) || DateDue > new DateTime(9999, 12, 31))
                return "The due date must be a valid date value.";
            return null;
        }
        /// <summary>
        /// A reason is needed only while IsReasonForRiskChangeRequired is set, that is, when the
        /// chosen actual risk differs from the question's potential risk.
        /// </summary>
        private string ValidateReasonForRiskChange()
        {
            return !_continue && IsReasonForRiskChangeRequired && string.IsNullOrWhiteSpace(ReasonForRiskChange) ? "Reason for change of risk rating cannot be blank." : null;
        }
        /// <summary>
        /// The actual risk, and the question in the next rule, are mandatory only when IsOVMType is
        /// set.
        /// </summary>
        private string ValidateSelectedRisk()
        {
            return !_continue && this.IsOVMType && SelectedRisk == null ? "Actual risk rating cannot be blank." : null;
        }
        private string ValidateSelectedQuestion()
        {
            return !_continue && IsOVMType && string.IsNullOrWhiteSpace(SelectedQuestionId) ? "Inspection reference number cannot be blank." : null;
        }

        /// <summary>
        /// Used only when the inspection type requires a chapter reference. It checks the id set by
        /// OnSelectedInspectionRefChanged rather than the reference text.
        /// </summary>
        private string ValidateSelectedInspectionChapterReference()
        {
            return !_continue && string.IsNullOrWhiteSpace(SelectedInspectionChapterReferenceId) ? "Inspection reference number cannot be blank." : null;
        }
        /// <summary>
        /// Binds the explorer to the current finding in single-selection mode, with DefId as its
        /// source (null for a new finding). Its OnComponentChanged hook re-evaluates commands,
        /// which matters because CanSave also reads HierarchyExplorer.IsDirty.
        /// </summary>
        private void InitialiseHierarchyExplorer()
        {
            var hierarchyExplorerParameters = new HierarchyExplorerParameter(_entity.VesselId, _entity.VesselName, ID, HierarchySelection.SingleSelection)
            {
                SourceId = _entity.DefId,
                SourceReferenceId = EnumsHelper.GetKeyValue(HierarchyExplorerMappingSource.Inspection),
                PopupOriginModule = EnumsHelper.GetKeyValue( VesselModules.Inspection)
            };
            this.HierarchyExplorer = new HierarchyExplorerControlViewModel(NavigationContext, hierarchyExplorerParameters)
            {
                OnComponentChanged = this.RaiseCommandChanges
            };
        }

        /// <summary>
        /// Loads the type's attributes, including IsChapterReferenceRequired. With no type id, or
        /// on cancellation, InspectionTypeAttributeDetail stays null, which turns off both the
        /// chapter reference lookup and the typed reference check.
        /// </summary>
        private async Task GetInspectionTypeDetail()
        {
            AddIsBusy();
            CancellationToken token = new CancellationToken();
            try
            {
                if(!string.IsNullOrWhiteSpace(_inspectionTypeId))
                {
                    InspectionTypeAttributeDetail = await VMService.DataService.VesselServiceCoreAPI.GetInspectionTypeAttributes(_inspectionTypeId, token);
                }
            }
            catch(OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Reads the vessel's NewVesselComponentTreeView attribute, and its ValueBit sets
        /// _useTreeWithComponentHierarchy. A blank vessel id, a missing attribute or a missing
        /// value sets the flag to false.
        /// </summary>
        private async Task CheckNewSysteamAreaComponentTreeApplicable(string vesselId)
        {
            List<EvraTo.Contracts.Custom.Common.VesselSpecificAttribute> vesselSpecificAttribute = null;

            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                if (!string.IsNullOrWhiteSpace(vesselId))
                {
                    vesselSpecificAttribute = await VMService
                                                        .DataService
                                                        .VesselServiceCoreAPI
                                                        .GetVesselSpecificAttributes(new Framework.Common.Model.VesselDetails.GetVesselSpecificAttributesRequest()
                                                        {
                                                            VesselId = vesselId,
                                                            AttributeType = new List<VesselSpecificAttributeType>()
                                                            {
                                                                VesselSpecificAttributeType.NewVesselComponentTreeView
                                                            }
                                                        },
                                                    token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (vesselSpecificAttribute != null && vesselSpecificAttribute.Any(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.NewVesselComponentTreeView)))
            {

                var specificAttribute = vesselSpecificAttribute.FirstOrDefault(x => x.VlkIdLookupCode == EnumsHelper.GetKeyValue(VesselSpecificAttributeType.NewVesselComponentTreeView));
                if (specificAttribute != null && specificAttribute.ValueBit.HasValue)
                {
                    _useTreeWithComponentHierarchy = specificAttribute.ValueBit.Value;
                }
                else {
                    _useTreeWithComponentHierarchy = false;
                }
            }
            else {
                _useTreeWithComponentHierarchy = false;
            }
        }
        #endregion

        /// <summary>
        /// Releases what this dialog built before the base class cleans up: the save command
        /// instances, the loaded lists (each cleared before being dropped) and the child view
        /// models that have their own Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _saveAndContinueCommand = null;
            
            _saveCommand = null;

            if (FindingSystemTypes != null)
            {
                FindingSystemTypes.Clear();
                FindingSystemTypes = null;
            }
            if (FindingActions != null)
            {
                FindingActions.Clear();
                FindingActions = null;
            }
            if (RiskAssessmentAreas != null)
            {
                RiskAssessmentAreas.Clear();
                RiskAssessmentAreas = null;
            }
            if (RiskAssessmentCategories != null)
            {
                RiskAssessmentCategories.Clear();
                RiskAssessmentCategories = null;
            }

            if (_componentHierarchy != null)
            {
                _componentHierarchy = null;
            }

            if(_hierarchyExplorer is not null)
            {
                _hierarchyExplorer.Cleanup();
                _hierarchyExplorer = null;
            }
            if (QuestionLookup != null)
            {
                QuestionLookup.Cleanup();
                QuestionLookup = null;
            }
            if (ActualRiskList != null)
            {
                ActualRiskList.Clear();
                ActualRiskList = null;
            }
            if (_inspectionRefLookup != null)
            {
                _inspectionRefLookup.Cleanup();
                _inspectionRefLookup = null;
            }

            if(_selectedInspectionChapterReference is not null)
            {
                _selectedInspectionChapterReference.Cleanup();
                _selectedInspectionChapterReference = null;
            }

            if (_inspectionTypeAttributeDetail is not null)
            {
                _inspectionTypeAttributeDetail = null;
            }

            if(_findingTypes is not null)
            {
                _findingTypes.Clear();
                _findingTypes = null;
            }

            if (_selectedFindingType is not null)
            {
                _selectedFindingType = null;
            }

            base.Cleanup();
        }
    }
}
