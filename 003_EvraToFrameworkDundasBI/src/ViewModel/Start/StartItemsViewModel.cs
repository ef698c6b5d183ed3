/*
 * Side list titled Dundas BI whose entries are VesselPreviewViewModel items. The base class
 * handles the list behaviour, and the GetItems override supplies the page contents.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.DundasBI.ViewModel;

namespace EvraTo.Framework.DundasBI.ViewModel.Start
{
    public class StartItemsViewModel : SideListViewModel<VesselPreviewViewModel>
    {
        #region Construction

        public StartItemsViewModel(INavigationContext navigationContext) : base(navigationContext, "Dundas BI")
        {

        }
        /// <summary>
        /// Ignores the request, parameter and token and returns an empty result on every call, so
        /// the list never has entries.
        /// </summary>
        protected override async Task<ScrollResult<List<VesselPreviewViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            return ScrollResult<List<VesselPreviewViewModel>>.EmptyResult();
        }
        #endregion

    }
}
