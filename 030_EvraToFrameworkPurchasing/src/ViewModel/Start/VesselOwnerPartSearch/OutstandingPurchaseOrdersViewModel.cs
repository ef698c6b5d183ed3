/*
 * Shows the outstanding purchase orders for one vessel part and lets the user open one of them.
 * RefreshAsync replaces the list with an empty collection. When the parameter carries a
 * vesselPartId string, it then starts a fetch that fills the list with row view models once the
 * data service answers. ViewOrderCommand hands the chosen row's order number and company id to
 * purchasing navigation.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.VesselOwnerPartSearch
{
  public class OutstandingPurchaseOrdersViewModel : BaseNavigationViewModel
  {
    private SpecialisedObservableCollection<OwnerPurchaseOrderViewModel> _outstandingPurchaseOrders;
    private RelayCommand<OwnerPurchaseOrderViewModel> _viewOrderCommand;

    public SpecialisedObservableCollection<OwnerPurchaseOrderViewModel> OutstandingPurchaseOrders
    {
      get => this._outstandingPurchaseOrders;
      set => this.Set<SpecialisedObservableCollection<OwnerPurchaseOrderViewModel>>((Expression<Func<SpecialisedObservableCollection<OwnerPurchaseOrderViewModel>>>) (() => this.OutstandingPurchaseOrders), ref this._outstandingPurchaseOrders, value, false);
    }

    /// <summary>
    /// The command is built on first read and reused after that; Cleanup drops it, so a later read
    /// builds a new one.
    /// </summary>
    public RelayCommand<OwnerPurchaseOrderViewModel> ViewOrderCommand => this._viewOrderCommand ?? (this._viewOrderCommand = new RelayCommand<OwnerPurchaseOrderViewModel>(new Action<OwnerPurchaseOrderViewModel>(ViewOrder)));

    public OutstandingPurchaseOrdersViewModel()
      : base("Outstanding Purchase Orders", "Outstanding Purchase Orders", (BaseIconViewModel) null)
    {
    }

    public override Task RefreshAsync(object parameter)
    {
      // Each refresh gets a fresh collection so rows from an earlier part never mix with new ones,
      // and the Set call notifies bindings of the swap.
      this.OutstandingPurchaseOrders = new SpecialisedObservableCollection<OwnerPurchaseOrderViewModel>();
      if (parameter is Dictionary<string, object> dictionary)
      {
        // The dictionary indexer throws if the key is absent, so callers must supply vesselPartId;
        // a value that is not a string becomes null and skips the fetch.
        string vesselPartId = dictionary["vesselPartId"] as string;
        if (vesselPartId != null)
          this.GetOutstandingPurchaseOrders(vesselPartId);
      }
      
      // The fetch is async void and is not awaited, so the returned task can complete before any
      // orders arrive.
      return base.RefreshAsync(parameter);
    }

    private void ViewOrder(OwnerPurchaseOrderViewModel selectedItem)
    {
      // Rows lacking a company id or order number cannot be navigated to, so the command does
      // nothing for them.
      if (selectedItem == null || string.IsNullOrWhiteSpace(selectedItem.CoyId) || string.IsNullOrWhiteSpace(selectedItem.OrderNumber))
        return;
      this.VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(selectedItem.OrderNumber, selectedItem.CoyId);
    }

    private async void GetOutstandingPurchaseOrders(string vesselPartId)
    {
      // This stays null if the call is cancelled, which leaves the list empty.
      List<PurchaseOrderSearchResponse> outstandingPurchaseOrders = (List<PurchaseOrderSearchResponse>) null;
      this.AddIsBusy();
      this.ReleaseCurrentCancelationToken();
      CancellationToken token = this.CreateCurrentCancelationToken();
      try
      {
        outstandingPurchaseOrders = await this.VMService.DataService.PurchasingDataserviceAPI.GetOutstandingPurchaseOrders(vesselPartId, token);
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        // This runs on success, cancellation or failure, so the busy mark added above is always
        // removed.
        this.RemoveIsBusy();
      }
      // Rows go into whichever collection the property holds when the call returns. A missing
      // OrderStatus shows as an empty string, otherwise as the value's ToString text.
      if (outstandingPurchaseOrders != null)
        this.OutstandingPurchaseOrders.AddRange(outstandingPurchaseOrders.Select(x => new OwnerPurchaseOrderViewModel()
        {
          CoyId = x.CoyId,
          OrderNumber = x.OrderNumber,
          OrderStatus = !x.OrderStatus.HasValue ? string.Empty : x.OrderStatus.Value.ToString(),
          ExpectedDate = x.ExpectedDate
        }));
       
    }

    public override void Cleanup()
    {
      // The collection and command are cleaned up and released before the base cleanup; the next
      // refresh or command read rebuilds them.
      if (this._outstandingPurchaseOrders != null)
      {
        this._outstandingPurchaseOrders.Cleanup();
        this._outstandingPurchaseOrders = (SpecialisedObservableCollection<OwnerPurchaseOrderViewModel>) null;
      }
      if (this._viewOrderCommand != null)
        this._viewOrderCommand = (RelayCommand<OwnerPurchaseOrderViewModel>) null;
      base.Cleanup();
    }
  }
}
