/*
 * Wizard step for the notes on the copied order. Turning IsCopyNote on starts an asynchronous
 * fetch of the source order's notes. The fetch uses the source company and order number that the
 * wizard stored in the shared request, and it writes the result into OrderNotes, where the user
 * can still edit it. GoNext copies whatever OrderNotes holds into the shared entity. Both setters
 * mark the step dirty only when the value actually changes.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.Purchasing.ViewModel.Start.MultiVesCopyOrder
{
    public class MultiVesCopyOrderNotesViewModel : WizardStepViewModel<CopyOrderRequestViewModel>
    {
        #region Members

        private bool _isCopyNote;
        private string _orderNotes;

        #endregion Members

        #region Properties

        public bool IsCopyNote
        {
            get { return _isCopyNote; }
            set
            {
                // Set returns true only on a real change, so assigning the same value neither
                // refetches the notes nor marks the step dirty.
                if (Set(() => IsCopyNote, ref _isCopyNote, value))
                {
                    // Only switching the flag on fetches notes; switching it off leaves the
                    // fetched text in OrderNotes.
                    OnCopyNoteChanged();

                    AddIsDirty();
                }
            }
        }

        public string OrderNotes
        {
            get
            {
                return _orderNotes;
            }
            set
            {
                if (Set(() => OrderNotes, ref _orderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }
        #endregion

        #region Constructors

        public MultiVesCopyOrderNotesViewModel(INavigationContext context, Action raiseCommandChangesAction
          , CopyOrderRequestViewModel copyOrderRequest, int stepNumber)
          : base(context, "Notes", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {
            // The field is already false, so Set returns false here: no fetch runs and the new
            // step does not start dirty.
            IsCopyNote = false;     
        }

        public MultiVesCopyOrderNotesViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Notes", null, null, 3)
        {
            if (IsInDesignMode)
            {
                OrderNotes = "Test copy notes";
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// The step is marked busy and gets a fresh cancellation token for the call. A cancelled
        /// request is swallowed, which leaves OrderNotes as it was.
        /// </summary>
        private async Task GetPurchaseOrderNotes()
        {
            if (SharedData != null)
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                CancellationToken cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // Assigning through the property means a result that differs from the current
                    // text marks the step dirty.
                    OrderNotes = await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderNotes(new Common.Model.Purchasing.GetPurchaseOrderNotesRequest
                    {
                        AccountingCompanyId = SharedData.SourceAccountingCompanyId,
                        OrderNumber = SharedData.SourceOrderNumber
                    }
                    ,cancelToken);
                }
                catch(OperationCanceledException)
                {

                }                

                // In a finally block, so the busy state is cleared whatever the outcome.
                finally
                {
                    RemoveIsBusy();
                }

                // Runs after the busy state is cleared, and only on non-blank text; "A¶¶¶¶B"
                // becomes "A    B".
                if (!string.IsNullOrWhiteSpace(OrderNotes))
                {
                    // Remove existing SDN specific formatting
                    OrderNotes = OrderNotes.Replace("¶¶¶¶", "    ");
                }
            }

        }

        private void OnCopyNoteChanged()
        {
            if (IsCopyNote)
            {
                // The task is not awaited, so the setter returns at once while the fetch continues
                // in the background.
                var t = GetPurchaseOrderNotes();
            }
        }

        #endregion

        #region Overrides
        /// <summary>
        /// Copies OrderNotes even when IsCopyNote is false, so typed text, or null, is what gets
        /// sent.
        /// </summary>
        public override void GoNext()
        {
            if (SharedData != null)
            {
                SharedData.Entity.OrderNotes = OrderNotes;
            }
        }

        #endregion Overrides
    }
}
