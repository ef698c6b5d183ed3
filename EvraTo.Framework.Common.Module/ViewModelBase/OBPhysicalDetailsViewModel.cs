using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB physical details, as its views show and edit it.
    /// </summary>
    public class OBPhysicalDetailsViewModel : BaseEntityWrapper<OBPhysicalDetails>
    {
        #region Constructors

        public OBPhysicalDetailsViewModel(OBPhysicalDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OBPhysicalDetails.BoilerSuit"/>
        /// </summary>
        public ClothingSize? BoilerSuit
        {
            get { return Entity?.BoilerSuit; }
            set
            {
                if (Entity != null && !Equals(Entity.BoilerSuit, value))
                {
                    Entity.BoilerSuit = value;
                    RaisePropertyChanged(() => BoilerSuit);
                }
            }
        }

        #endregion
    }
}
