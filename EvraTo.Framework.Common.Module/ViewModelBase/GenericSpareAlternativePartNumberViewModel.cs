/*
 * Wraps a GenericSpareAlternativePartNumber row. MlaId and ApnId forward to the entity, and only
 * on a real change with an entity present do they write it, raise a change and call
 * AddConditionalIsDirty. IsDuplicate is a view-model-only flag set from outside.
 */
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic spare alternative part number, as its views show and edit it.
    /// </summary>
    public class GenericSpareAlternativePartNumberViewModel : BaseEntityWrapper<GenericSpareAlternativePartNumber>
    {
        #region Constructors

        /// <summary>
        /// Parameterless: it runs the base's parameterless constructor and passes no entity.
        /// </summary>
        public GenericSpareAlternativePartNumberViewModel()
        {
        }

        public GenericSpareAlternativePartNumberViewModel(GenericSpareAlternativePartNumber entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericSpareAlternativePartNumber.MlaId"/>
        /// </summary>
        public string MlaId
        {
            get { return Entity?.MlaId; }
            set
            {
                // Two nulls compare equal, so assigning null to a null id is not a change.
                if (Entity != null && !Equals(Entity.MlaId, value))
                {
                    Entity.MlaId = value;
                    RaisePropertyChanged(() => MlaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericSpareAlternativePartNumber.ApnId"/>
        /// </summary>
        public string ApnId
        {
            // Returns null when there is no entity, the same as the null-conditional form used by
            // MlaId.
            get { return Entity != null ? Entity.ApnId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ApnId, value))
                {
                    Entity.ApnId = value;
                    RaisePropertyChanged(() => ApnId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Nothing in this class computes it; it changes only when set from outside, and it is
        /// neither stored on the entity nor dirtying.
        /// </summary>
        private bool _isDuplicate;
        /// <summary>
        /// True when another row holds the same part number.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }
        #endregion
    }
}
