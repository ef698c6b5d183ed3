/*
 * Holds the notes step of the purchase order split wizard, which by default copies the parent
 * order's notes. The constructor switches the copy flag on, and that loads the notes from the data
 * service into the editable text. Edits to the text, and changes to the copy flag after
 * construction, mark the step dirty. Next writes the text into the first split order of the shared
 * request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SplitOrder
{
    public class SplitOrderNotesViewModel : WizardStepViewModel<PurchaseOrderSplitRequestViewModel>
    {
        private string _orderNotes = null;
        private bool _isCopyNote = false;
        public string OrderNotes
        {
            get => _orderNotes;
            set
            {
                if (Set(() => OrderNotes, ref _orderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }
        public bool IsCopyNote
        {
            get => _isCopyNote;
            set
            {
                // The constructor's change happens while _isInitializeLoad is false, so it loads
                // notes without marking the step dirty. CopyOrderNotes then sets the flag, so
                // later toggles do mark it. Turning the flag off leaves the current text in place.
                if (Set(() => IsCopyNote, ref _isCopyNote, value))
                {
                    if(_isInitializeLoad) 
                    { 
                        AddIsDirty(); 
                    }
                    CopyOrderNotes();
                }
            }
        }
        private bool _isInitializeLoad = false;
        public SplitOrderNotesViewModel(INavigationContext context, Action raiseCommandChangesAction,
            PurchaseOrderSplitRequestViewModel splitOrderRequest, int stepNumber)
            : base(context, "Notes", raiseCommandChangesAction, splitOrderRequest, stepNumber)
        {
            IsCopyNote = true;

          
            
        }

        public SplitOrderNotesViewModel()
            : base(NavigationContext.DesignContext(), "Notes", null, null, 2)
        {
            if (IsInDesignMode)
            {
                var loadtask = GetPurchaseOrderNotesAsync(new OrderPreviewViewModel(new EvraTo.DataServices.Shared.Contracts.Purchasing.OrderPreview() { AccountingCompanyId = "101", OrderNumber = "1" }, NavigationContext));
            }
        }
        private void CopyOrderNotes()
        {
            if (!_isInitializeLoad)
            {
                _isInitializeLoad = true;
            }
            if (IsCopyNote && SharedData != null)
            {

                var loadtask = GetPurchaseOrderNotesAsync(SharedData.ParentOrder);
            }
        }
        /// <summary>
        /// Writes the backing field directly so that loaded notes don't mark the step dirty, then
        /// raises the change itself. Blank parent notes leave the text unchanged. Every exception,
        /// including cancellation, is swallowed, so RemoveIsBusy always balances AddIsBusy.
        /// </summary>
        private async Task GetPurchaseOrderNotesAsync(OrderPreviewViewModel orderDetails)
        {
            if (orderDetails != null)
            {

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                EvraTo.Framework.Common.Model.Purchasing.PurchOrderDetails req = new EvraTo.Framework.Common.Model.Purchasing.PurchOrderDetails()
                {
                    CoyId = orderDetails.AccountingCompanyId,
                    OrdOrderNo = orderDetails.OrderNumber
                };
                try
                {
                    var purchaseOrder = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderDetails(req, cancelToken);

                    // Each run of four ¶ characters becomes four spaces, which keeps the length
                    // the same. The text is then cut to its first 6000 characters, so a
                    // 6500-character note keeps characters 0 to 5999.
                    if (purchaseOrder != null && !string.IsNullOrWhiteSpace(purchaseOrder.OrdNotes))
                    {
                        //Max allowed limit
                        _orderNotes = purchaseOrder.OrdNotes.Length > 6000 ? purchaseOrder.OrdNotes.Replace("¶¶¶¶", "    ").Substring(0, 6000) : purchaseOrder.OrdNotes.Replace("¶¶¶¶", "    ");
                    }

                    RaisePropertyChanged(() => OrderNotes);
                }
                catch (OperationCanceledException ex)
                {

                }
                catch (Exception)
                {
                    // Loading the parent notes failed; the current notes stay as they are.
                }


                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Writes to index 0, which relies on Validate having confirmed that at least one split
        /// order exists.
        /// </summary>
        public override void GoNext()
        {
            //Actions to be procesed on click of Next event.
            SharedData.Entity.SplitPurchaseOrders[0].OrderNotes = OrderNotes;

        }

        public override bool Validate()
        {
            //Validation to be done on click of next event.
            return SharedData != null && SharedData.Entity!=null && SharedData.Entity.SplitPurchaseOrders!=null && SharedData.Entity.SplitPurchaseOrders.Any();
        }
    }
}
