using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// PortServicesCollectionViewModel holds Port Service List and its related actions
    /// </summary>
    public class PortServicesCollectionViewModel : SpecialisedObservableCollection<PortAvailableServiceViewModel>
    {
        /// <summary>
        /// Only forwards the context; the list holds no commands of its own.
        /// </summary>
        public PortServicesCollectionViewModel(Common.Services.INavigationContext context) : base(context)
        {
        }
    }
}
