using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A row of a master table (nationality, vessel type, rank, ...) as the budget master table
    /// mapping pages list it for mapping.
    /// </summary>
    public class MasterTableMappingResponseViewModel : BaseEntityWrapper<MasterTableMappingResponse>
    {
        #region Constructors

        public MasterTableMappingResponseViewModel(MasterTableMappingResponse entity, INavigationContext context)
            : base(entity ?? new MasterTableMappingResponse(), context, false)
        {
        }

        /// <summary>
        /// A row the caller fills in; <paramref name="isStartMarkingDirty"/> false keeps that from
        /// marking it dirty.
        /// </summary>
        public MasterTableMappingResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new MasterTableMappingResponse(), context, false, isStartMarkingDirty, true)
        {
        }

        public MasterTableMappingResponseViewModel()
            : base(new MasterTableMappingResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MasterTableMappingResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity?.Identifier; }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterTableMappingResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isExisting;
        /// <summary>
        /// True when the mapping is already saved.
        /// </summary>
        public bool IsExisting
        {
            get { return _isExisting; }
            set { Set(() => IsExisting, ref _isExisting, value); }
        }
        #endregion
    }
}
