using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Vessel.Technical
{
    /// <summary>
    /// A VES database attribute lookup response, as its views show and edit it.
    /// </summary>
    public class VESDatabaseAttributeLookupResponseViewModel : BaseEntityWrapper<VESDatabaseAttributeLookupResponse>
    {
        #region Constructors

        public VESDatabaseAttributeLookupResponseViewModel(VESDatabaseAttributeLookupResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VESDatabaseAttributeLookupResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VESDatabaseAttributeLookupResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VESDatabaseAttributeLookupResponse.VdaId"/>
        /// </summary>
        public string VdaId
        {
            get { return Entity?.VdaId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdaId, value))
                {
                    Entity.VdaId = value;
                    RaisePropertyChanged(() => VdaId);
                }
            }
        }

        /// <summary>
        /// <see cref="VESDatabaseAttributeLookupResponse.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                }
            }
        }

        #endregion
    }
}
