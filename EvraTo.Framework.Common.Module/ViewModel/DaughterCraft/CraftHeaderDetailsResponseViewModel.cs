using EvraTo.Framework.Common.Model.Marine.DaughterCraft;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.DaughterCraft
{
    /// <summary>
    /// A mother vessel or daughter craft as a vessel header lists it; selecting one hands it to
    /// the page's craft-changed callback, which opens that vessel.
    /// </summary>
    public class CraftHeaderDetailsResponseViewModel : BaseEntityWrapper<CraftHeaderDetailsResponse>
    {
        public CraftHeaderDetailsResponseViewModel(CraftHeaderDetailsResponse entity, INavigationContext context)
            : base(entity, context, false)
        {
        }

        public CraftHeaderDetailsResponseViewModel()
        {
        }

        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : null; }
        }

        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : null; }
        }
    }
}
