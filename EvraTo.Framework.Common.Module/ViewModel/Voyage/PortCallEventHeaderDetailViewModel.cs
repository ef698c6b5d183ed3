using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage
{
    /// <summary>
    /// The header of a port call event, as the voyage reporting service returns it.
    /// </summary>
    public class PortCallEventHeaderDetailViewModel : BaseEntityWrapper<PortCallEventHeaderDetail>
    {
        public PortCallEventHeaderDetailViewModel(PortCallEventHeaderDetail entity, INavigationContext context, bool isNew)
            : base(entity, context, isNew)
        {
        }
    }
}
