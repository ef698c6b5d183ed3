/*
 * A wizard step for copying an order that lets the user choose whether to bring the source order's
 * notes along. Switching IsCopyNote on starts a background load of those notes from the purchasing
 * data service, keyed by the source company and order number in SharedData. GoNext then writes
 * whatever is in OrderNotes into the shared entity.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CopyOrder
{
    public class CopyOrderNotesViewModel : WizardStepViewModel<CopyOrderRequestViewModel>
    {
        public bool IsCopyNote
        {
            get { return _isCopyNote; }
            set {
                // Set returns true only when the value actually changes, so the reload and dirty
                // mark happen only on a real change.
                if(Set(() => this.IsCopyNote, ref _isCopyNote, value))
                {
                    this.OnCopyNoteChanged();
                    this.AddIsDirty();
                }
            }
        }

        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                if (Set(() => OrderNotes, ref _orderNotes, value))
                {
                    AddIsDirty();
                }
            }
        }

        public CopyOrderNotesViewModel(INavigationContext context, Action raiseCommandChangesAction, CopyOrderRequestViewModel copyOrderRequest, int stepNumber)
            : base(context, "Notes", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {
           
            // The field already defaults to false, so Set reports no change here: nothing loads
            // and the step is not marked dirty at construction.
            IsCopyNote = false;
        }

        /// <summary>
        /// Design-time constructor: there is no shared data, so a notes load would do nothing.
        /// </summary>
        public CopyOrderNotesViewModel() : base(NavigationContext.DesignContext(), "Notes", null, null, 3)
        {
            if (IsInDesignMode)
            {
                OrderNotes = "Test copy notes";
            }
        }

        private async Task GetPurchaseOrderNotes()
        {
            if (SharedData != null)
            {
                AddIsBusy();

                ReleaseCurrentCancelationToken();

                var cancelToken = CreateCurrentCancelationToken();

                try
                {
                    // Assigning through the property also marks the step dirty.
                    OrderNotes = await this.VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderNotes(new GetPurchaseOrderNotesRequest
                    {
                        AccountingCompanyId = SharedData.SourceAccountingCompanyId,
                        OrderNumber = SharedData.SourceOrderNumber
                    }, cancelToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // A cancelled load leaves OrderNotes as it was; the busy state is cleared
                    // however the load ends.
                    RemoveIsBusy();
                }

                // This runs even after a cancelled load, on whatever OrderNotes holds at that
                // point.
                if (!string.IsNullOrWhiteSpace(OrderNotes))
                {
                    // Each run of four ¶ becomes four spaces, so "a¶¶¶¶b" becomes "a    b".
                    OrderNotes = OrderNotes.Replace(@"¶¶¶¶", "    ");
                }
            }
        }

        private void OnCopyNoteChanged()
        {
            // Turning the flag off leaves any notes that were already loaded in place.
            if (IsCopyNote)
            {
                // The task is discarded, so the setter returns before the notes arrive.
                var _ = this.GetPurchaseOrderNotes();
            }
        }

        public override void GoNext()
        {
            // Without shared data, the notes are not carried forward.
            if (SharedData is not null)
            {
                SharedData.Entity.OrderNotes = OrderNotes;
            }
        }
        private bool _isCopyNote;
        private string _orderNotes;
    }
}
