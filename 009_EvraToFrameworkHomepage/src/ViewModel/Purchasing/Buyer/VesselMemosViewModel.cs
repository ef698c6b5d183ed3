/*
 * Shows the memos for one vessel and company pair and lets the user open the order a memo belongs
 * to. Refresh takes a BuyerVesselsOrderSummary, fetches its memos and shows them newest first with
 * the first one selected; a null parameter closes the view instead. NavigateOrderCommand opens the
 * order in the purchasing module only when the note has both a company and an order number.
 */
using GalaSoft.MvvmLight.Command;
using System.Linq;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Buyer
{
    public class VesselMemosViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// The last summary passed to Refresh; it supplies the vessel and company ids for the memo
        /// request.
        /// </summary>
        private BuyerVesselsOrderSummary _parameter;
        private SpecialisedObservableCollection<OrderNoteViewModel> _memos;
        private OrderNoteViewModel _selectedMemo;
        private RelayCommand<OrderNoteEntity> _navigateOrderCommand;

        public SpecialisedObservableCollection<OrderNoteViewModel> Memos { get { return _memos; } set { Set(() => Memos, ref _memos, value); } }
        public OrderNoteViewModel SelectedMemo
        {
            get { return _selectedMemo; }
            set
            {
                if (Set(() => SelectedMemo, ref _selectedMemo, value))
                {
                }
            }
        }
        /// <summary>
        /// Created lazily once. It has no can-execute predicate, so it is always enabled and the
        /// check happens inside NavigateOrder.
        /// </summary>
        public RelayCommand<OrderNoteEntity> NavigateOrderCommand { get { return _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<OrderNoteEntity>(NavigateOrder)); } }

        private bool CanNavigateOrder(OrderNoteEntity orderNote)
        {
            // Navigation needs both the company id and the order number; a null note or a blank
            // field does nothing.
            return orderNote != null && !string.IsNullOrWhiteSpace(orderNote.CoyId) && !string.IsNullOrWhiteSpace(orderNote.OrdOrderNo);
        }
        private void NavigateOrder(OrderNoteEntity orderNote)
        {
            if(CanNavigateOrder(orderNote))
            {
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNote.OrdOrderNo, orderNote.CoyId);
            }
        }

        public VesselMemosViewModel()
            : base("Memos", "Memos", new ResourceIcon("MemosGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException when a non-null parameter is not a
        /// BuyerVesselsOrderSummary.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _parameter = (BuyerVesselsOrderSummary)parameter;
                ReleaseCurrentCancelationToken();
                // Each fetch gets a new token, created after the previous one is released.
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    var memos = await VMService.DataService.PurchasingDataserviceAPI.GetUserMemosByVessel(new VesselMemoRequest()
                    {
                        VesselId = _parameter.VesId,
                        AccountingCompanyId = _parameter.CoyId
                    }, token);

                    // Old memos are cleaned up only after the fetch returns, so they stay visible
                    // while loading; an empty result leaves Memos null.
                    CleanupMemos();

                    if (memos != null && memos.Any())
                    {
                        // Sorted by MorDate descending, so the selected first memo is the most
                        // recent one.
                        Memos = new SpecialisedObservableCollection<OrderNoteViewModel>(memos.OrderByDescending(x => x.MorDate).Select(x => new OrderNoteViewModel(x)));
                        SelectedMemo = Memos.FirstOrDefault();
                    }


                }
                catch (System.OperationCanceledException)
                {

                }
                finally
                {
                    // The busy count is lowered whatever the outcome of the fetch.
                    RemoveIsBusy();
                }
            }
            else Close();
        }

        /// <summary>
        /// Cleans up the items before their collection, then clears the selection, so no released
        /// memo stays referenced.
        /// </summary>
        private void CleanupMemos()
        {
            if (Memos != null)
            {
                Memos.CleanupItems();
                Memos.Cleanup();
                Memos = null;
            }
            if (SelectedMemo != null)
            {
                SelectedMemo.Cleanup();
                SelectedMemo = null;
            }
        }

        public override void Cleanup()
        {
            CleanupMemos();           
            base.Cleanup();
        }
    }
}
