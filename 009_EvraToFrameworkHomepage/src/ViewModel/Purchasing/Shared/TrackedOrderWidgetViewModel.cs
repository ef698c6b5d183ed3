/*
 * Shows the current user's tracked purchase orders and opens one in the purchasing module on
 * request. The constructor starts a load through the base Refresh without awaiting it. The
 * override fetches the orders, wraps each one in a view model with the navigation context and
 * replaces TrackedOrderList. NavigateOrder passes an order's number and accounting company to the
 * purchasing navigation service, and Cleanup disposes the list and drops the command.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Shared
{
    public class TrackedOrderWidgetViewModel : BaseWidgetViewModel
    {
        #region Fields

        private SpecialisedObservableCollection<TrackedOrderDetailsResponseViewModel> _trackedOrderList;
        private RelayCommand<TrackedOrderDetailsResponseViewModel> _navigateOrderCommand;
      
        #endregion

        #region Properties

        public SpecialisedObservableCollection<TrackedOrderDetailsResponseViewModel> TrackedOrderList
        {
            get { return _trackedOrderList; }
            set
            {
                Set(() => TrackedOrderList, ref _trackedOrderList, value);
            }
        }
      
        public RelayCommand<TrackedOrderDetailsResponseViewModel> NavigateOrderCommand
        {
            get
            {
                return _navigateOrderCommand ?? (_navigateOrderCommand =
                           new RelayCommand<TrackedOrderDetailsResponseViewModel>(NavigateOrder));
            }
        }
        #endregion

        public TrackedOrderWidgetViewModel() : base("6DF541F2-FF70-4632-A780-B70417D4A5B8", "Tracked Orders")
        {
#pragma warning disable 4014
            Refresh();
#pragma warning restore 4014
        }

        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            // Starts as an empty list, so a cancelled request still replaces TrackedOrderList with
            // an empty collection.
            List<TrackedOrderDetailsResponse> result = new List<TrackedOrderDetailsResponse>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.GetTrackedOrderByUser(token);
            }
            catch (OperationCanceledException)
            {
                
            }

            finally
            {
                // Placed in finally so that busy state is released whether the call completes, is
                // cancelled or throws.
                RemoveIsBusy();
            }

            TrackedOrderList =
                new SpecialisedObservableCollection<TrackedOrderDetailsResponseViewModel>(
                    result.Select(x => new TrackedOrderDetailsResponseViewModel(x, NavigationContext)));

         
        }
        

        private void NavigateOrder(TrackedOrderDetailsResponseViewModel selectedTrackedOrder)
        {
            // Navigation needs both an order number and an accounting company Id. A null
            // selection, or either value empty, does nothing.
            if (selectedTrackedOrder != null && !string.IsNullOrEmpty(selectedTrackedOrder.OrderNumber) &&
                !string.IsNullOrEmpty(selectedTrackedOrder.AccountingCompanyId))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(
                    selectedTrackedOrder.OrderNumber, selectedTrackedOrder.AccountingCompanyId);
            }
        }


        public override void Cleanup()
        {
            _navigateOrderCommand = null;
            if (TrackedOrderList != null)
            {
                TrackedOrderList.Cleanup();
                TrackedOrderList.Clear();
                TrackedOrderList = null;
            }
            base.Cleanup();
        }
    }
}
