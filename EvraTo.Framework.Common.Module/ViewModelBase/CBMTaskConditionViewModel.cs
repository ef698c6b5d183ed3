/*
 * Wraps a CBMTaskCondition for editing. Entity-backed properties write through to the entity only
 * on a real change, raise their notification and call AddConditionalIsDirty; with no entity set
 * they read as null or false. A second group keeps standard from and to values, their source
 * condition and a read-only flag in the wrapper's own fields, outside the entity. Changing that
 * group neither alters the entity nor calls AddConditionalIsDirty. SetFromAndToValue fills the
 * group in one call, and nothing in this class copies it into FromValue or ToValue itself.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A CBM task condition, as its views show and edit it.
    /// </summary>
    public class CBMTaskConditionViewModel : BaseEntityWrapper<CBMTaskCondition>
    {
        #region Constructors

        /// <summary>
        /// Wraps a stored condition with the third base argument false. The new-record constructor
        /// instead passes true and a fresh entity.
        /// </summary>
        public CBMTaskConditionViewModel(CBMTaskCondition entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CBMTaskConditionViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CBMTaskCondition(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CBMTaskCondition.TcmDescription"/>
        /// </summary>
        public string TcmDescription
        {
            get { return Entity?.TcmDescription; }
            set
            {
                // Strings compare by value under the static Equals, so retyping the same
                // description changes nothing and leaves the dirty state alone.
                if (Entity != null && !Equals(Entity.TcmDescription, value))
                {
                    Entity.TcmDescription = value;
                    RaisePropertyChanged(() => TcmDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.ConditionColor"/>
        /// </summary>
        public string ConditionColor
        {
            get { return Entity?.ConditionColor; }
            set
            {
                // The colour is kept as whatever string is given; no format is checked here.
                if (Entity != null && !Equals(Entity.ConditionColor, value))
                {
                    Entity.ConditionColor = value;
                    RaisePropertyChanged(() => ConditionColor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.TcmId"/>
        /// </summary>
        public string TcmId
        {
            // TcmId can be changed like any other field; the wrapper does not hold it fixed.
            get { return Entity?.TcmId; }
            set
            {
                if (Entity != null && !Equals(Entity.TcmId, value))
                {
                    Entity.TcmId = value;
                    RaisePropertyChanged(() => TcmId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.FromValue"/>
        /// </summary>
        public decimal? FromValue
        {
            get { return Entity?.FromValue; }
            set
            {
                // Boxed decimals compare by numeric value, so changing 1.0 to 1.00 counts as no
                // change. Null to 0 does count, since null differs from any value.
                if (Entity != null && !Equals(Entity.FromValue, value))
                {
                    Entity.FromValue = value;
                    RaisePropertyChanged(() => FromValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.ToValue"/>
        /// </summary>
        public decimal? ToValue
        {
            get { return Entity?.ToValue; }
            set
            {
                // ToValue is stored without comparing it to FromValue, so a to value below the
                // from value is accepted here.
                if (Entity != null && !Equals(Entity.ToValue, value))
                {
                    Entity.ToValue = value;
                    RaisePropertyChanged(() => ToValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.CjpId"/>
        /// </summary>
        public string CjpId
        {
            get { return Entity != null ? Entity.CjpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CjpId, value))
                {
                    Entity.CjpId = value;
                    RaisePropertyChanged(() => CjpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // A missing entity reads as not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // The soft-delete flag goes through the same path as any other field, so setting
                // it also calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.PstId"/>
        /// </summary>
        public string PstId
        {
            get { return Entity != null ? Entity.PstId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PstId, value))
                {
                    Entity.PstId = value;
                    RaisePropertyChanged(() => PstId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.PttId"/>
        /// </summary>
        public string PttId
        {
            get { return Entity != null ? Entity.PttId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PttId, value))
                {
                    Entity.PttId = value;
                    RaisePropertyChanged(() => PttId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskCondition.TtvId"/>
        /// </summary>
        public string TtvId
        {
            get { return Entity != null ? Entity.TtvId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TtvId, value))
                {
                    Entity.TtvId = value;
                    RaisePropertyChanged(() => TtvId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties - Standard

        /// <summary>
        /// Backing fields for the standard values. For each wrapper they start as null, null, null
        /// and false, and this class never fills them from the entity.
        /// </summary>
        private decimal? _formStandValue;
        private decimal? _toStandValue;
        private string _conditionId;
        private bool _isReadOnly;

        /// <summary>
        /// The standard's from value as the screen edits it; saving copies it to <see cref="FromValue"/>.
        /// </summary>
        public decimal? FormStandValue
        {
            get { return _formStandValue; }
            // Set stores the field through the base class helper, without touching Entity or
            // calling AddConditionalIsDirty.
            set { Set(() => FormStandValue, ref _formStandValue, value); }
        }

        /// <summary>
        /// The standard's to value as the screen edits it; saving copies it to <see cref="ToValue"/>.
        /// </summary>
        public decimal? ToStandValue
        {
            get { return _toStandValue; }
            set { Set(() => ToStandValue, ref _toStandValue, value); }
        }

        /// <summary>
        /// The stored condition (TtvId) the standard was loaded from; saving matches on it.
        /// </summary>
        public string ConditionId
        {
            get { return _conditionId; }
            set { Set(() => ConditionId, ref _conditionId, value); }
        }

        /// <summary>
        /// True while the standard's values come from a stored template and are not edited.
        /// </summary>
        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            // The flag is only stored here; nothing in this class stops the standard properties
            // from being set while it is true.
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        /// <summary>
        /// Sets the standard's from and to values and the condition they came from.
        /// </summary>
        public void SetFromAndToValue(decimal? fromValue, decimal? toValue, string conditionId)
        {
            // The three assignments each go through their own property and Set call, in the order
            // from, to, condition; passing nulls clears the standard.
            FormStandValue = fromValue;
            ToStandValue = toValue;
            ConditionId = conditionId;
        }

        #endregion
    }
}
