using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="OBPhysicalDetails"/> for the pages that list and show it.
    /// </summary>
    public class OBPhysicalDetailsViewModel : BaseEntityWrapper<OBPhysicalDetails>
    {
        #region Constructors

        public OBPhysicalDetailsViewModel(OBPhysicalDetails entity, INavigationContext context)
            : base(entity ?? new OBPhysicalDetails(), context, false)
        {
        }

        public OBPhysicalDetailsViewModel()
            : base(new OBPhysicalDetails(), null, false)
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
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
