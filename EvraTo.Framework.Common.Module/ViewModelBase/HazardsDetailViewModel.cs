/*
 * Wraps a HazardsDetail entity for the risk-assessment screens. The entity's hazard fields pass
 * straight through with change notices and dirty marking, while display state such as serial
 * number, visibility, colours and the chosen matrix cell lives only in this wrapper. Three lists
 * are watched: the further control measures filled from the entity at construction, and the
 * operational manuals and safety cards that can be linked. Watch hooks OnListChanged to each of
 * them; it ticks manuals and cards found in the hazard's selected lists and raises
 * ExternalRaiseCommand on any list or item change. InitialiseBookmarks fills the selected lists
 * before the available ones so that ticking has something to compare against.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A hazard of a risk assessment, with its likelihood, severity and control measures.
    /// </summary>
    public class HazardsDetailViewModel : BaseEntityWrapper<HazardsDetail>
    {
        #region Constructors

        public HazardsDetailViewModel(HazardsDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The further control measures list is created only when an entity is given, so with a
            // null entity FurtherControlMeasuresList stays null until it is assigned.
            if (entity != null)
            {
                // Watch(null, ...) subscribes OnListChanged with nothing to unhook. It runs before
                // the measures are added, so any collection change that AddRange reports already
                // reaches OnListChanged. The field is set directly rather than through the
                // property, so no change notice is raised during construction.
                _furtherControlMeasuresList = Watch(null, new FurtherControlMeasureCollectionViewModel(navigationContext));
                // A null measure collection leaves the list empty. Otherwise each detail is
                // wrapped in its own AdditionalControlMeasureViewModel that shares the navigation
                // context.
                if (entity.AdditionalControlMeasureDetails != null)
                {
                    _furtherControlMeasuresList.AddRange(entity.AdditionalControlMeasureDetails.Select(x => new AdditionalControlMeasureViewModel(x, navigationContext)).ToList());
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="HazardsDetail.HazardActiveStatus"/>
        /// </summary>
        public bool HazardActiveStatus
        {
            // Reads false with no entity. The setter, like the others below, drops writes when no
            // entity is wrapped and ignores values equal to the current one.
            get { return Entity != null ? Entity.HazardActiveStatus : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardActiveStatus, value))
                {
                    Entity.HazardActiveStatus = value;
                    RaisePropertyChanged(() => HazardActiveStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardLikelihoodDescription"/>
        /// </summary>
        public string HazardLikelihoodDescription
        {
            get { return Entity?.HazardLikelihoodDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardLikelihoodDescription, value))
                {
                    Entity.HazardLikelihoodDescription = value;
                    RaisePropertyChanged(() => HazardLikelihoodDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardLikelihoodId"/>
        /// </summary>
        public string HazardLikelihoodId
        {
            get { return Entity?.HazardLikelihoodId; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardLikelihoodId, value))
                {
                    Entity.HazardLikelihoodId = value;
                    RaisePropertyChanged(() => HazardLikelihoodId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardseverityDescription"/>
        /// </summary>
        public string HazardseverityDescription
        {
            get { return Entity?.HazardseverityDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardseverityDescription, value))
                {
                    Entity.HazardseverityDescription = value;
                    RaisePropertyChanged(() => HazardseverityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardSeverityId"/>
        /// </summary>
        public string HazardSeverityId
        {
            get { return Entity?.HazardSeverityId; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardSeverityId, value))
                {
                    Entity.HazardSeverityId = value;
                    RaisePropertyChanged(() => HazardSeverityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.ReportedDate"/>
        /// </summary>
        public DateTime ReportedDate
        {
            // With no entity the date reads default(DateTime), which is DateTime.MinValue.
            get { return Entity != null ? Entity.ReportedDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportedDate, value))
                {
                    Entity.ReportedDate = value;
                    RaisePropertyChanged(() => ReportedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardNo"/>
        /// </summary>
        public int HazardNo
        {
            // Numeric properties read 0 with no entity.
            get { return Entity != null ? Entity.HazardNo : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardNo, value))
                {
                    Entity.HazardNo = value;
                    RaisePropertyChanged(() => HazardNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardConsequences"/>
        /// </summary>
        public string HazardConsequences
        {
            get { return Entity?.HazardConsequences; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardConsequences, value))
                {
                    Entity.HazardConsequences = value;
                    RaisePropertyChanged(() => HazardConsequences);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardControls"/>
        /// </summary>
        public string HazardControls
        {
            get { return Entity?.HazardControls; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardControls, value))
                {
                    Entity.HazardControls = value;
                    RaisePropertyChanged(() => HazardControls);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardDescription"/>
        /// </summary>
        public string HazardDescription
        {
            get { return Entity?.HazardDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardDescription, value))
                {
                    Entity.HazardDescription = value;
                    RaisePropertyChanged(() => HazardDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.ReportedBy"/>
        /// </summary>
        public string ReportedBy
        {
            get { return Entity?.ReportedBy; }
            set
            {
                if (Entity != null && !Equals(Entity.ReportedBy, value))
                {
                    Entity.ReportedBy = value;
                    RaisePropertyChanged(() => ReportedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.RiskCount"/>
        /// </summary>
        public int RiskCount
        {
            get { return Entity != null ? Entity.RiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskCount, value))
                {
                    Entity.RiskCount = value;
                    RaisePropertyChanged(() => RiskCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.RiskAssessmentHazardId"/>
        /// </summary>
        public string RiskAssessmentHazardId
        {
            get { return Entity?.RiskAssessmentHazardId; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskAssessmentHazardId, value))
                {
                    Entity.RiskAssessmentHazardId = value;
                    RaisePropertyChanged(() => RiskAssessmentHazardId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.HazardRiskFactor"/>
        /// </summary>
        public string HazardRiskFactor
        {
            // Changing the factor raises a notice only for HazardRiskFactor. RiskColor, which is
            // computed from the factor while no colour is stored, is not raised along with it.
            get { return Entity?.HazardRiskFactor; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardRiskFactor, value))
                {
                    Entity.HazardRiskFactor = value;
                    RaisePropertyChanged(() => HazardRiskFactor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.RiskAssessmentVesselId"/>
        /// </summary>
        public string RiskAssessmentVesselId
        {
            get { return Entity?.RiskAssessmentVesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskAssessmentVesselId, value))
                {
                    Entity.RiskAssessmentVesselId = value;
                    RaisePropertyChanged(() => RiskAssessmentVesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="HazardsDetail.InitialRiskCount"/>
        /// </summary>
        public int InitialRiskCount
        {
            get { return Entity != null ? Entity.InitialRiskCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.InitialRiskCount, value))
                {
                    Entity.InitialRiskCount = value;
                    RaisePropertyChanged(() => InitialRiskCount);
                    AddConditionalIsDirty();
                }
            }
        }

        #region Risk assessment screens

        /// <summary>
        /// Display state kept only on the wrapper; none of these fields is written to the entity.
        /// </summary>
        private int _serialNumber;
        private bool _isHazardVisible;
        private bool _isInitialRiskVisible;
        /// <summary>
        /// Null means the colour is computed from the risk factor on each read. Once a value is set
        /// through RiskColor, it replaces that computation, because the setter takes a non-nullable
        /// KPI and cannot store null.
        /// </summary>
        private KPI? _riskColor;
        private KPI? _initialRiskColor;
        private KPI _likelihoodColor;
        private KPI _severityColor;
        private string _addedFurtherControlMeasureId;
        private bool _isControlMeasureMandatory;
        /// <summary>
        /// _furtherControlMeasuresList, _operationalManualsList and _safetyCardsList are assigned
        /// only through Watch, so each of them has OnListChanged attached.
        /// </summary>
        private FurtherControlMeasureCollectionViewModel _furtherControlMeasuresList;
        private OperationalManualsCollectionViewModel _operationalManualsList;
        private SafetyCardsCollectionViewModel _safetyCardsList;
        /// <summary>
        /// The selected lists are not watched, so changes to them raise no ExternalRaiseCommand.
        /// OnListChanged uses them as the lookup it ticks against.
        /// </summary>
        private OperationalManualsCollectionViewModel _selectedOperationalManuals;
        private SafetyCardsCollectionViewModel _selectedSafetyCards;

        /// <summary>
        /// Raised when a further control measure, manual or card of the hazard changes, so the
        /// screen can refresh its commands.
        /// </summary>
        public event Action ExternalRaiseCommand;

        /// <summary>
        /// The hazard's number in the list shown.
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        /// <summary>
        /// Whether the hazard is in the list shown (active or deactivated hazards).
        /// </summary>
        public bool IsHazardVisible
        {
            get { return _isHazardVisible; }
            set { Set(() => IsHazardVisible, ref _isHazardVisible, value); }
        }

        /// <summary>
        /// Whether the risk before further control measures is shown.
        /// </summary>
        public bool IsInitialRiskVisible
        {
            get { return _isInitialRiskVisible; }
            set { Set(() => IsInitialRiskVisible, ref _isInitialRiskVisible, value); }
        }

        /// <summary>
        /// The colour of the risk factor, from its number unless set.
        /// </summary>
        public KPI RiskColor
        {
            // With no colour set, the getter hands HazardRiskFactor to
            // MOCHazardDetailViewModel.GetRiskColor on every read. After RiskColor is assigned,
            // the stored KPI is returned whatever the factor later becomes.
            get { return _riskColor ?? MOCHazardDetailViewModel.GetRiskColor(HazardRiskFactor); }
            set
            {
                // Raises the notice every time, even when the same colour is assigned again.
                _riskColor = value;
                RaisePropertyChanged(() => RiskColor);
            }
        }

        /// <summary>
        /// The colour of the risk before further control measures, from its number unless set.
        /// </summary>
        public KPI InitialRiskColor
        {
            // Reads the initial factor straight from the entity, since this wrapper exposes no
            // property for it. With no entity, null is passed to GetRiskColor.
            get { return _initialRiskColor ?? MOCHazardDetailViewModel.GetRiskColor(Entity?.InitialHazardRiskFactor); }
            set
            {
                _initialRiskColor = value;
                RaisePropertyChanged(() => InitialRiskColor);
            }
        }

        /// <summary>
        /// Stored as assigned; nothing in this class derives it from the likelihood.
        /// </summary>
        public KPI LikelihoodColor
        {
            get { return _likelihoodColor; }
            set { Set(() => LikelihoodColor, ref _likelihoodColor, value); }
        }

        /// <summary>
        /// Like LikelihoodColor, stored as assigned and not derived from the severity here.
        /// </summary>
        public KPI SeverityColor
        {
            get { return _severityColor; }
            set { Set(() => SeverityColor, ref _severityColor, value); }
        }

        /// <summary>
        /// The number of the further control measure last added.
        /// </summary>
        public string AddedFurtherControlMeasureId
        {
            get { return _addedFurtherControlMeasureId; }
            set { Set(() => AddedFurtherControlMeasureId, ref _addedFurtherControlMeasureId, value); }
        }

        /// <summary>
        /// The existing control measures must be written: no manual or card is ticked.
        /// </summary>
        public bool IsControlMeasureMandatory
        {
            get { return _isControlMeasureMandatory; }
            set { Set(() => IsControlMeasureMandatory, ref _isControlMeasureMandatory, value); }
        }

        public FurtherControlMeasureCollectionViewModel FurtherControlMeasuresList
        {
            get { return _furtherControlMeasuresList; }
            // Watch runs before Set: it unhooks OnListChanged from the old list, hooks the new one
            // and returns the new list for Set to store. Reassigning the same list unhooks and
            // then rehooks it, which leaves a single subscription.
            set { Set(() => FurtherControlMeasuresList, ref _furtherControlMeasuresList, Watch(_furtherControlMeasuresList, value)); }
        }

        /// <summary>
        /// The operational manuals that can be linked; the linked ones are ticked.
        /// </summary>
        public OperationalManualsCollectionViewModel OperationalManualsList
        {
            get { return _operationalManualsList; }
            // Assigning a new list moves the OnListChanged hook to it, so items later added to it
            // are ticked against SelectedOperationalManuals.
            set { Set(() => OperationalManualsList, ref _operationalManualsList, Watch(_operationalManualsList, value)); }
        }

        /// <summary>
        /// The safety cards that can be linked; the linked ones are ticked.
        /// </summary>
        public SafetyCardsCollectionViewModel SafetyCardsList
        {
            get { return _safetyCardsList; }
            // Assigning a new list moves the OnListChanged hook to it, so items later added to it
            // are ticked against SelectedSafetyCards.
            set { Set(() => SafetyCardsList, ref _safetyCardsList, Watch(_safetyCardsList, value)); }
        }

        /// <summary>
        /// The operational manuals linked to the hazard.
        /// </summary>
        public OperationalManualsCollectionViewModel SelectedOperationalManuals
        {
            get { return _selectedOperationalManuals; }
            // Plain assignment: a list set here is not watched, and items already in
            // OperationalManualsList are not re-ticked when it changes.
            set { Set(() => SelectedOperationalManuals, ref _selectedOperationalManuals, value); }
        }

        /// <summary>
        /// The safety cards linked to the hazard.
        /// </summary>
        public SafetyCardsCollectionViewModel SelectedSafetyCards
        {
            get { return _selectedSafetyCards; }
            set { Set(() => SelectedSafetyCards, ref _selectedSafetyCards, value); }
        }

        /// <summary>
        /// The existing control measures are required while IsControlMeasureMandatory.
        /// </summary>
        public void AddValidation()
        {
            // The message is evaluated on each validation and reads the current flag and text. For
            // example, with IsControlMeasureMandatory true, a HazardControls of null, empty or
            // only spaces yields the message. Any non-blank text, or the flag set to false, yields
            // an empty string.
            AddPropertyValidation(() => HazardControls, () => IsControlMeasureMandatory && string.IsNullOrWhiteSpace(HazardControls) ? "Existing control measures cannot be blank." : string.Empty);
        }

        public void RemoveValidation()
        {
            // Removes what ValidationRules holds under the name HazardControls, the property that
            // AddValidation attaches its rule to.
            ValidationRules.Remove(nameof(HazardControls));
        }

        /// <summary>
        /// The hazard's linked manuals and cards from its bookmark details, and the manuals and
        /// cards that can be linked, read from the vessel service with the linked ones ticked.
        /// </summary>
        public void InitialiseBookmarks()
        {
            // With no entity or no bookmark details, an empty list is used, so both selected lists
            // come out empty instead of failing.
            var bookmarks = Entity?.VesselHazardBookmarkDetails ?? new System.Collections.Generic.List<VesselBookmarkDetail>();
            SelectedOperationalManuals = new OperationalManualsCollectionViewModel(NavigationContext);
            // Bookmarks are split by comparing BklType with each BookmarkType's key value. A
            // detail whose type matches neither key is left out of both lists.
            SelectedOperationalManuals.AddRange(bookmarks.Where(x => x.BklType == BookmarkType.OperationalManual.GetKeyValue()).Select(ToBookmark).ToList());
            SelectedSafetyCards = new SafetyCardsCollectionViewModel(NavigationContext);
            SelectedSafetyCards.AddRange(bookmarks.Where(x => x.BklType == BookmarkType.SafetyCards.GetKeyValue()).Select(ToBookmark).ToList());

            // The selected lists are filled first because OnListChanged compares each item Refresh
            // adds, when the list reports it, with them by BklId. While a selected list is still
            // unset, items are left unticked. Assigning through the property also attaches
            // OnListChanged before Refresh runs.
            OperationalManualsList = new OperationalManualsCollectionViewModel(NavigationContext);
            OperationalManualsList.Refresh();
            SafetyCardsList = new SafetyCardsCollectionViewModel(NavigationContext);
            SafetyCardsList.Refresh();
        }

        private BookmarkDetailViewModel ToBookmark(VesselBookmarkDetail bookmark)
        {
            // Copies five fields into a new BookmarkDetail, so each selected entry wraps its own
            // object rather than the entity's bookmark detail. BklId is the field that ticking
            // matches on.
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
            // The null checks let the first assignment pass a null old list, and let a list be
            // cleared by assigning null.
            if (oldList != null)
            {
                // Unhooking stops a replaced list from still raising commands or ticking items for
                // this hazard.
                oldList.CollectionChanged -= OnListChanged;
            }

            if (newList != null)
            {
                newList.CollectionChanged += OnListChanged;
            }

            // Returning the new list lets the setters pass Watch straight into Set.
            return newList;
        }

        private void OnListChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Removals and resets carry no new items, so for them only the final
            // ExternalRaiseCommand runs.
            if (e.NewItems != null)
            {
                // OfType skips items that do not report property changes; those items get no hook
                // and are never ticked.
                foreach (var item in e.NewItems.OfType<INotifyPropertyChanged>())
                {
                    var bookmark = item as BookmarkDetailViewModel;
                    // The sender decides which flag is set: a bookmark arriving in the manuals
                    // list sets IsOperationalManualChecked, and one in the cards list sets
                    // IsSafetyCardsChecked. For example, if the selected manuals hold ids 7 and 9,
                    // adding manuals 7 and 8 ticks 7 and leaves 8 unticked.
                    if (bookmark != null && sender == _operationalManualsList && _selectedOperationalManuals != null)
                    {
                        bookmark.IsOperationalManualChecked = _selectedOperationalManuals.Any(x => x.BklId == bookmark.BklId);
                    }
                    else if (bookmark != null && sender == _safetyCardsList && _selectedSafetyCards != null)
                    {
                        bookmark.IsSafetyCardsChecked = _selectedSafetyCards.Any(x => x.BklId == bookmark.BklId);
                    }

                    // Each added item is hooked so that later edits, such as ticking a box, also
                    // raise ExternalRaiseCommand. Items in the further control measures list get
                    // only this hook.
                    item.PropertyChanged += (s, a) => ExternalRaiseCommand?.Invoke();
                }
            }

            // Raised once per collection change, whatever the action.
            ExternalRaiseCommand?.Invoke();
        }

        #endregion

        #endregion

        #region Risk matrix choice

        /// <summary>
        /// The chosen matrix state is kept on the wrapper and is not copied here to the entity's
        /// likelihood, severity or risk factor fields.
        /// </summary>
        private RiskTypeViewModel _selectedLikelihood;
        private RiskTypeViewModel _selectedSeverity;
        private RiskTypeViewModel _selectedRiskFactor;
        private KPI _riskFactorColor;
        private SpecialisedObservableCollection<RiskTypeDetailMatrixViewModel> _riskMatrix;

        /// <summary>
        /// The likelihood chosen in the risk matrix.
        /// </summary>
        public RiskTypeViewModel SelectedLikelihood
        {
            get { return _selectedLikelihood; }
            set { Set(() => SelectedLikelihood, ref _selectedLikelihood, value); }
        }

        /// <summary>
        /// The severity chosen in the risk matrix.
        /// </summary>
        public RiskTypeViewModel SelectedSeverity
        {
            get { return _selectedSeverity; }
            set { Set(() => SelectedSeverity, ref _selectedSeverity, value); }
        }

        /// <summary>
        /// The risk factor of the chosen matrix cell.
        /// </summary>
        public RiskTypeViewModel SelectedRiskFactor
        {
            get { return _selectedRiskFactor; }
            set { Set(() => SelectedRiskFactor, ref _selectedRiskFactor, value); }
        }

        /// <summary>
        /// The colour of the chosen risk factor.
        /// </summary>
        public KPI RiskFactorColor
        {
            get { return _riskFactorColor; }
            set { Set(() => RiskFactorColor, ref _riskFactorColor, value); }
        }

        /// <summary>
        /// The risk matrix the likelihood and severity are chosen from, a row per likelihood.
        /// </summary>
        public SpecialisedObservableCollection<RiskTypeDetailMatrixViewModel> RiskMatrix
        {
            get { return _riskMatrix; }
            // Replacing the matrix raises a notice for RiskMatrix only. The chosen likelihood,
            // severity and factor are left as they were.
            set { Set(() => RiskMatrix, ref _riskMatrix, value); }
        }

        #endregion
    }
}
