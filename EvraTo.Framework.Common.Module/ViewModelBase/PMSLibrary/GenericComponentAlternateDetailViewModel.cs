/*
 * Exposes a GenericComponentAlternateDetail to views. Each entity-backed property reads through to
 * the wrapped entity. On a real change it writes the value back, raises its change notification
 * and calls AddConditionalIsDirty, in that order. IsDuplicate lives only on the wrapper and never
 * touches the entity.
 */
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.PMSLibrary
{
    /// <summary>
    /// A generic component alternate detail, as its views show and edit it.
    /// </summary>
    public class GenericComponentAlternateDetailViewModel : BaseEntityWrapper<GenericComponentAlternateDetail>
    {
        #region Constructors

        /// <summary>
        /// Takes no entity. While none is present, the Entity null checks in every property keep
        /// reads at null or false and make writes do nothing.
        /// </summary>
        public GenericComponentAlternateDetailViewModel()
        {
        }

        /// <summary>
        /// Always passes false for isNew, so this constructor is for existing rows; the two flags
        /// go to the base unchanged.
        /// </summary>
        public GenericComponentAlternateDetailViewModel(GenericComponentAlternateDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericComponentAlternateDetail.MlaIdAlternativeNumber"/>
        /// </summary>
        public string MlaIdAlternativeNumber
        {
            get { return Entity?.MlaIdAlternativeNumber; }
            set
            {
                // object.Equals treats two nulls as equal and compares strings by value. So
                // writing "A" over "A", or null over null, raises nothing and skips
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.MlaIdAlternativeNumber, value))
                {
                    Entity.MlaIdAlternativeNumber = value;
                    // Raised after the entity is written, so a handler that reads the property
                    // back sees the new value.
                    RaisePropertyChanged(() => MlaIdAlternativeNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentAlternateDetail.CadId"/>
        /// </summary>
        public string CadId
        {
            get { return Entity != null ? Entity.CadId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CadId, value))
                {
                    Entity.CadId = value;
                    RaisePropertyChanged(() => CadId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericComponentAlternateDetail.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // A bool member can't come through ?. as MlaIdAlternativeNumber does, because that
            // would give bool?; the null case is spelled out and yields false.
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
        /// Held on the wrapper only: setting it neither writes the entity nor calls
        /// AddConditionalIsDirty.
        /// </summary>
        private bool _isDuplicate;
        /// <summary>
        /// True when another row holds the same alternate.
        /// </summary>
        public bool IsDuplicate
        {
            get { return _isDuplicate; }
            set { Set(() => IsDuplicate, ref _isDuplicate, value); }
        }
        #endregion
    }
}
