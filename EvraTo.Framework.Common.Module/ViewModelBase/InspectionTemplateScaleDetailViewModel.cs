/*
 * Wraps one InspectionTemplateScaleDetail row for editing. Its entity-backed properties write
 * through to the entity, notify, and call AddConditionalIsDirty only on a real change.
 * SelectedColor and SelectedScaleType hold lookup objects and copy their identifiers into ColorId
 * and IALScaleType. The entity-taking constructors register five duplicate checks whose answers
 * come from handlers of the CheckForDuplicate events, so the owner of the rows decides what counts
 * as a clash; with no handler, a check reports nothing.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection template scale detail, as its views show and edit it.
    /// </summary>
    public class InspectionTemplateScaleDetailViewModel : BaseEntityWrapper<InspectionTemplateScaleDetail>
    {
        #region Constructors

        /// <summary>
        /// Registers no validations, unlike the two constructors below; with no entity set here,
        /// every property reads its default and drops writes.
        /// </summary>
        public InspectionTemplateScaleDetailViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing entity (false in the base's third argument) and then registers the
        /// duplicate checks.
        /// </summary>
        public InspectionTemplateScaleDetailViewModel(InspectionTemplateScaleDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // The rules read the events only when they are evaluated, so handlers may be
            // subscribed after construction and still take part.
            CreateValidations();
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public InspectionTemplateScaleDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InspectionTemplateScaleDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
            // Same checks for the new, empty record, whose base receives true in its third
            // argument.
            CreateValidations();
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // IsDeleted is an entity flag set like any other field: it marks the row and calls
                // the dirty logic, but removes nothing from any collection here.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleFromValue"/>
        /// </summary>
        public decimal? ScaleFromValue
        {
            // The null-conditional read gives the same result as the ternary form used elsewhere:
            // null without an entity.
            get { return Entity?.ScaleFromValue; }
            set
            {
                // decimal value equality applies here: 5 over a stored 5.0 is no change, so
                // nothing is written or notified.
                if (Entity != null && !Equals(Entity.ScaleFromValue, value))
                {
                    Entity.ScaleFromValue = value;
                    RaisePropertyChanged(() => ScaleFromValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleToValue"/>
        /// </summary>
        public decimal? ScaleToValue
        {
            get { return Entity?.ScaleToValue; }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleToValue, value))
                {
                    Entity.ScaleToValue = value;
                    RaisePropertyChanged(() => ScaleToValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IALGradingScaleType"/>
        /// </summary>
        public string IALGradingScaleType
        {
            get { return Entity?.IALGradingScaleType; }
            set
            {
                if (Entity != null && !Equals(Entity.IALGradingScaleType, value))
                {
                    Entity.IALGradingScaleType = value;
                    RaisePropertyChanged(() => IALGradingScaleType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleValue"/>
        /// </summary>
        public int? ScaleValue
        {
            get { return Entity?.ScaleValue; }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleValue, value))
                {
                    Entity.ScaleValue = value;
                    RaisePropertyChanged(() => ScaleValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleSequence"/>
        /// </summary>
        public decimal? ScaleSequence
        {
            get { return Entity?.ScaleSequence; }
            set
            {
                // Null and fractional sequences are stored as given; this setter does no range or
                // order check of its own.
                if (Entity != null && !Equals(Entity.ScaleSequence, value))
                {
                    Entity.ScaleSequence = value;
                    RaisePropertyChanged(() => ScaleSequence);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ColorId"/>
        /// </summary>
        public string ColorId
        {
            get { return Entity?.ColorId; }
            set
            {
                // Writing ColorId directly does not update SelectedColor; the link runs only from
                // SelectedColor to ColorId.
                if (Entity != null && !Equals(Entity.ColorId, value))
                {
                    Entity.ColorId = value;
                    RaisePropertyChanged(() => ColorId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IALScaleDescription"/>
        /// </summary>
        public string IALScaleDescription
        {
            get { return Entity != null ? Entity.IALScaleDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.IALScaleDescription, value))
                {
                    Entity.IALScaleDescription = value;
                    RaisePropertyChanged(() => IALScaleDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IALScaleType"/>
        /// </summary>
        public string IALScaleType
        {
            get { return Entity != null ? Entity.IALScaleType : default(string); }
            set
            {
                // In the same way, writing IALScaleType directly leaves SelectedScaleType as it
                // was.
                if (Entity != null && !Equals(Entity.IALScaleType, value))
                {
                    Entity.IALScaleType = value;
                    RaisePropertyChanged(() => IALScaleType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IsCommentRequired"/>
        /// </summary>
        public bool IsCommentRequired
        {
            get { return Entity != null ? Entity.IsCommentRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCommentRequired, value))
                {
                    Entity.IsCommentRequired = value;
                    RaisePropertyChanged(() => IsCommentRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.IsFindingRequired"/>
        /// </summary>
        public bool IsFindingRequired
        {
            get { return Entity != null ? Entity.IsFindingRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsFindingRequired, value))
                {
                    Entity.IsFindingRequired = value;
                    RaisePropertyChanged(() => IsFindingRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.ScaleDescription"/>
        /// </summary>
        public string ScaleDescription
        {
            get { return Entity != null ? Entity.ScaleDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ScaleDescription, value))
                {
                    Entity.ScaleDescription = value;
                    RaisePropertyChanged(() => ScaleDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.SclId"/>
        /// </summary>
        public string SclId
        {
            get { return Entity != null ? Entity.SclId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SclId, value))
                {
                    Entity.SclId = value;
                    RaisePropertyChanged(() => SclId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateScaleDetail.TplId"/>
        /// </summary>
        public string TplId
        {
            get { return Entity != null ? Entity.TplId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TplId, value))
                {
                    Entity.TplId = value;
                    RaisePropertyChanged(() => TplId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// Asked whether another row of the list has the same colour.
        /// </summary>
        public event System.Func<InspectionTemplateScaleDetailViewModel, bool> CheckForDuplicateColor;

        /// <summary>
        /// Asked whether another row of the list has the same sequence.
        /// </summary>
        public event System.Func<InspectionTemplateScaleDetailViewModel, bool> CheckForDuplicateScaleSequence;

        /// <summary>
        /// Asked whether another row of the list has the same value.
        /// </summary>
        public event System.Func<InspectionTemplateScaleDetailViewModel, bool> CheckForDuplicateScaleValue;

        /// <summary>
        /// Asked whether another row of the list has the same from value.
        /// </summary>
        public event System.Func<InspectionTemplateScaleDetailViewModel, bool> CheckForDuplicateScaleFromValue;

        /// <summary>
        /// Asked whether another row of the list has the same to value.
        /// </summary>
        public event System.Func<InspectionTemplateScaleDetailViewModel, bool> CheckForDuplicateScaleToValue;

        /// <summary>
        /// Whether the row is a risk rating (rather than a grading scale).
        /// </summary>
        public bool IsRiskRating { get; set; }

        /// <summary>
        /// Held on the view model; only its Identifier reaches the entity, through ColorId.
        /// </summary>
        private EvraTo.DataServices.Shared.Contracts.Common.Lookup _selectedColor;
        /// <summary>
        /// The chosen colour; its identifier is the row's ColorId.
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.Lookup SelectedColor
        {
            get { return _selectedColor; }
            set
            {
                // Set reports whether the stored value changed, and only then is ColorId updated,
                // so selecting the same lookup again does no entity write.
                if (Set(() => SelectedColor, ref _selectedColor, value))
                {
                    // Clearing the selection (null) writes null into ColorId. A lookup whose
                    // Identifier equals the current ColorId causes no entity write or dirty call,
                    // because the ColorId setter makes its own check.
                    ColorId = value?.Identifier;
                }
            }
        }

        /// <summary>
        /// Held on the view model like _selectedColor; only its IalId reaches the entity, through
        /// IALScaleType.
        /// </summary>
        private InspectionMaintainerAttributeDetail _selectedScaleType;
        /// <summary>
        /// The chosen scale type; its IalId is the row's IALScaleType.
        /// </summary>
        public InspectionMaintainerAttributeDetail SelectedScaleType
        {
            get { return _selectedScaleType; }
            set
            {
                if (Set(() => SelectedScaleType, ref _selectedScaleType, value))
                {
                    // Null clears IALScaleType. Otherwise the chosen detail's IalId is stored,
                    // passing through the IALScaleType setter's change check and dirty call.
                    IALScaleType = value?.IalId;
                }
            }
        }

        /// <summary>
        /// Registers one rule per checked property. Each rule returns an empty string for no error
        /// and a message otherwise. The colour rule is keyed to SelectedColor, the property the
        /// user picks, not to ColorId.
        /// </summary>
        private void CreateValidations()
        {
            // The null test comes first, so an unsubscribed event means no error rather than a
            // NullReferenceException. With several handlers attached, a multicast Func returns
            // only the last handler's answer.
            AddPropertyValidation(() => SelectedColor, () => CheckForDuplicateColor != null && CheckForDuplicateColor(this) ? "Colour is already used." : string.Empty);
            // Example: two rows both have sequence 2, and a handler compares this row with the
            // others and returns true. This row's ScaleSequence then carries "Sequence is already
            // used.".
            AddPropertyValidation(() => ScaleSequence, () => CheckForDuplicateScaleSequence != null && CheckForDuplicateScaleSequence(this) ? "Sequence is already used." : string.Empty);
            // ScaleValue is an int?, so the handler receives the row itself and reads whichever
            // field it compares.
            AddPropertyValidation(() => ScaleValue, () => CheckForDuplicateScaleValue != null && CheckForDuplicateScaleValue(this) ? "Value is already used." : string.Empty);
            // Each of the from and to checks looks at one column alone, asking only whether
            // another row holds the same value there.
            AddPropertyValidation(() => ScaleFromValue, () => CheckForDuplicateScaleFromValue != null && CheckForDuplicateScaleFromValue(this) ? "From value is already used." : string.Empty);
            AddPropertyValidation(() => ScaleToValue, () => CheckForDuplicateScaleToValue != null && CheckForDuplicateScaleToValue(this) ? "To value is already used." : string.Empty);
        }
    }
}
