/*
 * Turns a list of cargo details into an editable collection of cargo-detail view models, each
 * built in overview mode with the shared navigation context. The constructor keeps the given list
 * and then calls Refresh.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview.SubViewModels.CargoOperations
{
    public class CargoDetailCollection : BaseEditableCollection<CargoDetailViewModel>
    {
        private List<CargoDetail> _cargoDetail;

        public CargoDetailCollection(INavigationContext navigationContext, List<CargoDetail> cargoDetails)
            :base(navigationContext)
        {
            _cargoDetail = cargoDetails;
            Refresh();
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            // A null list adds no view models and leaves Items as it was.
            if(_cargoDetail != null)
            {
                _cargoDetail.ForEach(e =>
                {
                    CargoDetailViewModel viewModel = new CargoDetailViewModel(e,NavigationContext,isOverview:true);
                    Items.Add(viewModel);
                });
            }
        }
    }
}
