/*
 * Carries a user's response to an order status confirmation: the status, an optional authorisation
 * comment and the requisition-authorisation flags. Its Confirm command passes the object back to a
 * callback supplied by whoever created it. A comment is required only when CanAddComment is set,
 * and it is checked only when the status is Rejected.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
  public class OrderConfirmationResponse : BaseViewModel
  {
    /// <summary>
    /// Callback given to the constructor; Confirm invokes it, and Cleanup clears it.
    /// </summary>
    private Action<OrderConfirmationResponse> orderConfirmation;

    #region Properties

    private string _statusName;
    public string StatusName
    {
      get { return _statusName; }
      set { Set(() => StatusName, ref _statusName, value); }
    }
    private string _statusDescription;
    public string StatusDescription
    {
      get { return _statusDescription; }
      set { Set(() => StatusDescription, ref _statusDescription, value); }
    }
    private PurchaseOrderStatus _orderStatus;
    public PurchaseOrderStatus OrderStatus
    {
      get { return _orderStatus; }
      set { Set(() => OrderStatus, ref _orderStatus, value); }
    }
    private string _authorisationComment;
    public string AuthorisationComment 
    { 
      get { return _authorisationComment; }
      set
      {
        // Marks the view-model dirty only when the value actually changed.
        if(Set(() => AuthorisationComment, ref _authorisationComment, value))
        {
          AddIsDirty();
        }
      }
    }

    private bool _canAddComment;
    public bool CanAddComment
    {
      get { return _canAddComment; }
      set
      {
        if (Set(() => CanAddComment, ref _canAddComment, value))
        {
          AddIsDirty();
        }
      }
    }

    private bool _isAuthoriseRequisition;
    public bool IsAuthoriseRequisition
    {
      get { return _isAuthoriseRequisition; }
      set { Set(() => IsAuthoriseRequisition, ref _isAuthoriseRequisition, value); }
    }

    private bool _hasAuthoriseRequisitionAccess;
    public bool HasAuthoriseRequisitionAccess
    {
      get { return _hasAuthoriseRequisitionAccess; }
      set { Set(() => HasAuthoriseRequisitionAccess, ref _hasAuthoriseRequisitionAccess, value); }
    }
    #endregion

    #region Dependency Constructor
    /// <summary>
    /// Stores the callback and registers the comment rule before anything can call Confirm.
    /// </summary>
    public OrderConfirmationResponse(INavigationContext navigationContext, Action<OrderConfirmationResponse> SendConfirmedType)
      : base(navigationContext)
    {
      orderConfirmation = SendConfirmedType;
      // An empty string means valid. For example, CanAddComment true with a comment of "  " yields
      // the error, while CanAddComment false accepts any comment.
      AddPropertyValidation(() => AuthorisationComment, () =>
      {
        if (CanAddComment && string.IsNullOrWhiteSpace(AuthorisationComment))
        {
          return  "Please enter comments and reason for adjustment.";
        }
        
        return string.Empty;
      });
      RaiseCommandChange();
    }

    /// <summary>
    /// Design-time constructor, without a callback or validation rule.
    /// </summary>
    public OrderConfirmationResponse() : base(NavigationContext.DesignContext())
    {
      if (IsInDesignMode)
      {
      }
    }

    #endregion
    #region ConfirmCommand
    private RelayCommand _confirmCommand;

    /// <summary>
    /// Gets the ConfirmCommand.
    /// </summary>
    public RelayCommand ConfirmCommand
    {
      get
      {
        // Built lazily, with CanConfirm as its availability predicate.
        return _confirmCommand ?? (_confirmCommand = new RelayCommand(Confirm, CanConfirm));
      }
    }
    #endregion
    //Common Members
    private void RaiseCommandChange()
    {
      if (_confirmCommand != null)
      {
        _confirmCommand.RaiseCanExecuteChanged();
      }
    }

    /// <summary>
    /// Access matters only for requisition authorisation. IsAuthoriseRequisition false always
    /// allows confirming; true allows it only when HasAuthoriseRequisitionAccess is true.
    /// </summary>
    private bool CanConfirm()
    {
      bool p = true;
      if (IsAuthoriseRequisition)
      {
        p = HasAuthoriseRequisitionAccess;
      }
      return p;
    }
    /// <summary>
    /// Validation runs only for a Rejected status with commenting enabled, so other statuses skip
    /// the comment rule. The callback is skipped on failed validation or when no callback is set.
    /// </summary>
    private void Confirm()
    {
      bool valid = true;
      if (OrderStatus == PurchaseOrderStatus.Rejected && CanAddComment)
      {
        valid = Validate();
      }
      if(valid && orderConfirmation != null)
      {
        orderConfirmation(this);
      }
    }

    #region Memory Management
    // We should explicitly write this method to prevent memory leaks in the application
    public override void Cleanup()
    {
      // Clearing the callback releases the creator's reference held by this object.
      _confirmCommand = null;
      orderConfirmation = null;
      base.Cleanup();
    }
    #endregion
  }
}
