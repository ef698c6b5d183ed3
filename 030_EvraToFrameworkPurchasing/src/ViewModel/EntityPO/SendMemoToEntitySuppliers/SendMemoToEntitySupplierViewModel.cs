/*
 * Lets the user send a memo to selected suppliers of an order. RefreshAsync takes a dictionary
 * with the selected supplier ids, company id and order number, and creates a fresh request view
 * model. It then loads note categories, supplier details and existing order notes concurrently
 * before marking the request's starting state. Any property change on the request re-evaluates
 * SaveCommand, which is enabled only while the request is dirty. Saving validates the request,
 * sends it, closes the view and broadcasts an EntityChangedMessage for the order keyed by the
 * navigation context id.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;


namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.SendMemoToEntitySuppliers
{

    public class SendMemoToEntitySupplierViewModel : BaseNavigationViewModel
    {

        #region Local variables
        
        private string _accountingCompanyId;
        private string _orderNumber;
        /// <summary>
        /// Suppliers, categories and order notes are display data filled by RefreshAsync. Outside
        /// design mode they stay null until a refresh loads them.
        /// </summary>
        private List<EntityRFQSupplierDetailViewModel> _suppliers;
        private SpecialisedObservableCollection<Lookup> _categories;
        private string _orderNotes;
        /// <summary>
        /// Backs MemoRequest. Its Entity is the object sent by SaveAsync, and its dirty state
        /// drives CanSave.
        /// </summary>
        private SendMemoToEntitySuppliersRequestViewModel _request;
        private RelayCommand _saveCommand;

        #endregion        
        #region Public properties

        public List<EntityRFQSupplierDetailViewModel> Suppliers
        {
            get { return _suppliers; }
            set
            {
                Set(() => Suppliers, ref _suppliers, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> Categories
        {
            get { return _categories; }
            set
            {
                Set(() => Categories, ref _categories, value);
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

        public SendMemoToEntitySuppliersRequestViewModel MemoRequest
        {
            get { return _request; }
            set
            {
                Set(() => MemoRequest, ref _request, value);
            }
        }
        
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Create memo ViewModel Class.
        /// </summary>
        public SendMemoToEntitySupplierViewModel() : base("Create Memo", "Create Memo") 
        {
            // Sample data is built only in design mode. At run time the constructor leaves all
            // data empty for RefreshAsync to fill.
            if (IsInDesignMode)
            {
                Categories = new SpecialisedObservableCollection<Lookup>();
                Categories.Add(new Lookup { Identifier = "GLAS00000001", Description = "For Information only" });

                Suppliers = new List<EntityRFQSupplierDetailViewModel>();
                MemoRequest = new SendMemoToEntitySuppliersRequestViewModel(new SendMemoToEntitySuppliersRequest(), NavigationContext);
                MemoRequest.CategoryId = "GLAS00000001";
                MemoRequest.Title = "Create Memo";
                MemoRequest.Message = "Design time data for Create Memo";
                OrderNotes = "Test order notes.";

                var _entityRFQSupplierDetail = new EntityRFQSupplierDetail();
                _entityRFQSupplierDetail.Currency = "USD";
                _entityRFQSupplierDetail.OrderNotes = "Test";
                _entityRFQSupplierDetail.SupplierCompanyEmail = "supplier@mail.example";
                _entityRFQSupplierDetail.SupplierCompanyName = "Example Supplies Limited, Sampletown, United Kingdom";
                _entityRFQSupplierDetail.SupplierCompanyId = "GLAS12345";

                Suppliers.Add(new EntityRFQSupplierDetailViewModel(_entityRFQSupplierDetail, NavigationContext));
                // Only this design-time list sets IsLastItem. The run-time list built in
                // GetSupplierListAsync does not.
                Suppliers.LastOrDefault().IsLastItem = true;
            }
        }

        #endregion

        #region Private methods

        //get order note categories
        private async Task GetOrderNoteTypesAsync(CancellationToken token)
        {
            List<Lookup> categories = null;
            try
            {
                AddIsBusy();
                categories = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderNoteTypes(new GetEntityOrderNoteTypesRequest() { IsReplyPending = false }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled, failed or empty lookup keeps the previous Categories value rather than
            // clearing it.
            if (categories != null && categories.Any())
            {
                Categories = new SpecialisedObservableCollection<Lookup>(NavigationContext, categories);
            }
        }

        //get supplier list
        private async Task GetSupplierListAsync(List<string> supplierIds, CancellationToken token)
        {
            List<EntityRFQSupplierDetail> suppliers = null;
            try
            {
                AddIsBusy();
                suppliers = await VMService.DataService.PurchasingDataserviceAPI.GetEntityRFQSupplierList(supplierIds, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (suppliers != null && suppliers.Any())
            {
                // Replaces the whole list, wrapping each returned supplier in a view model bound
                // to this navigation context.
                Suppliers = suppliers.Select(x => new EntityRFQSupplierDetailViewModel(x, NavigationContext)).ToList();        
            }
        }

        //event handling for request properties change
        private void RequestPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any change on the request, such as its dirty flag, re-evaluates whether SaveCommand
            // can run.
            RaiseCommandChanges();
        }

        private async Task SaveAsync(CancellationToken token)
        {
            // If validation fails, nothing is sent, the view stays open and no message is
            // broadcast.
            if (MemoRequest.Validate())
            {
                DataServices.Shared.Contracts.UpdateResponse<bool> result = null;
                try
                {
                    AddIsBusy();
                    result = await VMService.DataService.PurchasingDataserviceAPI.SendMemoToEntitySuppliers(MemoRequest.Entity, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // The success alert requires a true result. The close, the dirty reset and the
                // message below run after any call that returned, including a cancelled or false
                // one.
                if (result != null && result.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Memo created successfully.");
                }
                CloseAfterSave();
                // Clearing the dirty flag makes CanSave false, which stops a second send of the
                // same memo.
                MemoRequest.ClearIsDirty();
                // Falls back to an empty id when there is no navigation context.
                Messenger.Default.Send(new EntityChangedMessage<EntityOrderPreview>(new EntityOrderPreview() { AccountingCompanyId = this._accountingCompanyId, OrderNumber = this._orderNumber },
                                                ChangeTypes.Updated, NavigationContext != null ? NavigationContext.ID : String.Empty));
            }
        }

        private bool CanSave()
        {
            // False before the first refresh, because MemoRequest is null until then.
            return (MemoRequest != null && MemoRequest.IsDirty);
        }

        private void Save()
        {
            // Reuses the current token without replacing it. The save task is started and not
            // awaited here.
            var token = GetCurrentCancellationToken();
            var task = SaveAsync(token);
        }

        //get entityOrder notes
        private async Task GetEntityOrderNotesAsync(CancellationToken token)
        {
            EntityOrderHeaderDetail entityOrderHeader = null;
            try
            {
                AddIsBusy();
                entityOrderHeader =
                   await
                       VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderNotes(
                           new GetEntityOrderNotesRequest() { AccountingCompayId = _accountingCompanyId, OrderNumber = _orderNumber }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (entityOrderHeader != null)
            {
                OrderNotes = entityOrderHeader.OrderNotes;
            }
        }

        #endregion

        #region Overridden methods
        
        public override bool CanClose()
        {
            // Blocks closing while any load or save has marked the view busy.
            return !IsBusy;
        }

        //method is used to bind initial data
        public async override Task RefreshAsync(object parameter)
        {
            var token = GetCurrentCancellationToken();

            // A null parameter leaves the view without a request, so SaveCommand stays disabled.
            if (parameter != null)
            {
                var input = parameter as Dictionary<string, object>;
                // A new request is created on every refresh, and the handler is attached so the
                // save state follows its changes.
                MemoRequest = new SendMemoToEntitySuppliersRequestViewModel(this.NavigationContext, false);
                MemoRequest.PropertyChanged += RequestPropertyChanged;
                MemoRequest.Entity.SupplierOrderId = new List<string>();

                // The selected supplier ids are copied into the entity, so the send targets the
                // same suppliers that are loaded for display.
                if (input.ContainsKey("SelectedSuppliers"))
                {
                    MemoRequest.Entity.SupplierOrderId.AddRange(input["SelectedSuppliers"] as List<string>);
                }
                if (input.ContainsKey("CoyId"))
                {
                    _accountingCompanyId = input["CoyId"].ToString();
                }

                if (input.ContainsKey("OrderNumber"))
                {
                    _orderNumber = input["OrderNumber"].ToString();
                }
               
                // The three loads share one token and run concurrently. Each one adds and removes
                // its own busy mark, so IsBusy stays set until the last one finishes.
                await Task.WhenAll(GetOrderNoteTypesAsync(token), GetSupplierListAsync(input["SelectedSuppliers"] as List<string>, token), GetEntityOrderNotesAsync(token));

                // Called only after all three loads have finished.
                MemoRequest.SetStartMarkDirty();
            }
        }

        public override void RaiseCommandChanges()
        {
            // The field is checked so a change notification never creates the command.
            if(_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        
        public override void Cleanup()
        {
            // Clears and drops the supplier list, cleans up the categories and the request, and
            // discards the command before the base cleanup.
            if (_suppliers != null)
            {
                _suppliers.Clear();
                _suppliers = null;
            }

            if (_categories != null)
            {
                _categories.Cleanup();
                _categories = null;
            }

            if (_request != null)
            {
                _request.Cleanup();
                _request = null;
            }

            _saveCommand = null;

            base.Cleanup();
        }

        #endregion
    }
}
