/*
 * Drives a buyers-overview widget that lists the current user's memos, newest first, with the top
 * one selected. Refresh fetches the memos, replaces the list and picks the first; each selection
 * change asks the chosen memo to refresh itself. The navigate command opens a memo's purchasing
 * order when its CoyId and OrdOrderNo are both non-blank.
 */
#region

using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;

#endregion

namespace EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview {
    public class PurchasingMemosWidgetViewModel : BaseWidgetViewModel {
        #region properties
        #region Memos
        private SpecialisedObservableCollection<OrderNoteViewModel> _memos;

        public SpecialisedObservableCollection<OrderNoteViewModel> Memos {
            get => _memos;
            set => Set(() => Memos, ref _memos, value);
        }
        #endregion Memos

        #region SelectedMemo
        private OrderNoteViewModel _selectedMemo;

        public OrderNoteViewModel SelectedMemo {
            get => _selectedMemo;
            set {

                if (Set(() => SelectedMemo, ref _selectedMemo, value))
                    OnSelectedMemoChanged();
            }
        }
        #endregion SelectedMemo

        #region commands
        #region NavigateOrderCommand
        private RelayCommand<OrderNoteEntity> _navigateOrderCommand;

        public RelayCommand<OrderNoteEntity> NavigateOrderCommand => _navigateOrderCommand ?? (_navigateOrderCommand = new RelayCommand<OrderNoteEntity>(NavigateOrder));
        #endregion NavigateOrderCommand
        #endregion commands

        #endregion properties
        #region constructors
        /// <summary>
        /// Refresh is started without being awaited, so Memos is still null when the constructor
        /// returns.
        /// </summary>
        public PurchasingMemosWidgetViewModel() : base("PurchasingMemosWidgetView", "Memos", "Purchasing", "BuyersOverviewView") {
            Refresh();
        }
        #endregion constructors

        #region overrides
        /// <summary>
        /// The old list is cleaned only after the new memos arrive, so it stays visible while the
        /// request runs. A null or empty reply leaves Memos null and the selection untouched.
        /// </summary>
        protected override async Task Refresh(CancellationToken token) {
            var memos = await VMService.DataService.PurchasingDataserviceAPI.GetMemosForUser(token);

            CleanupMemos();

            if (memos != null && memos.Any()) {
                Memos =
                    new SpecialisedObservableCollection<OrderNoteViewModel>(memos.OrderByDescending(x => x.MorDate).Select(x => new OrderNoteViewModel(x, NavigationContext)));

                SelectedMemo = Memos.FirstOrDefault();
            }
        }
        #endregion overrides

        #region methods
        /// <summary>
        /// Reloads the memo each time it becomes selected; clearing the selection does nothing.
        /// </summary>
        private void OnSelectedMemoChanged()
        {
            if (SelectedMemo != null)
                SelectedMemo.Refresh();
        }
        
        /// <summary>
        /// Both keys must be non-blank because they are passed straight to the purchasing
        /// navigation.
        /// </summary>
        private bool CanNavigateOrder(OrderNoteEntity orderNote) => orderNote != null && !string.IsNullOrWhiteSpace(orderNote.CoyId) && !string.IsNullOrWhiteSpace(orderNote.OrdOrderNo);

        private void NavigateOrder(OrderNoteEntity orderNote) {
            if (CanNavigateOrder(orderNote))
                VMService.ModuleNavigationService.Purchasing.PurchasingNavigateItem(orderNote.OrdOrderNo, orderNote.CoyId);
        }
        #endregion methods
        #region cleanup
        private void CleanupMemos() {
            if (Memos != null) {
                Memos.Cleanup();
                Memos = null;
            }
        }

        public override void Cleanup() {
            CleanupMemos();

            _navigateOrderCommand = null;
            // The field is cleared directly, bypassing the setter, so no change notification or
            // memo refresh fires during teardown.
            _selectedMemo = null;

            base.Cleanup();
        }
        #endregion cleanup
    }
}
