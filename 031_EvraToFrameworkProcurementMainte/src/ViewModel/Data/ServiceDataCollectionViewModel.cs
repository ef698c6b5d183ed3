/*
 * Observable collection type for service detail wrappers that adds no members of its own.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Data
{
    public class ServiceDataCollectionViewModel : SpecialisedObservableCollection<ServiceDetailsWrapper>
    {
        public ServiceDataCollectionViewModel()
        {
        }
    }
}
