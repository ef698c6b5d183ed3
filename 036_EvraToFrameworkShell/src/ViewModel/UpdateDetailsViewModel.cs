using EvraTo.Contracts.Custom.ShipsureUpdater;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Shell.ViewModel
{
    /// <summary>
    /// One release of the application in the About dialog's version history.
    /// </summary>
    public class UpdateDetailsViewModel : BaseWrapper<UpdateDetails>
    {
        public UpdateDetailsViewModel(UpdateDetails entity, INavigationContext context)
            : base(entity, context)
        {
        }
    }
}
