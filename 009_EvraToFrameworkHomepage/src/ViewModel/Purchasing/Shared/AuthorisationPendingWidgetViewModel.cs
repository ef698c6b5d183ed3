/*
 * Shows the orders awaiting authorisation for the current user's role as a list of preview rows,
 * and lets the user open one of them in purchasing. The constructor starts the base class's
 * parameterless Refresh without awaiting it. The overridden Refresh(token) fetches the orders and
 * swaps in a fresh list. NavigateOrderCommand passes a row's order number and accounting company
 * id to the purchasing navigation service, and Cleanup drops the command and empties the list.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using AcctSource = EvraTo.DataServices.Shared.Enumerations.Accounts;
using PurchasingSource = EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared
{
    public class AuthorisationPendingWidgetViewModel : BaseWidgetViewModel
    {
        #region Fields

        private List<OrderPreviewViewModel> _authorisationPendingOrderList;
        #endregion

        #region Properties

        public List<OrderPreviewViewModel> AuthorisationPendingOrderList
        {
            get => _authorisationPendingOrderList;
            set => Set(() => AuthorisationPendingOrderList, ref _authorisationPendingOrderList, value);
        }

        #endregion

        #region Constructor

        public AuthorisationPendingWidgetViewModel() : base("1DDEBA80-2F02-4399-AF94-C968FA1D1735", "Authorisation Pending")
        {
            // The task is discarded, so the constructor returns before any orders arrive, and
            // exceptions from the load are not observed here.
            var task = Refresh();
        }
        #endregion

        #region Overriden BaseWidgetViewModel

        protected override async Task Refresh(CancellationToken token)
        {
            var result = await VMService.DataService.PurchasingDataserviceAPI.GetAuthorisePendingOrderByRole(token);
            // A new list is assigned rather than the old one being filled, because a plain List
            // raises no change events; going through the setter is what notifies bindings. Each
            // row shares this widget's NavigationContext.
            AuthorisationPendingOrderList = new List<OrderPreviewViewModel>(result.Select(x => new OrderPreviewViewModel(x, NavigationContext)));

        }
        #endregion

        #region Commands

        private RelayCommand<OrderPreviewViewModel> _navigateOrderCommand;
        public RelayCommand<OrderPreviewViewModel> NavigateOrderCommand
        {
            get
            {
                // Built on first access and cached; Cleanup nulls the field, so a later access
                // builds a new command.
                return _navigateOrderCommand ??  (_navigateOrderCommand = new RelayCommand<OrderPreviewViewModel>(NavigateOrder));
            }
        }
        private void NavigateOrder(OrderPreviewViewModel selectedTrackedOrder)
        {
            // A null row, or one missing either the order number or the accounting company id, is
            // ignored, so navigation only happens with both keys present.
            if (selectedTrackedOrder != null && !string.IsNullOrEmpty(selectedTrackedOrder.OrderNumber) && !string.IsNullOrEmpty(selectedTrackedOrder.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedTrackedOrder.OrderNumber
                    , selectedTrackedOrder.AccountingCompanyId);
            }
        }

        #endregion
        public override void Cleanup()
        {
            _navigateOrderCommand = null;   
            if (AuthorisationPendingOrderList != null)
            {
                // The list is emptied before the property is nulled, so any other holder of the
                // same instance also sees it empty.
                AuthorisationPendingOrderList.Clear();
                AuthorisationPendingOrderList = null;
            }

            base.Cleanup();
        }
    }
}
