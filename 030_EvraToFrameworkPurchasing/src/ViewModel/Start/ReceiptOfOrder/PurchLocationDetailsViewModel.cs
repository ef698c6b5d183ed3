/*
 * Lets the user allocate a received spare part's quantity across storage locations. Refresh
 * receives the part row and subscribes to its property changes so that Save's availability is
 * re-queried. Save requires all received quantity to be allocated, drops empty locations, stamps
 * the part id on the rest and publishes the row under the AllocateLocation token before closing.
 * Cleanup unsubscribes from the row and cleans it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Linq;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
 public class PurchLocationDetailsViewModel : BaseNavigationViewModel
 {
  #region Members
  GoodReceiptDetailResponseViewModelWrapper _spareDetails;
  public GoodReceiptDetailResponseViewModelWrapper SpareDetails
  {
   get { return _spareDetails; }
   set
   {
    Set(() => SpareDetails, ref _spareDetails, value);
   }
  }
  #endregion
  #region Constructor
  /// <summary>
  /// The title and description are fixed strings; sample data is built only in design mode.
  /// </summary>
  public PurchLocationDetailsViewModel()
      : base("Location Details", "Location Details", null)
  {
   if (IsInDesignMode)
   {
    GoodReceiptDetailResponseViewModelWrapper p = new GoodReceiptDetailResponseViewModelWrapper(new GoodReceiptDetailResponse()
    {
     QuantityOrdered = 20,
     ReceivedDate = System.DateTime.Now,
     ReceivedPort = "Mumbai",
     ReceivedQty = 18,
     Unit = "Kilo",
     VivId = "GL00000045",
     Status = PurchaseOrderStatus.GoodReceiptCompleted,
     DamagedQuantity = 1,
     PartName = "Screw Driver",
     PartsUsedQuantity = 2
    }, new SpareLocationEditableCollection(), NavigationContext.DesignContext(), false);
    // Totals are set after construction on the wrapper rather than in the response.
    p.TotalReceivedQty = 30;
    p.PendingAllocation = 6;
    p.TotalQty = 24;
    SpareDetails = p;
   }
  }
  #endregion
  #region SaveCommand
  private RelayCommand _saveCommand;
  /// <summary>
  /// Gets the SaveCommand.
  /// </summary>
  public RelayCommand SaveCommand
  {
   get
   {
    return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
   }
  }
  /// <summary>
  /// Any property change on the part row re-queries whether Save is available.
  /// </summary>
  private void Localparts_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventAgrs)
  {
   RaiseCommandChanges();
  }
  private bool CanSave()
  {
   // Save needs a part row, a location list and at least one dirty location; with all locations
   // unchanged, it stays disabled.
   return SpareDetails != null && SpareDetails.LocationList != null && SpareDetails.LocationList.Any(x => x.IsDirty);
  }
  private void Save()
  {
   // PendingAllocation must be exactly zero; for example, with 6 still pending, the user gets an
   // alert and nothing is sent.
   if (SpareDetails.PendingAllocation == 0)
   {
    // Locations that received nothing are removed so that only real allocations are published.
    SpareDetails.LocationList.RemoveRange(SpareDetails.LocationList.Where(x => x.TotalReceivedQuantity == 0));
    // ToList takes a snapshot so each remaining location can be stamped with the part's id.
    SpareDetails.LocationList.ToList().ForEach(x => x.VivId = SpareDetails.VivId);
    // Subscribers registered for this part type and the AllocateLocation token receive the updated
    // row; the view then closes.
    Messenger.Default.Send(SpareDetails, Constant.AllocateLocation);
    CloseAfterSave();
   }
   else
   {
    VMService.DialogService.Alert("All received quantity should be allocated.");
   }
  }
  #endregion
  /// <summary>
  /// A null parameter keeps the current row. Each non-null call subscribes a handler to the new
  /// row.
  /// </summary>
  protected override void Refresh(object parameter)
  {
   if (parameter != null)
   {
    SpareDetails = parameter as GoodReceiptDetailResponseViewModelWrapper;
    SpareDetails.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Localparts_PropertyChanged);
   }
  }
  public override void RaiseCommandChanges()
  {
   if (SaveCommand != null)
   {
    SaveCommand.RaiseCanExecuteChanged();
   }
  }
  #region Memory Management
  public override void Cleanup()
  {
   if (SpareDetails != null)
   {
    // Removing works with a fresh delegate because delegates with the same target and method
    // compare equal.
    SpareDetails.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(Localparts_PropertyChanged);
    _spareDetails.Cleanup();
    _spareDetails = null;
   }
   _saveCommand = null;
   base.Cleanup();
  }
  #endregion
 }
}
