/*
 * A vessel lookup control built on BaseLookupViewModel. The constructor switches lookup on.
 * GetItems answers the base class's paged requests, receiving a page request, the search text and
 * a cancellation token. Lookup defers to the base implementation. SearchText is a bindable
 * property raising change notification through Set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.CloneRenewBudget
{
    public class VesselDetailLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<CreateBudgetVesselDetailsViewModel>>
    {
        #region Fields
        private string _searchText;

        #endregion

        #region Properties


        public string SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }

        #endregion

        #region Constructors
        public VesselDetailLookupControlViewModel(INavigationContext context,
            Action<BaseScrollItem<CreateBudgetVesselDetailsViewModel>> selectionAction)
        {
            // Makes the lookup available as soon as the control is created.
            AllowLookup = true;
        }

        #endregion

        #region Methods
        protected override async Task<ScrollResult<List<BaseScrollItem<CreateBudgetVesselDetailsViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            var search = new VesselSearchItem();
            // Trim throws NullReferenceException on a null searchText, so callers must pass a
            // string, even an empty one.
            search.VesName = searchText.Trim();
           
            return ScrollResult<List<BaseScrollItem<CreateBudgetVesselDetailsViewModel>>>.EmptyResult();
        }

        protected override void Lookup()
        {
            if (CanLookup())
            {
 
            }
            // The base Lookup runs whether or not CanLookup returns true.
            base.Lookup();
        }

        private void SelectedItemChanged(BaseScrollItem<CreateBudgetVesselDetailsViewModel> selectedVessel)
        {
            if (selectedVessel != null)
            {
                
            }
        }
        #endregion

    }
}
