using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A master table mapping response, as its views show and edit it.
    /// </summary>
    public class MasterTableMappingResponseViewModel : BaseEntityWrapper<MasterTableMappingResponse>
    {
        #region Constructors

        public MasterTableMappingResponseViewModel(MasterTableMappingResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public MasterTableMappingResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MasterTableMappingResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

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
                }
            }
        }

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
                }
            }
        }

        #endregion
    }
}
