/*
 * Editable collection of vessel default stop view models tied to a navigation context. It contains
 * no load logic of its own, and its RefreshItems override returns null instead of a task.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class CrewListOptimiserLocationDetailsCollectionViewModel:BaseEditableCollection<VesselDefaultStopDetailViewModel>
    {
        public CrewListOptimiserLocationDetailsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }
        public override Task RefreshItems(System.Threading.CancellationToken token)
        {
            return null;
        }
    }
}
