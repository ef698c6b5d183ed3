/*
 * Wraps a GenericHazardsDetail entity for editing: its fields are mirrored as properties that
 * write through to the entity, raise change notification and mark the record dirty, while
 * list-only values such as serial number, visibility and colour are kept on the view model. Risk
 * types and hazard answer types are static, read once by FetchStaticLookupAsync and shared by
 * every instance until CleanupStaticData clears them, so InitialiseHazardAnswers must run after
 * the fetch to fill in missing answers and pick the matching likelihood, severity and risk factor.
 * InitialiseBookmarks first builds the linked manuals and cards from the entity's bookmarks, then
 * assigns the available lists, which Watch hooks so that items arriving in them are ticked when
 * linked. Any change to those lists or their items raises ExternalRaiseCommand.
 */
using System;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hazard of the generic hazard library.
    /// </summary>
    public class GenericHazardsDetailViewModel : BaseEntityWrapper<GenericHazardsDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity; the third base argument is false here, where the new-record
        /// constructor below passes true.
        /// </summary>
        public GenericHazardsDetailViewModel(GenericHazardsDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public GenericHazardsDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericHazardsDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Kept on the view model only, not on the entity; its setter goes through Set rather than
        /// the write-through pattern used by the entity properties.
        /// </summary>
        private int _serialNumber;

        /// <summary>
        /// The hazard's number in the list shown.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        private bool _isHazardVisible;

        /// <summary>
        /// Whether the hazard is in the list shown.
        /// </summary>
        public bool IsHazardVisible
        {
            get { return _isHazardVisible; }
            set { Set(() => IsHazardVisible, ref _isHazardVisible, value); }
        }

        private KPI _riskColor;

        /// <summary>
        /// The colour of the hazard's risk factor.
        /// </summary>
        public KPI RiskColor
        {
            get { return _riskColor; }
            set { Set(() => RiskColor, ref _riskColor, value); }
        }

        /// <summary>
        /// Filled by InitialiseHazardAnswers from the matching risk type's RAT_Definition, and null
        /// when no risk type matches.
        /// </summary>
        private string _rghLikelihoodDefinition;

        /// <summary>
        /// The definition of the likelihood picked.
        /// </summary>
        public string RghLikelihoodDefinition
        {
            get { return _rghLikelihoodDefinition; }
            set { Set(() => RghLikelihoodDefinition, ref _rghLikelihoodDefinition, value); }
        }

        private string _rghSeverityDefinition;

        /// <summary>
        /// The definition of the severity picked.
        /// </summary>
        public string RghSeverityDefinition
        {
            get { return _rghSeverityDefinition; }
            set { Set(() => RghSeverityDefinition, ref _rghSeverityDefinition, value); }
        }

        private string _rghRiskFactorDefinition;

        /// <summary>
        /// The definition of the risk factor.
        /// </summary>
        public string RghRiskFactorDefinition
        {
            get { return _rghRiskFactorDefinition; }
            set { Set(() => RghRiskFactorDefinition, ref _rghRiskFactorDefinition, value); }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghControls"/>
        /// </summary>
        public string RghControls
        {
            // Reads null when there is no entity.
            get { return Entity?.RghControls; }
            set
            {
                // Skips when there is no entity or the value is unchanged, so setting the same
                // text again neither raises PropertyChanged nor marks the record dirty; Equals
                // compares strings by value, not by instance.
                if (Entity != null && !Equals(Entity.RghControls, value))
                {
                    Entity.RghControls = value;
                    RaisePropertyChanged(() => RghControls);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghDescription"/>
        /// </summary>
        public string RghDescription
        {
            get { return Entity?.RghDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.RghDescription, value))
                {
                    Entity.RghDescription = value;
                    RaisePropertyChanged(() => RghDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghConsequences"/>
        /// </summary>
        public string RghConsequences
        {
            get { return Entity?.RghConsequences; }
            set
            {
                if (Entity != null && !Equals(Entity.RghConsequences, value))
                {
                    Entity.RghConsequences = value;
                    RaisePropertyChanged(() => RghConsequences);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghRiskFactor"/>
        /// </summary>
        public string RghRiskFactor
        {
            get { return Entity?.RghRiskFactor; }
            set
            {
                if (Entity != null && !Equals(Entity.RghRiskFactor, value))
                {
                    Entity.RghRiskFactor = value;
                    RaisePropertyChanged(() => RghRiskFactor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghUpdatedOn"/>
        /// </summary>
        public DateTime RghUpdatedOn
        {
            // Without an entity this reads default(DateTime), DateTime.MinValue, and setting it
            // does nothing.
            get { return Entity != null ? Entity.RghUpdatedOn : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.RghUpdatedOn, value))
                {
                    Entity.RghUpdatedOn = value;
                    RaisePropertyChanged(() => RghUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghActive"/>
        /// </summary>
        public bool RghActive
        {
            // Without an entity this reads false, and setting it does nothing.
            get { return Entity != null ? Entity.RghActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RghActive, value))
                {
                    Entity.RghActive = value;
                    RaisePropertyChanged(() => RghActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghLikelihood"/>
        /// </summary>
        public string RghLikelihood
        {
            // Holds a risk type id; InitialiseHazardAnswers looks it up by RAT_ID to pick
            // SelectedLikelihood.
            get { return Entity != null ? Entity.RghLikelihood : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghLikelihood, value))
                {
                    Entity.RghLikelihood = value;
                    RaisePropertyChanged(() => RghLikelihood);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghLikelihoodDescription"/>
        /// </summary>
        public string RghLikelihoodDescription
        {
            get { return Entity != null ? Entity.RghLikelihoodDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghLikelihoodDescription, value))
                {
                    Entity.RghLikelihoodDescription = value;
                    RaisePropertyChanged(() => RghLikelihoodDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghSeverity"/>
        /// </summary>
        public string RghSeverity
        {
            // Holds a risk type id; InitialiseHazardAnswers looks it up by RAT_ID to pick
            // SelectedSeverity.
            get { return Entity != null ? Entity.RghSeverity : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghSeverity, value))
                {
                    Entity.RghSeverity = value;
                    RaisePropertyChanged(() => RghSeverity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghSeverityDescription"/>
        /// </summary>
        public string RghSeverityDescription
        {
            get { return Entity != null ? Entity.RghSeverityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghSeverityDescription, value))
                {
                    Entity.RghSeverityDescription = value;
                    RaisePropertyChanged(() => RghSeverityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghUpdatedBy"/>
        /// </summary>
        public string RghUpdatedBy
        {
            get { return Entity != null ? Entity.RghUpdatedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RghUpdatedBy, value))
                {
                    Entity.RghUpdatedBy = value;
                    RaisePropertyChanged(() => RghUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="GenericHazardsDetail.RghRiskCount"/>
        /// </summary>
        public int RghRiskCount
        {
            // InitialiseHazardAnswers matches this against RAT_Risk of risk types whose RAT_Type
            // is 5 to pick the risk factor; without an entity it reads 0.
            get { return Entity != null ? Entity.RghRiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RghRiskCount, value))
                {
                    Entity.RghRiskCount = value;
                    RaisePropertyChanged(() => RghRiskCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Risk assessment screens

        /// <summary>
        /// Static, so shared by every instance; a new FetchStaticLookupAsync replaces them for all
        /// hazards, and CleanupStaticData nulls them for all at once.
        /// </summary>
        private static List<RiskTypeDetail> _riskTypes;
        private static List<GenericHazardAnswerType> _answerTypes;
        /// <summary>
        /// The fields from here down are per instance, unlike the two static lookups above.
        /// </summary>
        private bool _isOfficeTemplate;
        private RiskTypeViewModel _selectedLikelihood;
        private RiskTypeViewModel _selectedSeverity;
        private RiskTypeViewModel _selectedRiskFactor;
        private SpecialisedObservableCollection<RiskTypeDetailMatrixViewModel> _riskMatrix;
        private OperationalManualsCollectionViewModel _operationalManualsList;
        private SafetyCardsCollectionViewModel _safetyCardsList;
        private OperationalManualsCollectionViewModel _selectedOperationalManuals;
        private SafetyCardsCollectionViewModel _selectedSafetyCards;

        /// <summary>
        /// Raised when a manual or card of the hazard changes, so the screen can refresh its commands.
        /// </summary>
        public event Action ExternalRaiseCommand;

        /// <summary>
        /// Reads the risk types and the hazard answer types that every hazard of the screen uses,
        /// once per screen; CleanupStaticData lets them go.
        /// </summary>
        public static async Task FetchStaticLookupAsync(IViewModelService vmService, CancellationToken token)
        {
            // Cancellation is swallowed: if it comes after the first call, _riskTypes holds the
            // new list while _answerTypes keeps its earlier value, which may be null.
            try
            {
                // The calls are awaited in turn, so the answer types are requested only after the
                // risk types have arrived.
                _riskTypes = await vmService.DataService.VesselServiceCoreAPI.GetRiskTypeDetail(token);
                _answerTypes = await vmService.DataService.VesselServiceCoreAPI.GetGenericHazardAnswerTypes(false, token);
            }
            catch (OperationCanceledException) { }
        }

        /// <summary>
        /// Afterwards InitialiseHazardAnswers adds no answers and selects no risk types until the
        /// lookups are fetched again.
        /// </summary>
        public static void CleanupStaticData()
        {
            _riskTypes = null;
            _answerTypes = null;
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RagId"/>
        /// </summary>
        public string RagId
        {
            get { return Entity?.RagId; }
            set
            {
                if (Entity != null && !Equals(Entity.RagId, value))
                {
                    Entity.RagId = value;
                    RaisePropertyChanged(() => RagId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghNumber"/>
        /// </summary>
        public int RghNumber
        {
            get { return Entity != null ? Entity.RghNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RghNumber, value))
                {
                    Entity.RghNumber = value;
                    RaisePropertyChanged(() => RghNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericHazardsDetail.RghLevel"/>
        /// </summary>
        public int? RghLevel
        {
            // Nullable; Equals treats null against null as unchanged, so clearing an already empty
            // level does not mark the record dirty.
            get { return Entity?.RghLevel; }
            set
            {
                if (Entity != null && !Equals(Entity.RghLevel, value))
                {
                    Entity.RghLevel = value;
                    RaisePropertyChanged(() => RghLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The hazard belongs to an office template.
        /// </summary>
        public bool IsOfficeTemplate
        {
            get { return _isOfficeTemplate; }
            set { Set(() => IsOfficeTemplate, ref _isOfficeTemplate, value); }
        }

        /// <summary>
        /// Set by InitialiseHazardAnswers with only the likelihood fields of the RiskTypeViewModel
        /// filled.
        /// </summary>
        public RiskTypeViewModel SelectedLikelihood
        {
            get { return _selectedLikelihood; }
            set { Set(() => SelectedLikelihood, ref _selectedLikelihood, value); }
        }

        public RiskTypeViewModel SelectedSeverity
        {
            get { return _selectedSeverity; }
            set { Set(() => SelectedSeverity, ref _selectedSeverity, value); }
        }

        public RiskTypeViewModel SelectedRiskFactor
        {
            get { return _selectedRiskFactor; }
            set { Set(() => SelectedRiskFactor, ref _selectedRiskFactor, value); }
        }

        /// <summary>
        /// The risk matrix the likelihood and severity are chosen from, a row per likelihood.
        /// </summary>
        public SpecialisedObservableCollection<RiskTypeDetailMatrixViewModel> RiskMatrix
        {
            get { return _riskMatrix; }
            set { Set(() => RiskMatrix, ref _riskMatrix, value); }
        }

        /// <summary>
        /// The operational manuals that can be linked; the linked ones are ticked.
        /// </summary>
        public OperationalManualsCollectionViewModel OperationalManualsList
        {
            get { return _operationalManualsList; }
            // Watch runs before Set stores the value: it unhooks the old list, hooks the new one
            // and returns it; assigning the same list again unhooks and rehooks it, leaving one
            // handler.
            set { Set(() => OperationalManualsList, ref _operationalManualsList, Watch(_operationalManualsList, value)); }
        }

        /// <summary>
        /// The safety cards that can be linked; the linked ones are ticked.
        /// </summary>
        public SafetyCardsCollectionViewModel SafetyCardsList
        {
            get { return _safetyCardsList; }
            // Same hook swap as OperationalManualsList, so safety cards read into the new list are
            // ticked and raise ExternalRaiseCommand.
            set { Set(() => SafetyCardsList, ref _safetyCardsList, Watch(_safetyCardsList, value)); }
        }

        /// <summary>
        /// The manuals linked to the hazard; OnListChanged reads it to tick items arriving in
        /// OperationalManualsList.
        /// </summary>
        public OperationalManualsCollectionViewModel SelectedOperationalManuals
        {
            get { return _selectedOperationalManuals; }
            set { Set(() => SelectedOperationalManuals, ref _selectedOperationalManuals, value); }
        }

        /// <summary>
        /// The cards linked to the hazard; OnListChanged reads it to tick items arriving in
        /// SafetyCardsList.
        /// </summary>
        public SafetyCardsCollectionViewModel SelectedSafetyCards
        {
            get { return _selectedSafetyCards; }
            set { Set(() => SelectedSafetyCards, ref _selectedSafetyCards, value); }
        }

        /// <summary>
        /// The hazard's controls are required.
        /// </summary>
        public void AddValidation()
        {
            // The rule yields the message for null, empty or whitespace-only controls and an empty
            // string otherwise.
            AddPropertyValidation(() => RghControls, () => string.IsNullOrWhiteSpace(RghControls) ? "Existing control measures cannot be blank." : string.Empty);
        }

        public void RemoveValidation()
        {
            // Drops the rule registered under the property's name, so blank controls no longer
            // report an error.
            ValidationRules.Remove(nameof(RghControls));
        }

        /// <summary>
        /// Gives the hazard an answer for every hazard answer type it has none for, and picks its
        /// likelihood, severity and risk factor among the risk types read by FetchStaticLookupAsync.
        /// </summary>
        public void InitialiseHazardAnswers()
        {
            // Without an entity nothing changes, and the selected risk types keep whatever they
            // held.
            if (Entity == null)
                return;

            // Creates the answer list when absent so answers can be added below.
            Entity.GenericHazardAnswerDetails = Entity.GenericHazardAnswerDetails ?? new List<GenericHazardAnswerDetail>();
            // Adds one answer per answer type whose RhtId has none yet; with types A, B, C and an
            // existing answer for B, A and C are added, and a second run adds nothing. The filter
            // is lazy, so a later duplicate RhtId among the types sees the answer just added and
            // is skipped.
            foreach (GenericHazardAnswerType type in (_answerTypes ?? new List<GenericHazardAnswerType>()).Where(t => !Entity.GenericHazardAnswerDetails.Any(a => a.RhtId == t.RhtId)))
            {
                // Each new answer copies its value and risk-applicable flag from the type and
                // carries the entity's RghId.
                Entity.GenericHazardAnswerDetails.Add(new GenericHazardAnswerDetail { RghId = Entity.RghId, RhtId = type.RhtId, RhtValue = type.RhtValue, RhtRiskApplicable = type.RhtRiskApplicable });
            }

            // First match wins; a null lookup or an unmatched id leaves the selection and its
            // definition null below.
            RiskTypeDetail likelihood = _riskTypes?.FirstOrDefault(x => x.RAT_ID == RghLikelihood);
            RiskTypeDetail severity = _riskTypes?.FirstOrDefault(x => x.RAT_ID == RghSeverity);
            // The risk factor is found by type and risk count, not by id, so RghRiskCount must
            // already hold the computed count.
            RiskTypeDetail riskFactor = _riskTypes?.FirstOrDefault(x => x.RAT_Type == 5 && x.RAT_Risk == RghRiskCount);
            // Each RiskTypeViewModel fills only its own group of fields, so a likelihood carries
            // no severity or risk factor values.
            SelectedLikelihood = likelihood == null ? null : new RiskTypeViewModel { LikelihoodId = likelihood.RAT_ID, LikelihoodDescription = likelihood.RAT_Description, LikelihoodDefinition = likelihood.RAT_Definition };
            SelectedSeverity = severity == null ? null : new RiskTypeViewModel { SeverityId = severity.RAT_ID, SeverityDescription = severity.RAT_Description, SeverityDefinition = severity.RAT_Definition };
            SelectedRiskFactor = riskFactor == null ? null : new RiskTypeViewModel { RiskFactorDescription = riskFactor.RAT_Description, RiskFactorDefinition = riskFactor.RAT_Definition, RiskFactor = riskFactor.RAT_Risk, ShortCode = riskFactor.RAT_ShortCode };
            // The definitions are copied into their own properties as well, and are cleared to
            // null when no risk type matched.
            RghLikelihoodDefinition = likelihood?.RAT_Definition;
            RghSeverityDefinition = severity?.RAT_Definition;
            RghRiskFactorDefinition = riskFactor?.RAT_Definition;
        }

        /// <summary>
        /// The hazard's linked manuals and cards from its bookmarks, and the manuals and cards that
        /// can be linked, read from the vessel service with the linked ones ticked.
        /// </summary>
        public void InitialiseBookmarks()
        {
            // Deleted bookmarks are dropped; a missing entity or bookmark list gives empty
            // collections.
            var bookmarks = (Entity?.GenHazardsBookmarkDetail ?? new List<GenericBookmarkDetail>()).Where(x => !x.RgbDeleted).ToList();
            // The linked collections are built before the lists are assigned, because
            // OnListChanged reads them to tick items as the lists fill.
            SelectedOperationalManuals = new OperationalManualsCollectionViewModel(NavigationContext);
            // Split by BklType against the BookmarkType key value; a bookmark of any other type
            // goes into neither collection.
            SelectedOperationalManuals.AddRange(bookmarks.Where(x => x.BklType == BookmarkType.OperationalManual.GetKeyValue()).Select(ToBookmark).ToList());
            SelectedSafetyCards = new SafetyCardsCollectionViewModel(NavigationContext);
            SelectedSafetyCards.AddRange(bookmarks.Where(x => x.BklType == BookmarkType.SafetyCards.GetKeyValue()).Select(ToBookmark).ToList());

            // Assigning through the property hooks the list before Refresh, so items Refresh adds
            // pass through OnListChanged and get ticked.
            OperationalManualsList = new OperationalManualsCollectionViewModel(NavigationContext);
            OperationalManualsList.Refresh();
            SafetyCardsList = new SafetyCardsCollectionViewModel(NavigationContext);
            SafetyCardsList.Refresh();
        }

        /// <summary>
        /// Copies only the document URL, id, number, title and type into a new BookmarkDetail for
        /// the linked collections.
        /// </summary>
        private BookmarkDetailViewModel ToBookmark(GenericBookmarkDetail bookmark)
        {
            return new BookmarkDetailViewModel(new BookmarkDetail
            {
                BklDocumentUrl = bookmark.BklDocumentUrl,
                BklId = bookmark.BklId,
                BklNumber = bookmark.BklNumber,
                BklTitle = bookmark.BklTitle,
                BklType = bookmark.BklType
            }, NavigationContext);
        }

        /// <summary>
        /// Follows the list's items: a manual or card read into it is ticked when it is linked,
        /// and a change to any item raises ExternalRaiseCommand.
        /// </summary>
        private T Watch<T>(T oldList, T newList) where T : class, INotifyCollectionChanged
        {
            // Unhooks the replaced list so its later changes no longer tick items or raise
            // ExternalRaiseCommand.
            if (oldList != null)
                oldList.CollectionChanged -= OnListChanged;
            if (newList != null)
                newList.CollectionChanged += OnListChanged;
            return newList;
        }

        /// <summary>
        /// Handles changes to either available list, telling them apart by the sender.
        /// </summary>
        private void OnListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // NewItems is null for removes and resets, which then tick nothing but still raise
            // ExternalRaiseCommand below.
            foreach (var item in (e.NewItems ?? new object[0]).OfType<INotifyPropertyChanged>())
            {
                var bookmark = item as BookmarkDetailViewModel;
                // The sender is compared by reference with the stored lists; an item is ticked
                // when a linked bookmark has the same BklId, and unticked otherwise.
                if (bookmark != null && sender == _operationalManualsList && _selectedOperationalManuals != null)
                    bookmark.IsOperationalManualChecked = _selectedOperationalManuals.Any(x => x.BklId == bookmark.BklId);
                else if (bookmark != null && sender == _safetyCardsList && _selectedSafetyCards != null)
                    bookmark.IsSafetyCardsChecked = _selectedSafetyCards.Any(x => x.BklId == bookmark.BklId);

                // From now on each property change of the item, such as its tick, raises
                // ExternalRaiseCommand.
                item.PropertyChanged += (s, a) => ExternalRaiseCommand?.Invoke();
            }

            // Raised once per collection change, after all new items have been handled.
            ExternalRaiseCommand?.Invoke();
        }

        #endregion
    }
}
