/*
 * Wraps one PosFuelCorrectionDetail entity so views can bind to it and edit it. The mapped
 * properties read straight from the entity. Their setters write back only when the value really
 * changes, then raise a change notification and ask the base class to mark the record dirty. A
 * second group of fields holds state that lives only on the view model: document collections,
 * wizard step view models, headers, formatted coordinates, flags and dates, all stored through the
 * base class's Set helper and never written to the entity. No validation rule is active until a
 * caller chooses a rule set by calling CreateStatmentValidation, CreateVoyageAdjustmentValidation
 * or CreateContainerValidation.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// A pos fuel correction detail, as its views show and edit it.
    /// </summary>
    public class PosFuelCorrectionDetailViewModel : BaseEntityWrapper<PosFuelCorrectionDetail>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and navigation context to the base along with the two caller flags,
        /// both of which default to true. The third base argument is always false from this
        /// constructor, so callers cannot change it here.
        /// </summary>
        public PosFuelCorrectionDetailViewModel(PosFuelCorrectionDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes no entity to the base. While Entity is null, every mapped getter below returns
        /// its type's default and every mapped setter quietly drops the value it is given.
        /// </summary>
        public PosFuelCorrectionDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.ActivityName"/>
        /// </summary>
        public string ActivityName
        {
            // Reads from the entity on every call and keeps no copy, so the wrapper never goes
            // stale. With no entity, a binding sees null here instead of an exception.
            get { return Entity != null ? Entity.ActivityName : default(string); }
            // Every mapped property uses this same setter pattern: compare, write to the entity,
            // notify, then mark dirty. All of these steps are skipped when the value is unchanged
            // or there is no entity.
            set
            {
                // The static object.Equals copes with null on either side, so setting null over
                // null does nothing. Strings compare by content and case, so changing "A" to "a"
                // counts as a change and marks the record dirty.
                if (Entity != null && !Equals(Entity.ActivityName, value))
                {
                    // The entity is written before the notification so that any listener reading
                    // ActivityName during the event already sees the new value.
                    Entity.ActivityName = value;
                    RaisePropertyChanged(() => ActivityName);
                    // Dirty marking comes last and only after a real change. Whether it actually
                    // marks anything depends on the base's own condition, which this class does
                    // not decide.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.AttachmentCount"/>
        /// </summary>
        public int AttachmentCount
        {
            // With no entity the count reads as 0, which cannot be told apart from an entity that
            // has no attachments.
            get { return Entity != null ? Entity.AttachmentCount : default(int); }
            set
            {
                // The ints are boxed but still compare by value, so assigning the current count
                // again raises no notification and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.AttachmentCount, value))
                {
                    Entity.AttachmentCount = value;
                    RaisePropertyChanged(() => AttachmentCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.AttributeDetails"/>
        /// </summary>
        public List<PosFuelCorrectionAttributeDetail> AttributeDetails
        {
            // Returns the entity's own list, not a copy. Items added or removed through it change
            // the entity directly, skipping the setter, so this class raises no notification and
            // no dirty mark for them.
            get { return Entity != null ? Entity.AttributeDetails : default(List<PosFuelCorrectionAttributeDetail>); }
            set
            {
                // For a list the comparison is by reference. A new list holding the same items
                // counts as a change, while assigning the same instance again does not.
                if (Entity != null && !Equals(Entity.AttributeDetails, value))
                {
                    Entity.AttributeDetails = value;
                    RaisePropertyChanged(() => AttributeDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndDate"/>
        /// </summary>
        public Nullable<DateTime> EndDate
        {
            // A nullable date boxes to either null or a DateTime. Two nulls compare equal, and two
            // DateTimes compare by ticks only, so a value that differs just in Kind counts as
            // unchanged.
            get { return Entity != null ? Entity.EndDate : default(Nullable<DateTime>); }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndLat2"/>
        /// </summary>
        public decimal? EndLat2
        {
            // The nullable decimal comparison ignores scale. Assigning 12.50 over 12.5 compares
            // equal, so the entity keeps 12.5 and no notification is raised.
            get { return Entity != null ? Entity.EndLat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLat2, value))
                {
                    Entity.EndLat2 = value;
                    RaisePropertyChanged(() => EndLat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndLatIndicator"/>
        /// </summary>
        public string EndLatIndicator
        {
            // The indicator is a plain string and nothing here checks it. Any value, including an
            // empty string, reaches the entity as long as it differs from the current one.
            get { return Entity != null ? Entity.EndLatIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLatIndicator, value))
                {
                    Entity.EndLatIndicator = value;
                    RaisePropertyChanged(() => EndLatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndLong2"/>
        /// </summary>
        public decimal? EndLong2
        {
            get { return Entity != null ? Entity.EndLong2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLong2, value))
                {
                    Entity.EndLong2 = value;
                    RaisePropertyChanged(() => EndLong2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndLongIndicator"/>
        /// </summary>
        public string EndLongIndicator
        {
            get { return Entity != null ? Entity.EndLongIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.EndLongIndicator, value))
                {
                    Entity.EndLongIndicator = value;
                    RaisePropertyChanged(() => EndLongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndtLat1"/>
        /// </summary>
        public decimal? EndtLat1
        {
            // Uses the same nullable decimal comparison as EndLat2. Setting it to null from a
            // number is a change; setting null over null is not.
            get { return Entity != null ? Entity.EndtLat1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndtLat1, value))
                {
                    Entity.EndtLat1 = value;
                    RaisePropertyChanged(() => EndtLat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.EndtLong1"/>
        /// </summary>
        public decimal? EndtLong1
        {
            get { return Entity != null ? Entity.EndtLong1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.EndtLong1, value))
                {
                    Entity.EndtLong1 = value;
                    RaisePropertyChanged(() => EndtLong1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.FcdDistance"/>
        /// </summary>
        public Nullable<decimal> FcdDistance
        {
            // With no entity this reads as null rather than zero, so a view can tell a missing
            // distance from a zero one.
            get { return Entity != null ? Entity.FcdDistance : default(Nullable<decimal>); }
            set
            {
                if (Entity != null && !Equals(Entity.FcdDistance, value))
                {
                    Entity.FcdDistance = value;
                    RaisePropertyChanged(() => FcdDistance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.FcdId"/>
        /// </summary>
        public string FcdId
        {
            get { return Entity != null ? Entity.FcdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FcdId, value))
                {
                    Entity.FcdId = value;
                    RaisePropertyChanged(() => FcdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Setting the flag only changes the entity's field, with the same notification and
            // dirty marking as any other field. Nothing in this class removes the item from a
            // collection or hides it.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PlkIdFuelCorrectionParent"/>
        /// </summary>
        public string PlkIdFuelCorrectionParent
        {
            get { return Entity != null ? Entity.PlkIdFuelCorrectionParent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdFuelCorrectionParent, value))
                {
                    Entity.PlkIdFuelCorrectionParent = value;
                    RaisePropertyChanged(() => PlkIdFuelCorrectionParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PlkIdFuelCorrectionType"/>
        /// </summary>
        public string PlkIdFuelCorrectionType
        {
            get { return Entity != null ? Entity.PlkIdFuelCorrectionType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdFuelCorrectionType, value))
                {
                    Entity.PlkIdFuelCorrectionType = value;
                    RaisePropertyChanged(() => PlkIdFuelCorrectionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PlkIdUnit"/>
        /// </summary>
        public string PlkIdUnit
        {
            get { return Entity != null ? Entity.PlkIdUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlkIdUnit, value))
                {
                    Entity.PlkIdUnit = value;
                    RaisePropertyChanged(() => PlkIdUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PosId"/>
        /// </summary>
        public string PosId
        {
            get { return Entity != null ? Entity.PosId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PosId, value))
                {
                    Entity.PosId = value;
                    RaisePropertyChanged(() => PosId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.PsfId"/>
        /// </summary>
        public string PsfId
        {
            get { return Entity != null ? Entity.PsfId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PsfId, value))
                {
                    Entity.PsfId = value;
                    RaisePropertyChanged(() => PsfId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.Remark"/>
        /// </summary>
        public string Remark
        {
            get { return Entity != null ? Entity.Remark : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Remark, value))
                {
                    Entity.Remark = value;
                    RaisePropertyChanged(() => Remark);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.SpaId"/>
        /// </summary>
        public string SpaId
        {
            get { return Entity != null ? Entity.SpaId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SpaId, value))
                {
                    Entity.SpaId = value;
                    RaisePropertyChanged(() => SpaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartDate"/>
        /// </summary>
        public Nullable<DateTime> StartDate
        {
            get { return Entity != null ? Entity.StartDate : default(Nullable<DateTime>); }
            set
            {
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLat1"/>
        /// </summary>
        public decimal? StartLat1
        {
            get { return Entity != null ? Entity.StartLat1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLat1, value))
                {
                    Entity.StartLat1 = value;
                    RaisePropertyChanged(() => StartLat1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLat2"/>
        /// </summary>
        public decimal? StartLat2
        {
            get { return Entity != null ? Entity.StartLat2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLat2, value))
                {
                    Entity.StartLat2 = value;
                    RaisePropertyChanged(() => StartLat2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLatIndicator"/>
        /// </summary>
        public string StartLatIndicator
        {
            get { return Entity != null ? Entity.StartLatIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLatIndicator, value))
                {
                    Entity.StartLatIndicator = value;
                    RaisePropertyChanged(() => StartLatIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLong1"/>
        /// </summary>
        public decimal? StartLong1
        {
            get { return Entity != null ? Entity.StartLong1 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLong1, value))
                {
                    Entity.StartLong1 = value;
                    RaisePropertyChanged(() => StartLong1);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLong2"/>
        /// </summary>
        public decimal? StartLong2
        {
            get { return Entity != null ? Entity.StartLong2 : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLong2, value))
                {
                    Entity.StartLong2 = value;
                    RaisePropertyChanged(() => StartLong2);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.StartLongIndicator"/>
        /// </summary>
        public string StartLongIndicator
        {
            get { return Entity != null ? Entity.StartLongIndicator : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StartLongIndicator, value))
                {
                    Entity.StartLongIndicator = value;
                    RaisePropertyChanged(() => StartLongIndicator);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.UniqueIdenifier"/>
        /// </summary>
        public Guid UniqueIdenifier
        {
            // Guid is a value type, so the comparison is by value and assigning the same
            // identifier again raises nothing.
            get { return Entity != null ? Entity.UniqueIdenifier : default(Guid); }
            set
            {
                if (Entity != null && !Equals(Entity.UniqueIdenifier, value))
                {
                    Entity.UniqueIdenifier = value;
                    RaisePropertyChanged(() => UniqueIdenifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.UnitName"/>
        /// </summary>
        public string UnitName
        {
            get { return Entity != null ? Entity.UnitName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UnitName, value))
                {
                    Entity.UnitName = value;
                    RaisePropertyChanged(() => UnitName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PosFuelCorrectionDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            // This is the last mapped property. Like the others, it is stored only on the entity,
            // so swapping the entity in the base changes every mapped value at once.
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Statements and documents

        /// <summary>
        /// The statement (the remark) of a correction cannot be blank.
        /// </summary>
        public void CreateStatmentValidation()
        {
            // Registers a rule rather than checking now. The lambda reads Remark each time it is
            // evaluated, so the message follows later edits. A remark of three spaces fails
            // because whitespace-only counts as blank, null fails too, and any visible character
            // passes with an empty message.
            AddPropertyValidation(() => Remark, () => string.IsNullOrWhiteSpace(Remark) ? "Statement cannot be blank." : string.Empty);
        }

        /// <summary>
        /// This field and those below it live only on the view model. They are never written to the
        /// entity and their setters never call AddConditionalIsDirty, so changing them does not
        /// mark the record dirty through this class.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _distanceTravelledItems;
        /// <summary>
        /// The distance travelled documents of the correction, shared by the wizard's steps.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel DistanceTravelledItems
        {
            get { return _distanceTravelledItems; }
            // Passes the backing field by ref to the base's Set helper along with the property
            // expression, which names the property for the change notification.
            set { Set(() => DistanceTravelledItems, ref _distanceTravelledItems, value); }
        }

        /// <summary>
        /// Kept as a separate instance from the other two document collections, and nothing in this
        /// class moves documents between them.
        /// </summary>
        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _consumptionItems;
        /// <summary>
        /// The fuel flow (consumption evidence) documents of the correction.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel ConsumptionItems
        {
            get { return _consumptionItems; }
            set { Set(() => ConsumptionItems, ref _consumptionItems, value); }
        }

        private EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel _otherEvidenceItems;
        /// <summary>
        /// The supporting documents of the correction.
        /// </summary>
        public EvraTo.Framework.Common.Module.ViewModel.Attachments.DocumentDetailCollectionViewModel OtherEvidenceItems
        {
            get { return _otherEvidenceItems; }
            set { Set(() => OtherEvidenceItems, ref _otherEvidenceItems, value); }
        }

        /// <summary>
        /// These visibility flags are independent of the collections. Nothing here sets a flag from
        /// its collection's contents, so whoever fills a collection must also set the matching
        /// flag.
        /// </summary>
        private bool _distanceTravelledDocVisibility;
        /// <summary>
        /// True when the correction holds distance travelled documents.
        /// </summary>
        public bool DistanceTravelledDocVisibility
        {
            get { return _distanceTravelledDocVisibility; }
            set { Set(() => DistanceTravelledDocVisibility, ref _distanceTravelledDocVisibility, value); }
        }

        private bool _evidenceConsumptionDocVisibility;
        /// <summary>
        /// True when the correction holds consumption evidence documents.
        /// </summary>
        public bool EvidenceConsumptionDocVisibility
        {
            get { return _evidenceConsumptionDocVisibility; }
            set { Set(() => EvidenceConsumptionDocVisibility, ref _evidenceConsumptionDocVisibility, value); }
        }

        private bool _otherDocVisibility;
        /// <summary>
        /// True when the correction holds supporting documents.
        /// </summary>
        public bool OtherDocVisibility
        {
            get { return _otherDocVisibility; }
            set { Set(() => OtherDocVisibility, ref _otherDocVisibility, value); }
        }

        /// <summary>
        /// Typed as BaseViewModel so any step view model can be placed here. This class neither
        /// creates nor disposes the step, it only holds the reference.
        /// </summary>
        private BaseViewModel _statementsAndDocumentsWizardStepView;
        /// <summary>
        /// The statements and documents step that the correction's category uses.
        /// </summary>
        public BaseViewModel StatementsAndDocumentsWizardStepView
        {
            get { return _statementsAndDocumentsWizardStepView; }
            set { Set(() => StatementsAndDocumentsWizardStepView, ref _statementsAndDocumentsWizardStepView, value); }
        }

        /// <summary>
        /// Stored exactly as given. IsViewMode is a separate field, and nothing in this class
        /// derives it from the parameter, so the caller has to keep the two consistent.
        /// </summary>
        private EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter _parameter;
        /// <summary>
        /// The wizard's navigation parameter: the event, its dates and the view mode.
        /// </summary>
        public EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter Parameter
        {
            get { return _parameter; }
            set { Set(() => Parameter, ref _parameter, value); }
        }

        private bool _isViewMode;
        /// <summary>
        /// True when the correction is only viewed.
        /// </summary>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        /// <summary>
        /// Each step view model is independent of the others. Replacing one here does not touch the
        /// details, statements or summary steps already held.
        /// </summary>
        private BaseViewModel _detailWizardStepView;
        /// <summary>
        /// The details step that the correction's category uses.
        /// </summary>
        public BaseViewModel DetailWizardStepView
        {
            get { return _detailWizardStepView; }
            set { Set(() => DetailWizardStepView, ref _detailWizardStepView, value); }
        }

        private BaseViewModel _summaryWizardStepView;
        /// <summary>
        /// The summary step that the correction's category uses.
        /// </summary>
        public BaseViewModel SummaryWizardStepView
        {
            get { return _summaryWizardStepView; }
            set { Set(() => SummaryWizardStepView, ref _summaryWizardStepView, value); }
        }

        /// <summary>
        /// The header strings are not derived from ActivityName or any entity field. They keep
        /// whatever text was last assigned until a caller sets them again.
        /// </summary>
        private string _activityHeader;
        /// <summary>
        /// The correction type's name, as the wizard's header shows it.
        /// </summary>
        public string ActivityHeader
        {
            get { return _activityHeader; }
            set { Set(() => ActivityHeader, ref _activityHeader, value); }
        }

        private string _categoryHeader;
        /// <summary>
        /// The category's name, as the wizard's header shows it.
        /// </summary>
        public string CategoryHeader
        {
            get { return _categoryHeader; }
            set { Set(() => CategoryHeader, ref _categoryHeader, value); }
        }

        private bool _isCategoryPresent;
        /// <summary>
        /// True when the correction type has categories to choose from.
        /// </summary>
        public bool IsCategoryPresent
        {
            get { return _isCategoryPresent; }
            set { Set(() => IsCategoryPresent, ref _isCategoryPresent, value); }
        }

        /// <summary>
        /// The four coordinate strings are separate from the numeric parts and indicators above.
        /// Nothing here builds StartLatitude from StartLat1, StartLat2 and StartLatIndicator, so
        /// the two can disagree until a caller refreshes the strings.
        /// </summary>
        private string _startLatitude;
        /// <summary>
        /// The start latitude, as the summary shows it.
        /// </summary>
        public string StartLatitude
        {
            get { return _startLatitude; }
            set { Set(() => StartLatitude, ref _startLatitude, value); }
        }

        private string _startLongitude;
        /// <summary>
        /// The start longitude, as the summary shows it.
        /// </summary>
        public string StartLongitude
        {
            get { return _startLongitude; }
            set { Set(() => StartLongitude, ref _startLongitude, value); }
        }

        private string _endLatitude;
        /// <summary>
        /// The end latitude, as the summary shows it.
        /// </summary>
        public string EndLatitude
        {
            get { return _endLatitude; }
            set { Set(() => EndLatitude, ref _endLatitude, value); }
        }

        private string _endLongitude;
        /// <summary>
        /// The end longitude, as the summary shows it.
        /// </summary>
        public string EndLongitude
        {
            get { return _endLongitude; }
            set { Set(() => EndLongitude, ref _endLongitude, value); }
        }

        /// <summary>
        /// Typed as object, so the setter accepts any value and anything reading it must know and
        /// cast to the runtime type.
        /// </summary>
        private object _fuelConsumptions;
        /// <summary>
        /// The fuel consumptions the consumption step edits (its fuel ROB collection).
        /// </summary>
        public object FuelConsumptions
        {
            get { return _fuelConsumptions; }
            set { Set(() => FuelConsumptions, ref _fuelConsumptions, value); }
        }

        /// <summary>
        /// This class does not link AttributeDetail or AttributeList to the entity's
        /// AttributeDetails list. Keeping them in step is the job of the code that uses them.
        /// </summary>
        private PosFuelCorrectionAttributeDetailViewModel _attributeDetail;
        /// <summary>
        /// The attribute the details step edits.
        /// </summary>
        public PosFuelCorrectionAttributeDetailViewModel AttributeDetail
        {
            get { return _attributeDetail; }
            set { Set(() => AttributeDetail, ref _attributeDetail, value); }
        }

        private SpecialisedObservableCollection<PosFuelCorrectionAttributeDetailViewModel> _attributeList;
        /// <summary>
        /// The attributes the details step lists.
        /// </summary>
        public SpecialisedObservableCollection<PosFuelCorrectionAttributeDetailViewModel> AttributeList
        {
            get { return _attributeList; }
            set { Set(() => AttributeList, ref _attributeList, value); }
        }

        /// <summary>
        /// Held as given and possibly null until assigned. Nothing in this class reads it, so any
        /// use of the factors happens in code that takes them from here.
        /// </summary>
        private EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer.CIICalculationFactorsResponse _cIICalculationFactors;
        /// <summary>
        /// The vessel's CII calculation factors (its SFOC).
        /// </summary>
        public EvraTo.Framework.Common.Model.Marine.Maintainer.CIIMaintainer.CIICalculationFactorsResponse CIICalculationFactors
        {
            get { return _cIICalculationFactors; }
            set { Set(() => CIICalculationFactors, ref _cIICalculationFactors, value); }
        }

        /// <summary>
        /// Typed as object, just like FuelConsumptions, so bindings rely on the runtime type of
        /// whatever was assigned.
        /// </summary>
        private object _vesselHeaderDetail;
        /// <summary>
        /// The vessel header the wizard shows.
        /// </summary>
        public object VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        /// <summary>
        /// These are label texts, not dates. They are unrelated to the StartDate and EndDate values
        /// and to the period rule below.
        /// </summary>
        private string _startDateString;
        /// <summary>
        /// The label of the start date (start date or berthing time).
        /// </summary>
        public string StartDateString
        {
            get { return _startDateString; }
            set { Set(() => StartDateString, ref _startDateString, value); }
        }

        private string _endDateString;
        /// <summary>
        /// The label of the end date (end date or unberthing time).
        /// </summary>
        public string EndDateString
        {
            get { return _endDateString; }
            set { Set(() => EndDateString, ref _endDateString, value); }
        }

        /// <summary>
        /// The count is stored, not computed. Nothing here recalculates it when AttributeList or
        /// AttributeDetails change, so it must be set again after such edits or it will show an old
        /// number.
        /// </summary>
        private int _correctionCount;
        /// <summary>
        /// The number of the correction's attributes that are not deleted.
        /// </summary>
        public int CorrectionCount
        {
            get { return _correctionCount; }
            set { Set(() => CorrectionCount, ref _correctionCount, value); }
        }

        private string _measuringDeviceName;
        /// <summary>
        /// The name of the chosen measuring device.
        /// </summary>
        public string MeasuringDeviceName
        {
            get { return _measuringDeviceName; }
            set { Set(() => MeasuringDeviceName, ref _measuringDeviceName, value); }
        }

        /// <summary>
        /// A plain flag. Nothing in this class reads it or ties it to EospDate, so setting it
        /// changes behaviour only where other code checks it.
        /// </summary>
        private bool _isSeaPassageEOSP;
        /// <summary>
        /// True when the correction is made for a sea passage's EOSP.
        /// </summary>
        public bool IsSeaPassageEOSP
        {
            get { return _isSeaPassageEOSP; }
            set { Set(() => IsSeaPassageEOSP, ref _isSeaPassageEOSP, value); }
        }

        /// <summary>
        /// IsEditMode and IsViewMode are separate fields, and nothing here stops both from being
        /// true at once.
        /// </summary>
        private bool _isEditMode;
        /// <summary>
        /// True when an existing correction is edited.
        /// </summary>
        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }

        /// <summary>
        /// EospDate and FaopDate are not tied to StartDate or EndDate. The period rules below read
        /// only StartDate and EndDate, so these two are never validated here.
        /// </summary>
        private DateTime? _eospDate;
        /// <summary>
        /// The EOSP date of the port call the correction is made for.
        /// </summary>
        public DateTime? EospDate
        {
            get { return _eospDate; }
            set { Set(() => EospDate, ref _eospDate, value); }
        }

        private DateTime? _faopDate;
        /// <summary>
        /// The FAOP (or last event) date the correction runs to.
        /// </summary>
        public DateTime? FaopDate
        {
            get { return _faopDate; }
            set { Set(() => FaopDate, ref _faopDate, value); }
        }

        /// <summary>
        /// Only stored and shown. Nothing in this class fills it from the entity or clears it when
        /// the entity changes.
        /// </summary>
        private string _portName;
        /// <summary>
        /// The port's name, for a port call's correction.
        /// </summary>
        public string PortName
        {
            get { return _portName; }
            set { Set(() => PortName, ref _portName, value); }
        }

        /// <summary>
        /// The container correction's rules: the period, as for a consumption correction.
        /// </summary>
        public void CreateContainerValidation()
        {
            // Delegates to the consumption rules, so the container rules are exactly those rules.
            // Changing CreateVoyageAdjustmentValidation changes both sets at once.
            CreateVoyageAdjustmentValidation();
        }

        /// <summary>
        /// The consumption correction's period: both dates are given and the end is not before
        /// the start.
        /// </summary>
        public void CreateVoyageAdjustmentValidation()
        {
            // The start only needs a value. Any start date is accepted, and nothing compares it
            // with EospDate or FaopDate.
            AddPropertyValidation(() => StartDate, () => !StartDate.HasValue ? "Start date cannot be blank." : string.Empty);
            // Only this end-date rule reads both fields, so its result depends on StartDate as
            // well. A null end gives the blank message first, and a missing start skips the
            // ordering test. For example, a start at 08:00 and an end at 07:30 the same day gives
            // the before-start message, while an end exactly equal to the start passes because the
            // test is strict.
            AddPropertyValidation(() => EndDate, () => !EndDate.HasValue ? "End date cannot be blank."
                : StartDate.HasValue && EndDate < StartDate ? "End date cannot be before the start date." : string.Empty);
        }

        #endregion
    }
}
