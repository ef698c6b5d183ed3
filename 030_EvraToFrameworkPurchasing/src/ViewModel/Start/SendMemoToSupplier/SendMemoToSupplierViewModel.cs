/*
 * Drives a dialog that sends a memo to one or more suppliers on a purchase order. Refresh reads
 * the selected supplier order ids, company id and order number from a parameter dictionary. It
 * then loads the supplier details and the memo categories at the same time. Picking a category and
 * editing the wrapped request mark the view dirty, and that enables SaveCommand. Saving validates
 * the view and the request, sends the request, clears the dirty flags, broadcasts an edit of the
 * purchase order to other views and closes the dialog.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SendMemoToSupplier
{
    public class SendMemoToSupplierViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by Refresh from the "CoyId" entry. It goes into the purchase order change
        /// message sent after a save.
        /// </summary>
        private string _accountingCompanyId;
        /// <summary>
        /// Set only by Refresh from the "OrderNumber" entry. It is paired with _accountingCompanyId
        /// in the post-save change message.
        /// </summary>
        private string _orderNumber;
        private List<RFQSupplierDetailViewModel> _suppliers;
        private SpecialisedObservableCollection<OrderNoteTypeDetailsViewModel> _orderNoteTypeList;
        private OrderNoteTypeDetailsViewModel _selectedOrderNoteType;
        private string _orderNotes;
        private SupplierOrderDetailViewModel _companyDetail;
        private SendMemoToSuppliersRequestViewModelWrapper _memoRequest;
        private RelayCommand _saveCommand;

        #region Properties

        public List<RFQSupplierDetailViewModel> Suppliers
        {
            get { return _suppliers; }
            set
            {
                // Raise the event signifying a change only if the data has changed
                Set(() => Suppliers, ref _suppliers, value);
            }
        }

        public SpecialisedObservableCollection<OrderNoteTypeDetailsViewModel> OrderNoteTypeList
        {
            get { return _orderNoteTypeList; }
            set
            {
                // Raise the event signifying a change only if the data has changed
                Set(() => OrderNoteTypeList, ref _orderNoteTypeList, value);
            }
        }

        /// <summary>
        /// Changing the selection also sets the request's Category and marks this view dirty.
        /// Setting the same value again does neither, because Set returns false.
        /// </summary>
        public OrderNoteTypeDetailsViewModel SelectedOrderNoteType
        {
            get { return _selectedOrderNoteType; }
            set
            {
                // Raise the event signifying a change only if the data has changed
                if (Set(() => SelectedOrderNoteType, ref _selectedOrderNoteType, value))
                {
                    if (MemoRequest != null)
                    {
                        // The OntId key is turned into an OrderMemoType through EnumsHelper. An
                        // empty OntId, or no selection at all, leaves the request with no
                        // category.
                        if (SelectedOrderNoteType != null)
                            MemoRequest.Category = string.IsNullOrEmpty(SelectedOrderNoteType.OntId) ? null : (OrderMemoType?)Enum.Parse(typeof(OrderMemoType), EnumsHelper.GetEnumItemFromKeyValue(typeof(OrderMemoType), SelectedOrderNoteType.OntId));
                        else
                            MemoRequest.Category = null;
                    }

                    AddIsDirty();
                }
            }
        }

        public string OrderNotes
        {
            get { return _orderNotes; }
            set
            {
                Set(() => OrderNotes, ref _orderNotes, value);
            }
        }

        public SupplierOrderDetailViewModel CompanyDetail
        {
            get { return _companyDetail; }
            set
            {
                // Raise the event signifying a change only if the data has changed
                Set(() => CompanyDetail, ref _companyDetail, value);
            }
        }

        /// <summary>
        /// Wraps the request entity that is sent to the data service. Refresh creates it on first
        /// use, and Cleanup releases it.
        /// </summary>
        public SendMemoToSuppliersRequestViewModelWrapper MemoRequest
        {
            get { return _memoRequest; }
            set
            {
                // Raise the event signifying a change only if the data has changed
                Set(() => MemoRequest, ref _memoRequest, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first read, so RaiseCommandChanges must allow _saveCommand to
                // still be null.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        /// <summary>
        /// Outside design mode, only empty collections are created here. The request wrapper and
        /// all real data come later, from Refresh.
        /// </summary>
        public SendMemoToSupplierViewModel() : base("Create Memo", "Create Memo", new ResourceIcon("PurchasingGeometry"))
        {
            OrderNoteTypeList = new SpecialisedObservableCollection<OrderNoteTypeDetailsViewModel>();
            Closed -= CreateMemoViewModel_Closing;
            Suppliers = new List<RFQSupplierDetailViewModel>();

            if (IsInDesignMode)
            {
                MemoRequest = new SendMemoToSuppliersRequestViewModelWrapper(new SendMemoToSuppliersRequest(), NavigationContext);
                MemoRequest.Category = OrderMemoType.ForInformationOnly;
                MemoRequest.Title = "Create Memo";
                MemoRequest.Message = "Design time data for Create Memo";

                OrderNotes = "Test order notes.";

                OrderNoteTypeList = new SpecialisedObservableCollection<OrderNoteTypeDetailsViewModel>()
                {
                    new OrderNoteTypeDetailsViewModel()
                    {
                         OntId = EnumsHelper.GetKeyValue(OrderMemoType.ForInformationOnly),
                         OntName = "For information Only",
                         OntReplyRequested = 1
                    },
                };

                SelectedOrderNoteType = OrderNoteTypeList.FirstOrDefault();

                Suppliers = new List<RFQSupplierDetailViewModel>();

                var supplierData = new RFQSupplierDetail();
                supplierData.Currency = "USD";
                supplierData.OrderNotes = "Test";
                supplierData.PortName = "Uran";
                supplierData.SupplierCompanyEmail = "supplier@sample-supplies.example";
                supplierData.SupplierCompanyName = "Sample Supplies Limited, Port Town, United kingdom";
                supplierData.SupplierCompanyId = "SUPP12345";
                Suppliers.Add(new RFQSupplierDetailViewModel(supplierData, NavigationContext));
                // Flags the final supplier row, presumably so the view can lay it out differently
                // from the rest.
                Suppliers.LastOrDefault().IsLastItem = true;
            }
        }

        /// <summary>
        /// Subscribed in Refresh, so any edit to the wrapped request re-evaluates whether Save is
        /// enabled.
        /// </summary>
        private void OnMemoRequestPropertyChanged(object sender, EventArgs eventArgument)
        {
            RaiseCommandChanges();
        }

        private void AddValidationRules()
        {
            // Registered by Initialise. The rule fails with a message while no memo category is
            // chosen.
            ValidationRules.Add(GetPropertyName(() => SelectedOrderNoteType), () =>
            {
                return SelectedOrderNoteType == null ? "Category is mandatory." : null;
            });
        }

        private void CreateMemoViewModel_Closing(object sender, EventArgs eventArgument)
        {
            ClearAllIsDirty();
        }

        /// <summary>
        /// Clears the wrapped request first and this view model last. Once both are clean, CanSave
        /// returns false.
        /// </summary>
        private void ClearAllIsDirty()
        {
            // tell our wrapped model it can clear it's dirty flag now as we've finished with it
            if (MemoRequest != null)
            {
                MemoRequest.ClearIsDirty();
            }

            // tell ourself that we've saved everything now so we can clear the dirty flags (we usually clear our own flag last)
            ClearIsDirty();
        }

        /// <summary>
        /// Dirty changes on this view model drive CanSave, so the Save button state is refreshed
        /// before the base handling runs.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        /// <summary>
        /// Either source of edits enables Save: a category change on this view, or a change on the
        /// wrapped request.
        /// </summary>
        private bool CanSave()
        {
            return IsDirty || (MemoRequest != null && MemoRequest.IsDirty);
        }

        /// <summary>
        /// The command needs a synchronous handler, so the asynchronous save is started here and
        /// not awaited.
        /// </summary>
        private void Save()
        {
            var saveTask = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // Nothing happens when validation fails. The messages produced by Validate are left
            // for the view to show.
            if (Validate())
            {
                // Any pending load is cancelled before a new token is made, so this send does not
                // share a token with an earlier request.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();

                // tell the user we're busy
                AddIsBusy();

                UpdateResponse<bool> result = null;

                // A cancelled send is swallowed, which leaves result null. The steps after it
                // still run.
                try
                {
                    result = await VMService.DataService.PurchasingDataserviceAPI.SendMemoToSuppliers(MemoRequest.Entity, cancelToken);
                }
                catch (OperationCanceledException)
                {

                }

                RemoveIsBusy();

                // Runs whether or not the send succeeded, so the dialog can close without a prompt
                // about unsaved changes.
                ClearAllIsDirty();

                // The success alert is shown only when the service returns a true result. A
                // cancelled or false result shows no message.
                if (result != null && result.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.InfoMessage, "Memo created successfully.");
                }

                // Tells other views that this purchase order, identified by company id and order
                // number, was edited. The navigation context id is attached, or an empty string
                // when there is none.
                Messenger.Default.Send(new EntityChangedMessage<PurchorderEntity>(new PurchorderEntity() { CoyId = _accountingCompanyId, OrdOrderNo = _orderNumber }, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Loads the supplier rows for the given supplier order ids. If the service returns nothing
        /// or an empty list, the dialog closes itself.
        /// </summary>
        private async Task GetSupplierList(string[] supplierOrderIds, CancellationToken token)
        {
            List<RFQSupplierDetail> supplier = null;

            AddIsBusy();

            try
            {
                GetRFQSupplierListRequest request = new GetRFQSupplierListRequest()
                {
                    SupplierOrderIds = supplierOrderIds
                };

                supplier = await VMService.DataService.PurchasingDataserviceAPI.GetRFQSupplierList(request, token);
            }
            catch (OperationCanceledException)
            {

            }

            RemoveIsBusy();

            if (supplier != null && supplier.Any())
            {
                foreach (var data in supplier)
                {
                    if (!string.IsNullOrWhiteSpace(data.OrderNotes))
                    {
                        // Each four-pilcrow sequence in the stored notes is replaced with four
                        // spaces before display.
                        data.OrderNotes = data.OrderNotes.Replace("¶¶¶¶", "    ");
                    }
                }

                Suppliers = supplier.Select(x => new RFQSupplierDetailViewModel(x, NavigationContext)).ToList();
                Suppliers.LastOrDefault().IsLastItem = true;

                // The notes shown come from the first supplier only. The request includes them
                // only when that text is not blank. For example, notes of "   " give
                // IncludeOrderNotes = false.
                OrderNotes = Suppliers.FirstOrDefault().OrderNotes;
                MemoRequest.IncludeOrderNotes = !string.IsNullOrWhiteSpace(OrderNotes);
                MemoRequest.SetStartMarkDirty();

            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Appends the memo categories from the service to OrderNoteTypeList. The list is not
        /// cleared first. A cancelled or empty result leaves the list unchanged.
        /// </summary>
        private async Task GetMemoTypeList(CancellationToken token)
        {
            List<OrderNoteTypeDetails> memoTypeList = null;

            AddIsBusy();

            try
            {
                memoTypeList = await VMService.DataService.PurchasingDataserviceAPI.GetMemoNoteTypeList(false, token);
            }
            catch (OperationCanceledException)
            {
            }

            RemoveIsBusy();

            if (memoTypeList != null && memoTypeList.Any())
            {
                if (OrderNoteTypeList == null)
                {
                    OrderNoteTypeList = new SpecialisedObservableCollection<OrderNoteTypeDetailsViewModel>();
                }
                OrderNoteTypeList.AddRange(memoTypeList.Select(x => new OrderNoteTypeDetailsViewModel(x, NavigationContext)).ToList());
            }
        }

        /// <summary>
        /// Blocks closing while any load or save has the view busy.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The parameter must be a Dictionary&lt;string, object&gt;. Any other value only refreshes
        /// the command state.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            
            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;
                if (input != null)
                {
                    //Check If wrapper is intialized or not
                    if (MemoRequest == null)
                    {
                        MemoRequest = new SendMemoToSuppliersRequestViewModelWrapper(new SendMemoToSuppliersRequest(), NavigationContext);
                        MemoRequest.PropertyChanged += OnMemoRequestPropertyChanged;
                    }

                    // The supplier order ids are reset on every refresh, so ids from an earlier
                    // call are not carried over.
                    MemoRequest.Entity.SupplierOrderId = new List<string>();
                    if (input.ContainsKey("SelectedSuppliers"))
                    {

                        // The value stored under "SelectedSuppliers" must be a string array, or
                        // the cast throws.
                        MemoRequest.Entity.SupplierOrderId.AddRange((string[])input["SelectedSuppliers"]);
                    }
                    if (input.ContainsKey("CoyId"))
                    {
                        _accountingCompanyId = input["CoyId"].ToString();
                    }
                    if (input.ContainsKey("OrderNumber"))
                    {
                        _orderNumber = input["OrderNumber"].ToString();
                    }
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    // Both loads share one token and each one sets and removes the busy state
                    // itself. IsBusy therefore stays on until the slower one finishes.
                    await Task.WhenAll(GetSupplierList((string[])input["SelectedSuppliers"], token), GetMemoTypeList(token));
                }
            }

            RaiseCommandChanges();
        }

        public override bool Validate()
        {
            // The single & evaluates both sides, so this view's rules and the request's rules all
            // report their messages even when the first check fails. A missing request always
            // fails validation.
            return base.Validate() & (MemoRequest != null && MemoRequest.Validate());
        }

        protected override void Initialise()
        {
            AddValidationRules();
        }

        /// <summary>
        /// Releases the child view models and collections, and drops the command, before the base
        /// cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _saveCommand = null;

            if (Suppliers != null)
            {
                Suppliers.Clear();
                Suppliers = null;
            }

            if (OrderNoteTypeList != null)
            {
                OrderNoteTypeList.CleanupItems();
                OrderNoteTypeList.Cleanup();
                OrderNoteTypeList = null;
            }

            if (SelectedOrderNoteType != null)
            {
                SelectedOrderNoteType.Cleanup();
                SelectedOrderNoteType = null;
            }

            if (CompanyDetail != null)
            {
                CompanyDetail.Cleanup();
                CompanyDetail = null;
            }

            if (MemoRequest != null)
            {
                MemoRequest.Cleanup();
                MemoRequest = null;
            }

            Closed -= CreateMemoViewModel_Closing;

            base.Cleanup();
        }
    }
}
