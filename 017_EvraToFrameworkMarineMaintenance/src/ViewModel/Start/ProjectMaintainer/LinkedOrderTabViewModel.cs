/*
 * Holds one project's linked-order rows as a tab titled "Orders", passing the navigation context
 * and that title to the tab base class. The caller builds both the project id and the collection.
 * The tab keeps them and, on Cleanup, tears the collection down before the base cleanup runs.
 */
using EvraTo.Framework.Common.Model.Security;
using EvraTo.Framework.Common.Module.ViewModel.Marine.ProjectList;
using EvraTo.Framework.Common.Module.ViewModel.Security;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ProjectMaintainer
{
    public class LinkedOrderTabViewModel : Framework.Common.Module.Patterns.Tabs.TabItemViewModel
    {
        private string _projectId;

        private SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel> _linkedOrderDetailsList;
        public SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel> LinkedOrderDetailsList
        {
            get => _linkedOrderDetailsList;
            set => Set(() => LinkedOrderDetailsList, ref _linkedOrderDetailsList, value);
        }

        public LinkedOrderTabViewModel(INavigationContext context,string projectId ,SpecialisedObservableCollection<ProjectLinkedOrderDetailsViewModel> linkedOrderDetailsList) : base(context, "Orders", true)
        {
            _projectId = projectId;
            LinkedOrderDetailsList = linkedOrderDetailsList;
        }

        public override void Cleanup()
        {
            // The collection's own Cleanup runs first, then the reference is dropped, so a
            // repeated call finds null and skips this block.
            if (_linkedOrderDetailsList != null)
            {
                _linkedOrderDetailsList.Cleanup();
                _linkedOrderDetailsList = null;
            }

            _projectId = null;
            base.Cleanup();
        }
    }
}
