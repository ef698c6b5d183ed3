/*
 * Holds one split purchase order's header data and notes for binding. Its line collection and
 * supplier detail are supplied from outside. Turning IsCopyNote on starts a background fetch of
 * the purchase order's notes and writes them into Notes. SaveNotesCommand only closes the notes
 * editor by clearing IsOpen.
 */
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SmartSplitOrderDetail : BaseViewModel
    {
        private string _coyId;

        public string CoyId
        {
            get { return _coyId; }
            set { Set(() => CoyId, ref _coyId, value); }
        }

        private string _orderNo;

        public string OrderNo
        {
            get { return _orderNo; }
            set { Set(() => OrderNo, ref _orderNo, value); }
        }

        private SmartSplitOrderLineCollectionViewModel _orderList;

        public SmartSplitOrderLineCollectionViewModel OrderList
        {
            get { return _orderList; }
            set { Set(() => OrderList, ref _orderList, value); }
        }

        private SupplierOrderDetailViewModel _supplierDetails;

        public SupplierOrderDetailViewModel SupplierDetails
        {
            get { return _supplierDetails; }
            set { Set(() => SupplierDetails, ref _supplierDetails, value); }
        }

        private string _notes;

        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }

        /// <summary>
        /// Backing flag whose change triggers the notes fetch; see the IsCopyNote setter.
        /// </summary>
        private bool _isCopyNote;

        public bool IsCopyNote
        {
            get { return _isCopyNote; }
            set
            {
                // Set returns true only when the value differs, so assigning the same value again
                // neither refetches notes nor calls AddIsDirty.
                if (Set(() => IsCopyNote, ref _isCopyNote, value))
                {
                    OnCopyNoteChanged();
                    AddIsDirty();
                }
            }
        }

        private bool _isOpen;

        public bool IsOpen
        {
            get { return _isOpen; }
            set { Set(() => IsOpen, ref _isOpen, value); }
        }

        /// <summary>
        /// Created lazily on first read of SaveNotesCommand, and the same instance is returned
        /// afterwards.
        /// </summary>
        GalaSoft.MvvmLight.Command.RelayCommand _saveNotesCommand;

        public GalaSoft.MvvmLight.Command.RelayCommand SaveNotesCommand
        {
            get
            {
                return _saveNotesCommand
                    ?? (_saveNotesCommand = new GalaSoft.MvvmLight.Command.RelayCommand(SaveNotes));
            }
        }

        public SmartSplitOrderDetail()
        {

        }

        #region Commands

        /// <summary>
        /// Only sets IsOpen to false; the edited Notes text stays on this object for whatever reads
        /// it later.
        /// </summary>
        private void SaveNotes()
        {
            IsOpen = false;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only the switch to true starts a fetch; switching back to false leaves the current Notes
        /// text as it is.
        /// </summary>
        private void OnCopyNoteChanged()
        {
            if (IsCopyNote)
            {
                // The task is not awaited, so the setter returns at once and Notes is filled in
                // when the request completes.
                var task = GetPurchaseOrderNotes();
            }
        }

        /// <summary>
        /// Requests the order's notes and replaces Notes with the result; on cancellation or any
        /// other exception Notes keeps its previous value.
        /// </summary>
        private async Task GetPurchaseOrderNotes()
        {
            AddIsBusy();
            // The previous token is released before a new one is created for this request.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            try
            {
                // The last character of OrderNo is dropped before sending, for example "12345A" is
                // sent as "12345". An empty or null OrderNo throws here, and the general catch
                // below logs it.
                Notes =await VMService.DataService.PurchasingDataserviceAPI.GetPurchaseOrderNotes(
                    new GetPurchaseOrderNotesRequest
                    {
                        AccountingCompanyId = CoyId,
                        OrderNumber = OrderNo.Remove(OrderNo.Length - 1)
                    }, cancelToken);
            }
            catch (System.OperationCanceledException)
            {

            }
            catch (System.Exception ex)
            {
                VMService.LoggerService.Error("An unknown exception occurred!", ex.Message, ex);
            }
            // Busy state is released after cancellation and after any other exception as well.
            RemoveIsBusy();

            // This runs after the busy state is released, so the cleaned-up text is assigned as a
            // second change to Notes.
            if (!string.IsNullOrWhiteSpace(Notes))
            {
                // Each run of four ¶ characters becomes four spaces.
                Notes = Notes.Replace("¶¶¶¶", "    ");
            }
        }
        #endregion
    }
}
