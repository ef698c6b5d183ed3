/*
 * Tab for an order's notes and supporting documents. Refresh reads the edit permission into
 * IsEditNotes, starts GetData without awaiting it and refreshes the attachment list; GetData swaps
 * in a new notes view model whose property changes re-evaluate Save and Cancel. Saving posts the
 * notes, clears the dirty flags and reloads the tab through NavigateRefresh, and document change
 * messages reload attachments or notes depending on whether the notes have unsaved edits.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.NotesAttachment
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.EntityPurchasing;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Purchasing;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;

    public class NotesAttachmentTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        private EntityOrderHeaderDetailViewModel _orderNotes;
        private bool _isEditNotes;
        private EntitySupportingDocumentListViewModel _attachmentList;

        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;

        public EntityOrderHeaderDetailViewModel OrderNotes
        {
            get { return _orderNotes; }
            set { Set(() => this.OrderNotes, ref _orderNotes, value); }
        }

        public bool IsEditNotes
        {
            get { return _isEditNotes; }
            set { Set(() => this.IsEditNotes, ref _isEditNotes, value); }
        }

        public EntitySupportingDocumentListViewModel AttachmentList
        {
            get { return _attachmentList; }
            set { Set(() => this.AttachmentList, ref _attachmentList, value); }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        public NotesAttachmentTabViewModel(INavigationContext context) : base(context, "NOTES & ATTACHMENTS")
        {
            // Only this constructor subscribes to document change messages; the design-time one
            // does not, and Cleanup unregisters.
            Messenger.Default.Register<EntityChangedMessage<EntityTechnicalDocument>>(this, DocumentListChanged);
        }

        public NotesAttachmentTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "NOTES & ATTACHMENTS")
        {
        }

        public override void Initialise()
        {
            AttachmentList = new EntitySupportingDocumentListViewModel(this.NavigationContext);
            // Whenever the attachment list gets a range of items, the first one is selected by
            // Items_CollectionRangeChanged.
            AttachmentList.CollectionRangeChanged += this.Items_CollectionRangeChanged;
        }

        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            // Refresh security key
            this.IsEditNotes = VMService.ModuleService.GetSecurityKey("Purchasing", "1A450A36-0774-4212-A50B-845DC1E9A53D").Permission;

            // Not awaited: the notes load and the attachment refresh below run side by side.
            Task getDataTask = GetData(parameter);

            if (this.AttachmentList != null)
            {
                // Attachments take the parameter's company id, order number and EosId before
                // reloading.
                this.AttachmentList.SetDataForRefresh(parameter.AccountingCompanyId, parameter.OrderNumber, parameter.EosId);
                this.AttachmentList.Refresh();
            }
        }

        private async Task GetData(EntityOrderPreviewViewModel parameter)
        {
            // The previous notes view model is cleaned up first, so OrderNotes is replaced on
            // every refresh.
            if (_orderNotes != null)
            {
                _orderNotes.Cleanup();
                _orderNotes = null;
            }

            EntityOrderHeaderDetail headerDetail = null;
            // Skips the request when the parameter or either id is missing; headerDetail then
            // stays null.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccountingCompanyId) && !string.IsNullOrWhiteSpace(parameter.OrderNumber))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // The busy count rises only when a request is made, and the finally block lowers
                // it even when the call is cancelled.
                AddIsBusy();
                try
                {
                    GetEntityOrderNotesRequest request = new GetEntityOrderNotesRequest() { AccountingCompayId = parameter.AccountingCompanyId, OrderNumber = parameter.OrderNumber };
                    headerDetail = await VMService.DataService.PurchasingDataserviceAPI.GetEntityOrderNotes(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Either way a notes view model exists afterward, empty when nothing was loaded, so
            // CanSave and the view always have an object to read; both branches hook
            // PropertyChanged.
            if (headerDetail != null)
            {
                OrderNotes = new EntityOrderHeaderDetailViewModel(headerDetail, this.NavigationContext);
                OrderNotes.PropertyChanged += OrderNotes_PropertyChanged;
            }
            else
            {
                OrderNotes = new EntityOrderHeaderDetailViewModel(this.NavigationContext);
                OrderNotes.PropertyChanged += OrderNotes_PropertyChanged;
            }
        }

        private void OrderNotes_PropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            // Any property change, such as an edit that makes the notes dirty, makes Save and
            // Cancel re-check CanExecute.
            this.RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }
            if (_cancelCommand != null) { _cancelCommand.RaiseCanExecuteChanged(); }
        }
        private bool CanSave()
        {
            // Save and Cancel share this test: both are only enabled while the loaded notes have
            // unsaved edits.
            return _orderNotes != null && _orderNotes.IsDirty;
        }

        private void Save()
        {
            // Fire-and-forget: the save task is not awaited.
            Task saveTask = SaveAsync();
        }

        private async Task SaveAsync()
        {
            // The ids are read from the notes view model, not from Parameter; without them nothing
            // is saved and no alert is shown.
            if (_orderNotes != null && _orderNotes.Entity != null && !string.IsNullOrWhiteSpace(_orderNotes.AccountingCompanyId) && !string.IsNullOrWhiteSpace(_orderNotes.OrderNumber))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                DataServices.Shared.Contracts.UpdateResponse<EntityOrderHeaderDetail> response = null;
                AddIsBusy();
                try
                {
                    // RefetchAfterSave is false; fresh data comes instead from the NavigateRefresh
                    // below.
                    SaveEntityOrderNotesRequest request = new SaveEntityOrderNotesRequest() { Item = _orderNotes.Entity, RefetchAfterSave = false };
                    response = await VMService.DataService.PurchasingDataserviceAPI.SaveEntityOrderNotes(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response, from a cancelled call or a null result, counts as failure.
                if (response != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Order notes saved successfully.");

                    // Dirty flags on the tab and the navigation context are cleared before
                    // reloading, then an Updated change is raised for the order.
                    this.ClearIsDirty();
                    if (this.NavigationContext != null)
                    {
                        this.NavigationContext.ClearIsDirty();
                    }

                    if (this.Parameter != null)
                    {
                        this.NavigateRefresh(this.Parameter);
                    }
                    this.Parameter.RaiseEntityChangeMessage(ChangeTypes.Updated);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Could not save order notes.");
                }
            }
        }
        private bool CanCancel()
        {
            return _orderNotes != null && _orderNotes.IsDirty;
        }

        private void Cancel()
        {
            // Edits are discarded by clearing the dirty flags and reloading the order, not by
            // restoring old values in place.
            this.ClearIsDirty();
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
            }

            if (this.Parameter != null)
            {
                this.NavigateRefresh(this.Parameter);
            }
        }

        private void Items_CollectionRangeChanged(object sender, Common.Services.NotifyCollectionRangeChangedEventArgs<EntityTechnicalDocumentViewModel> eventArgument)
        {
            // FirstOrDefault gives null when the list is empty, which clears the selection.
            AttachmentList.SelectedItem = AttachmentList.FirstOrDefault();
        }

        private void DocumentListChanged(EntityChangedMessage<EntityTechnicalDocument> document)
        {
            // Only messages for the order shown here, matched on CoyId and EpoOrderNo, are
            // handled.
            if (document != null && document.Entity != null && this.Parameter != null && this.Parameter.AccountingCompanyId == document.Entity.CoyId && this.Parameter.OrderNumber == document.Entity.EpoOrderNo)
            {
                // With unsaved notes only the attachment list is rebuilt, so the edits are kept.
                if (_orderNotes != null && _orderNotes.IsDirty)
                {
                    if (AttachmentList != null)
                        AttachmentList.CleanupItems();
                    AttachmentList.SetDataForRefresh(document.Entity.CoyId, document.Entity.EpoOrderNo, this.Parameter.EosId);
                    AttachmentList.Refresh();
                }
                else if (_orderNotes != null)
                {
                    // With clean notes the navigation dirty flag is cleared and an Updated change
                    // is raised on the notes instead of reloading here.
                    if (this.NavigationContext != null)
                        this.NavigationContext.ClearIsDirty();

                    _orderNotes.RaiseEntityChangeMessage(ChangeTypes.Updated);
                }
                else
                {
                    // No notes loaded yet, so the whole tab is refreshed.
                    this.Refresh(this.Parameter);
                }
            }
        }
        public override void Cleanup()
        {
            if (_orderNotes != null)
            {
                // The handler is detached before cleanup so the discarded view model no longer
                // drives Save and Cancel.
                _orderNotes.PropertyChanged -= OrderNotes_PropertyChanged;
                _orderNotes.Cleanup();
                _orderNotes = null;
            }
            if (_attachmentList != null)
            {
                _attachmentList.Cleanup();
                _attachmentList = null;
            }

            this._saveCommand = null;
            this._cancelCommand = null;
            // Unregistering here stops document messages from reaching this tab after it is torn
            // down.
            Messenger.Default.Unregister<EntityChangedMessage<EntityTechnicalDocument>>(this, DocumentListChanged);
            base.Cleanup();
        }

    }
}
