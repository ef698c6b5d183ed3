/*
 * A view-model for a goods receipt against a purchase order. It holds the bindable receipt state:
 * vessel and order headers, part rows, ratings, attachments, port and service details. It offers a
 * command to open the vessel and saves the receipt through the purchasing data service. After a
 * save that returns a response, it sends an entity-changed message for the order preview so that
 * other views showing that order can react. Cleanup releases the child view-models and
 * collections, and only the vessel header setter re-queries command availability.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
 /// <summary>
 /// Extends the base goods-receipt view-model with the extra state the receipt screens bind to,
 /// plus the vessel navigation command and the save behaviour.
 /// </summary>
 public class GoodReceiptViewModelWrapper : GoodReceiptViewModel
 {
  #region Private members
  private bool _trackSerialNumber;
  private string _comments;
  private List<ComponentHierarchyResponseViewModel> _systemAreaHierarchyList;
  private VesselPreviewViewModel _vesselHeaderDetail;
  private OrderPreviewViewModel _orderHeaderDetail;
  #endregion Private members

  #region Public members

  public bool TrackSerialNumber
  {
   get { return _trackSerialNumber; }
   set { Set(() => TrackSerialNumber, ref _trackSerialNumber, value); }
  }

  public string Comments
  {
   get { return _comments; }
   set { Set(() => Comments, ref _comments, value); }
  }

  public List<ComponentHierarchyResponseViewModel> SystemAreaHierarchyList
  {
   get { return _systemAreaHierarchyList; }
   set { Set(() => SystemAreaHierarchyList, ref _systemAreaHierarchyList, value); }
  }

  public VesselPreviewViewModel VesselHeaderDetail
  {
   get { return _vesselHeaderDetail; }
   set
   {
    // Commands are re-queried only when Set reports that the value changed, so assigning the same
    // header again raises nothing.
    if (Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value))
    {
     RaiseCommandChanges();
    }
   }
  }

  public OrderPreviewViewModel OrderHeaderDetail
  {
   get { return _orderHeaderDetail; }
   set { Set(() => OrderHeaderDetail, ref _orderHeaderDetail, value); }
  }

  private ComponentSearchResponse _componentDetails;
  private string _vesselId;
  private string _vesselName;
  private string _componentName;
  private PurchaseOrderType _orderType;
  private ReceiptOfOrdSupportingDocumentsListViewModel _attachmentsList;
  private bool _isForSave;
  private SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> _partList;
  private int _packingQualityRatings;
  private int _documentationRatings;
  private bool _isWizardStepBack;
  private DateTime? _requestedDate;
  private string _receiptNotes;
  private SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> _ratingList;
  private string _orderId;
  private DateTime? _lastReceivedDate;
  private string _lastReceivedPort;
  private VesselServiceRequest _serviceDetails;
  private bool? _orderCertificateRequired;
  private PortLookupWrapper _selectedPort;
  private bool _showWHDetails;

  public ComponentSearchResponse ComponentDetails
  {
   get { return _componentDetails; }
   set { Set(() => ComponentDetails, ref _componentDetails, value); }
  }

  public string VesselId
  {
   get { return _vesselId; }
   set { Set(() => VesselId, ref _vesselId, value); }
  }

  public string VesselName
  {
   get { return _vesselName; }
   set { Set(() => VesselName, ref _vesselName, value); }
  }

  public string ComponentName
  {
   get { return _componentName; }
   set { Set(() => ComponentName, ref _componentName, value); }
  }

  public PurchaseOrderType OrderType
  {
   get { return _orderType; }
   set { Set(() => OrderType, ref _orderType, value); }
  }

  public ReceiptOfOrdSupportingDocumentsListViewModel AttachmentsList
  {
   get { return _attachmentsList; }
   set { Set(() => AttachmentsList, ref _attachmentsList, value); }
  }

  public bool IsForSave
  {
   get { return _isForSave; }
   set { Set(() => IsForSave, ref _isForSave, value); }
  }

  public SpecialisedObservableCollection<GoodReceiptDetailResponseViewModelWrapper> PartList
  {
   get { return _partList; }
   set { Set(() => PartList, ref _partList, value); }
  }

  public int PackingQualityRatings
  {
   get { return _packingQualityRatings; }
   set { Set(() => PackingQualityRatings, ref _packingQualityRatings, value); }
  }

  public int DocumentationRatings
  {
   get { return _documentationRatings; }
   set { Set(() => DocumentationRatings, ref _documentationRatings, value); }
  }

  public bool IsWizardStepBack
  {
   get { return _isWizardStepBack; }
   set { Set(() => IsWizardStepBack, ref _isWizardStepBack, value); }
  }

  public DateTime? RequestedDate
  {
   get { return _requestedDate; }
   set { Set(() => RequestedDate, ref _requestedDate, value); }
  }

  public string ReceiptNotes
  {
   get { return _receiptNotes; }
   set { Set(() => ReceiptNotes, ref _receiptNotes, value); }
  }

  public SpecialisedObservableCollection<GoodReceiptsFeedbackViewModelWrapper> RatingList
  {
   get { return _ratingList; }
   set { Set(() => RatingList, ref _ratingList, value); }
  }

  public string OrderId
  {
   get { return _orderId; }
   set { Set(() => OrderId, ref _orderId, value); }
  }

  public DateTime? LastReceivedDate
  {
   get { return _lastReceivedDate; }
   set { Set(() => LastReceivedDate, ref _lastReceivedDate, value); }
  }

  public string LastReceivedPort
  {
   get { return _lastReceivedPort; }
   set { Set(() => LastReceivedPort, ref _lastReceivedPort, value); }
  }

  public VesselServiceRequest ServiceDetails
  {
   get { return _serviceDetails; }
   set { Set(() => ServiceDetails, ref _serviceDetails, value); }
  }

  public bool? OrderCertificateRequired
  {
   get { return _orderCertificateRequired; }
   set { Set(() => OrderCertificateRequired, ref _orderCertificateRequired, value); }
  }

  /// <summary>
  /// Computed from OrderType on every read and has no backing field of its own.
  /// </summary>
  public bool IsService
  {
   get { return OrderType == PurchaseOrderType.Service; }
  }
  public PortLookupWrapper SelectedPort
  {
   get { return _selectedPort; }
   set { Set(() => SelectedPort, ref _selectedPort, value); }
  }

  public bool ShowWHDetails
  {
   get { return _showWHDetails; }
   set { Set(() => ShowWHDetails, ref _showWHDetails, value); }
  }

  #endregion Public members

  /// <summary>
  /// Passes the entity, the navigation context and the dirty-tracking flag straight to the base,
  /// with no setup of its own.
  /// </summary>
  public GoodReceiptViewModelWrapper(GoodReceipt entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, isStartMarkingDirty)
  {
  }

  /// <summary>
  /// Parameterless constructor for design-time use, built on a design navigation context.
  /// </summary>
  public GoodReceiptViewModelWrapper() : base(NavigationContext.DesignContext())
  {

  }
  #region Navigate Vessel
  private RelayCommand _navigateVesselCommand;
  public RelayCommand NavigateVesselCommand
  {
   get
   {
    // Created on first read and cached; after Cleanup nulls the field, the next read builds a new
    // command.
    return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel));
   }
  }
  #endregion
  /// <summary>
  /// The command is built without a can-execute predicate, so this method checks the vessel id
  /// itself and does nothing when it is blank.
  /// </summary>
  private void NavigateVessel()
  {
   if (CanNavigateVessel())
   {
    VMService.ModuleNavigationService.Vessel.VesselNavigationListingItem(_vesselId);
   }
  }
  private bool CanNavigateVessel()
  {
   // Null, empty and whitespace-only ids all block navigation.
   return !string.IsNullOrWhiteSpace(_vesselId);
  }
  /// <summary>
  /// Wraps the entity in a request that asks the service to refetch the receipt after saving, and
  /// returns the service's response.
  /// </summary>
  protected async override Task<UpdateResponse<GoodReceipt>> ExecuteSave(GoodReceipt entity, CancellationToken token)
  {
   // If the save is cancelled, the exception is swallowed and the result stays null, so the method
   // returns null and no message is sent; other exceptions propagate.
   UpdateResponse<GoodReceipt> result = null;
   try
   {
    GoodReceiptRequest request = new GoodReceiptRequest()
    {
     Item = entity,
     RefetchAfterSave = true
    };

    result = await VMService.DataService.PurchasingDataserviceAPI.SaveReceiptOfOrder(request, token);
   }
   catch (OperationCanceledException)
   {

   }

   // The change message goes out only when the service returned a response.
   if (result != null)
   {
    // The preview carries only the company id and order number, which identify the order, and it
    // is marked Updated; the sender id is the navigation context's ID, or an empty string when
    // there is no context.
    Messenger.Default.Send(new EntityChangedMessage<OrderPreview>(
     new OrderPreview()
     {
      AccountingCompanyId = entity.CoyId,
      OrderNumber = entity.OrderNo
     }
     , ChangeTypes.Updated
     , NavigationContext != null ? NavigationContext.ID : string.Empty));
   }
   return result;
  }

  /// <summary>
  /// Reading NavigateVesselCommand creates it if needed, so its availability is re-queried before
  /// the base commands.
  /// </summary>
  protected override void RaiseCommandChanges()
  {
   if (NavigateVesselCommand != null)
   {
    NavigateVesselCommand.RaiseCanExecuteChanged();
   }
   base.RaiseCommandChanges();
  }

  /// <summary>
  /// The same fixed text is returned whatever the entity holds.
  /// </summary>
  protected override string GetSuccessSaveMessage(GoodReceipt entity)
  {
   return "Receipt of order added successfully.";
  }

  #region Memory Management
  /// <summary>
  /// Child view-models and collections are cleaned before their references are dropped. The fields
  /// are cleared directly, bypassing the setters, so no property-change notifications fire. The
  /// base cleanup runs last.
  /// </summary>
  public override void Cleanup()
  {
   if (_systemAreaHierarchyList != null)
   {
    _systemAreaHierarchyList.Clear();
    _systemAreaHierarchyList = null;
   }

   if (_vesselHeaderDetail != null)
   {
    _vesselHeaderDetail.Cleanup();
    _vesselHeaderDetail = null;
   }
   if (_orderHeaderDetail != null)
   {
    _orderHeaderDetail.Cleanup();
    _orderHeaderDetail = null;
   }

   // The component search response and the service request are only dereferenced, not cleaned.
   if (_componentDetails != null)
   {
    _componentDetails = null;
   }

   if (_partList != null)
   {
    _partList.Cleanup();
    _partList = null;
   }

   if (_attachmentsList != null)
   {
    _attachmentsList.Cleanup();
    _attachmentsList = null;
   }

   if (_ratingList != null)
   {
    _ratingList.Cleanup();
    _ratingList = null;
   }

   if (_serviceDetails != null)
   {
    _serviceDetails = null;
   }

   if (_selectedPort != null)
   {
    _selectedPort.Cleanup();
    _selectedPort = null;
   }

   // Dropping the cached command lets it be rebuilt if the property is read again.
   _navigateVesselCommand = null;
   base.Cleanup();
  }
  #endregion
 }
}
