/*
 * Lists the components linked to one vessel part. RefreshAsync swaps in an empty collection. When
 * the parameter dictionary carries a vesselPartId string, it awaits the component lookup on the
 * data service with a newly created cancellation token and marks the view busy while the lookup
 * runs. Results are added unchanged, and Cleanup releases the collection.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.VesselOwnerPartSearch
{
  public class SparePartComponentViewModel : BaseNavigationViewModel
  {
    private SpecialisedObservableCollection<ComponentDetailsToRemainingPartsResponse> _componentIdNames;

    public SpecialisedObservableCollection<ComponentDetailsToRemainingPartsResponse> ComponentIdNames
    {
      get => this._componentIdNames;
      set => this.Set<SpecialisedObservableCollection<ComponentDetailsToRemainingPartsResponse>>((Expression<Func<SpecialisedObservableCollection<ComponentDetailsToRemainingPartsResponse>>>) (() => this.ComponentIdNames), ref this._componentIdNames, value, false);
    }

    public SparePartComponentViewModel()
      : base("Spare Part Components", "Components for the Spart Part", (BaseIconViewModel) null)
    {
    }

    /// <summary>
    /// This method awaits the lookup itself, so its task completes only after the list is filled or
    /// the call ends.
    /// </summary>
    public override async Task RefreshAsync(object parameter)
    {
      this.ComponentIdNames = new SpecialisedObservableCollection<ComponentDetailsToRemainingPartsResponse>();
      if (parameter is Dictionary<string, object> dictionary)
      {
        // The indexer throws when the key is missing; a value that is not a string skips the
        // lookup and leaves the list empty.
        string vesselPartId = dictionary["vesselPartId"] as string;
        if (vesselPartId != null)
        {
          // This stays null on cancellation, so a cancelled lookup adds nothing.
          List<ComponentDetailsToRemainingPartsResponse> result = (List<ComponentDetailsToRemainingPartsResponse>) null;
          this.AddIsBusy();
          this.ReleaseCurrentCancelationToken();
          CancellationToken token = this.CreateCurrentCancelationToken();
          try
          {
            result = await this.VMService.DataService.SSVesselPurchasingAPI.GetComponentsByInventory(vesselPartId, token);
          }
          catch (OperationCanceledException)
          {
          }
          finally
          {
            // The finally block balances AddIsBusy even when the call fails or is cancelled.
            this.RemoveIsBusy();
          }
          // The identity Select adds each returned item as it is, without wrapping it in a row
          // view model.
          if (result != null)
            this.ComponentIdNames.AddRange(result.Select<ComponentDetailsToRemainingPartsResponse, ComponentDetailsToRemainingPartsResponse>((Func<ComponentDetailsToRemainingPartsResponse, ComponentDetailsToRemainingPartsResponse>) (x => x)));
        }
      }
    }

    public override void Cleanup()
    {
      if (this._componentIdNames != null)
      {
        this._componentIdNames.Cleanup();
        this._componentIdNames = (SpecialisedObservableCollection<ComponentDetailsToRemainingPartsResponse>) null;
      }
      base.Cleanup();
    }
  }
}
