/*
 * Wizard step that lets the user carry the source order's notes into the copy request. Turning
 * IsCopyNote on starts an unawaited fetch of the source order's notes, keyed by the source company
 * and order number already stored in SharedData, and the result fills OrderNotes. An edit to
 * either property marks the step dirty. GoNext writes OrderNotes into the shared request entity
 * that the other wizard steps also fill. The parameterless constructor supplies sample text for
 * the designer.
 */
using System;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EntityCopyOrder
{
    public class CopyEntityOrderNotesStepViewModel : WizardStepViewModel<EntityCopyOrderRequestViewModel>
    {
        private bool _isCopyNote;
        private string _orderNotes;

        public bool IsCopyNote
        {
            get
            {
                return _isCopyNote;
            }
            set
            {
                // The fetch starts before the step is marked dirty, and both happen only on an
                // actual change of value.
                if (Set(() => IsCopyNote, ref _isCopyNote, value))
                {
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

        public CopyEntityOrderNotesStepViewModel(INavigationContext context, Action raiseCommandChangesAction, EntityCopyOrderRequestViewModel copyOrderRequest, int stepNumber)
            : base(context, "Notes", raiseCommandChangesAction, copyOrderRequest, stepNumber)
        {
            // The field already defaults to false, so Set reports no change here and neither the
            // fetch nor AddIsDirty runs.
            IsCopyNote = false;
        }

        public CopyEntityOrderNotesStepViewModel()
            : base(NavigationContext.DesignContext(), "Notes", null, null, 3)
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
                // A new token is created for each fetch after the previous one is released, and
                // the new token is passed to the request below.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                EntityOrderHeaderDetail response = null;

                try
                {
                    AddIsBusy();
                    response = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderNotes(new GetEntityOrderNotesRequest { AccountingCompayId = SharedData.SourceAccountingCompanyId, OrderNumber = SharedData.SourceOrderNumber }, cancelToken);
                }
                catch (OperationCanceledException) { }

                finally
                {
                    RemoveIsBusy();
                }

                // If the server returns empty or whitespace notes, any text already in OrderNotes
                // is kept rather than cleared.
                if (response != null && !string.IsNullOrWhiteSpace(response.OrderNotes))
                {
                    // Each run of four "¶" characters becomes four spaces; for example "A¶¶¶¶B"
                    // becomes "A    B".
                    OrderNotes = response.OrderNotes.Replace("¶¶¶¶", "    ");
                }
            }
        }

        void OnCopyNoteChanged()
        {
            // Unchecking does not clear OrderNotes, so text that was already loaded or typed is
            // still copied by GoNext.
            if (IsCopyNote)
            {
                // The call is not awaited. The setter returns at once, and OrderNotes updates when
                // the request completes.
                var task = this.GetPurchaseOrderNotes();
            }
        }

        public override void GoNext()
        {
            // When SharedData is null, as in the design-time constructor, nothing is written.
            if (SharedData != null)
            {
                SharedData.Entity.OrderNotes = OrderNotes;
            }
        }
    }
}
