/*
 * Lists the supporting documents attached to an order being closed and routes the add, view, edit
 * and delete actions. Refresh first loads the vessel attachment profile status, which
 * CreateEditWrapper then passes to each item. It then fetches the documents, newest first, either
 * by company and order or as goods receipt attachments, copying EttId from the receipt results.
 * Files picked in a dialog or dropped on the list go through the upload check and on to the
 * add/edit navigation with the stored ids. Edit passes a copy of the item's entity, and delete
 * asks for confirmation before calling the service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CloseOrder
{
    /// <summary>
    /// Implements IDropTarget, so files dragged onto the list follow the same add path as files
    /// picked in the dialog.
    /// </summary>
    public class CloseOrdSupportingDocumentsListViewModel : BaseEntityCollection<CloseOrdSupportingDocumentViewModel>, IDropTarget
	{
        #region PUBLIC
        /// <summary>
        /// Invoked from every RaiseCommandChanges call, including the one at the end of the
        /// constructor. Cleanup clears it.
        /// </summary>
        public Action OnDocumentCollectionChanged;
        /// <summary>
        /// Set from outside and passed along to the add/edit navigation for both add and edit.
        /// </summary>
        public string VesselId { get; set; }
        #endregion

        #region PRIVATE
        private string _parentId;
        private SubModule _subModule;
        private string _dctId;
        /// <summary>
        /// Loaded by GetVesselAttachmentProfile on each Refresh and read when items are wrapped, so
        /// it must be set before GetAttachments runs.
        /// </summary>
        private int? _vesselProfileStatus;
        private DocumentTypeSearchTag? _searchTag;
        private EntityCollection<TechnicalDocumentEntity> _documents;
        private readonly string _accountingCompanyId;
        private readonly string _orderNumber;
        /// <summary>
        /// Chooses the data source in GetAttachments. True queries technical documents by company
        /// and order; false loads goods receipt attachments.
        /// </summary>
        private readonly bool _isForOrders;
        private RelayCommand _viewFileCommand;
        private RelayCommand _addAttachmentsCommand;
        #endregion
		#region CONSTRUCTOR
        public CloseOrdSupportingDocumentsListViewModel(INavigationContext context, string accountingCompanyId,string orderNumber, bool isForOrders,SubModule subModule, string dctId, string parentId, DocumentTypeSearchTag? searchTag)
            : base(context)
        {
            this._subModule = subModule;
            this._dctId = dctId;
            this._parentId = parentId;
            this._accountingCompanyId = accountingCompanyId;
            this._orderNumber = orderNumber;
            this._isForOrders = isForOrders;
            this._searchTag = searchTag;
            RaiseCommandChanges();
        }
		/// <summary>
		/// Design-time constructor that fills the list with sample items. rand.Next(2, 10) gives a
		/// count from 2 to 9, and the loop runs count - 1 times. For example, a count of 5 adds
		/// four items, so the list always holds one to eight.
		/// </summary>
		public CloseOrdSupportingDocumentsListViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext()) 
		{
			if (IsInDesignMode) 
			{
				var list = new SpecialisedObservableCollection<CloseOrdSupportingDocumentViewModel>();
                var rand = new Random();
				for (int i = 1, count = rand.Next(2, 10); i < count; i++)
				{
                    var techicalDocEntity = new TechnicalDocumentEntityDetail
									{
										Title = "Cylinder In Action After.jpg",
										Comment = "Test Main Generator",
										CreatedOn = DateTime.Now,
										DatRequiredToSync = true
									};
                    list.Add(new CloseOrdSupportingDocumentViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), techicalDocEntity, this.ID,this.ID,null,false) { DocumentTitle = "Main Generator" });
				}
				AddRange(list);
			}
		} 

        #endregion

        #region BINDING    

        public RelayCommand ViewFileCommand
        {
            get
            {
                // Created lazily on first access. Cleanup nulls the field, so a later access
                // builds a new command.
                return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }

        public RelayCommand AddAttachmentsCommand
        {
            get
            {
                return _addAttachmentsCommand ?? (_addAttachmentsCommand = new RelayCommand(AddAttachments));
            }
        }

        #endregion BINDING    
        #region PRIVATE METHODS

        bool CanViewFile()
        {
            return SelectedItem != null;
        }

        void ViewFile()
        {
            if (CanViewFile())
            {
                SelectedItem.ViewFile();
            }
        }

        private void AddAttachments()
        {
           // Continues only when the dialog reports a valid result with at least one file name.
           // Cancelling or an empty selection does nothing.
           VMService.DialogService.OpenFileDialog(CloseOrdSupportingDocumentViewModel.GetDialogParameters(), (isValid, result) =>
                {
                    if (isValid == true && result.FileNames != null && result.FileNames.Any())
                    {
                        AddAttachments(result.FileNames);
                    }
                });
        }

        private void AddAttachments(IEnumerable<string> files)
        {
            // Opens the add/edit view with the file list. The argument positions that ExecuteEdit
            // fills with the document id, order number and entity copy are null here.
            VMService.ModuleNavigationService.Purchasing.NaviagtePurchCloseOrdSupportingDocumentsAddEditView(NavigationContext, files.ToList(), _parentId, null,this._accountingCompanyId,null,null,this._subModule,_dctId,this._searchTag,VesselId);
        }

		private async Task GetAttachments(CancellationToken token)
		{
		    if (_isForOrders)
		    {
                List<TechnicalDocumentEntityDetail> docs = await VMService.DataService.PurchasingDataserviceAPI.GetTechnicalDocumentsByCompanyAndOrder(new TechnicalDocumentEntityDetail() {CoyId = _accountingCompanyId, OrderNo = _orderNumber}, token);
                if (docs != null && docs.Any())
                {
                    // Sorted by CreatedOn with the newest first, and each entity is wrapped with
                    // the current profile status.
                    AddRange(docs.OrderByDescending(x => x.CreatedOn).Select(CreateEditWrapper));
                }
            }
            else
		    {
                var docs = await VMService.DataService.PurchasingDataserviceAPI.GetGoodReceiptAttachments(new GetGoodReceiptAttachmentsRequest()
                {
                    OrderNo = _orderNumber,
                    CoyId = _accountingCompanyId
                }, token);
                if (docs != null && docs.Any())
                {
                    // Maps goods receipt results into TechnicalDocumentEntityDetail, so both
                    // sources share CreateEditWrapper. A null RequiredToSync becomes false.
                    AddRange(docs.OrderByDescending(x => x.CreatedOn).Select(y => CreateEditWrapper(new TechnicalDocumentEntityDetail(){
                 Comment = y.Comment ,
                 Title  = y.Title,
                 CreatedOn  = y.CreatedOn ,
                 DocId = y.DocId,
                 DctId = y.DctId,
                 DatRequiredToSync = y.RequiredToSync.GetValueOrDefault(),
                 CategoryName = y.CategoryName
              })));
                }
                // The mapped entity has no EttId, so each listed item takes EttId from the receipt
                // result whose DocId matches its own.
                if (Items != null && Items.Any())
                {
                    foreach (var item in Items)
                    {
                        if (docs.Any(x => x.DocId == item.DocId))
                        {
                            var DocEttId = docs.FirstOrDefault(y => y.DocId == item.DocId);

                            if (DocEttId != null)
                            {
                                item.EttId = DocEttId.EttId;
                            }
                        }

                    }
                }
            }

            if (Items != null && Items.Any())
            {
                // Calls SetStartMarkDirty on every listed item once loading ends, the same call
                // the data dialog makes on newly created items.
                Items.ToList().ForEach(x => { x.SetStartMarkDirty(); });
            }
        }
        private CloseOrdSupportingDocumentViewModel CreateEditWrapper(TechnicalDocumentEntityDetail entity)
		{
            // The entity's DocId is also passed as the second id argument, together with the
            // profile status loaded during this refresh.
            return new CloseOrdSupportingDocumentViewModel(NavigationContext, entity, _parentId, entity.DocId , this._vesselProfileStatus, false);
		}

		private async Task GetVesselAttachmentProfile(CancellationToken token)
		{ 
			// Reset first, so a view that is not a vessel view always wraps items with a null
			// status.
			_vesselProfileStatus = null;
			if (IsVesselView)
			{
				// The try/finally pairs AddIsBusy with RemoveIsBusy, so the busy state is released
				// on success, cancellation or any exception.
				AddIsBusy();
				try 
				{
                    // Cancellation leaves the status null. Other exceptions propagate after the
                    // busy state has been removed.
                    _vesselProfileStatus =await VMService.DataService.ReplicationCoreAPI.GetTransferToOfficeStatus(token);
                }
				catch (OperationCanceledException)
				{
				}
				finally 
				{
					RemoveIsBusy();
				}
			}
		}
        /// <summary>
        /// Re-evaluates command availability before the base handling runs, so the view and edit
        /// commands follow the new selection.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        protected override bool CanDelete()
        {
            return SelectedItem!=null;
        }
        protected override void RaiseCommandChanges()
        {
            if (OnDocumentCollectionChanged != null)
            {
                OnDocumentCollectionChanged();
            }
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            // Checks the field rather than ViewFileCommand, so raising the change does not create
            // the command.
            if(_viewFileCommand!=null)
            {
                _viewFileCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion

        #region IDROP TARGET

        /// <summary>
        /// Returns true only when at least one dragged item is a file and the upload check returns
        /// a non-empty list. Null, empty or non-file data gives false.
        /// </summary>
        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null && data.Any())
            {
                var files = data.OfType<FileDragData>().ToList();
                var hasFiles = files.Any();

                if (hasFiles)
                {
                    var result = CloseOrdSupportingDocumentViewModel.CanUploadFiles(files.Select(x => x.FileName).ToArray());
                    return result != null && result.Any();
                }
            }
            return false;
        }

        /// <summary>
        /// Passes on only the dropped files that pass the upload check.
        /// </summary>
        public void Drop(IEnumerable<IDragData> data)
        {
            var files = data.OfType<FileDragData>().ToList();
            var result = CloseOrdSupportingDocumentViewModel.CanUploadFiles(files.Select(x => x.FileName).ToArray());
            if (result != null && result.Any())
            {
                // If no dropped file passes the check, the add/edit view is not opened.
                AddAttachments(result);
            }
        }

        #endregion IDROP TARGET

        #region ITEMS COMMANDS
        /// <summary>
        /// The actual deletion runs in the dialog's Closed callback. By then this method has
        /// already returned a completed task holding null.
        /// </summary>
        protected override Task ExecuteDelete(CloseOrdSupportingDocumentViewModel item)
        {

            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to delete this attachment?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = value =>
                {
                    if (Equals(value, true))
                {
                    // The item is removed from the list even without a DocId. Only documents that
                    // have a DocId are also deleted through the service.
                    Remove(item);
						if (item.Entity != null && item.Entity.DocId != null)                  
					{
                        // Releases the current token before creating a new one, so each delete
                        // runs under a fresh cancellation token.
                        ReleaseCurrentCancelationToken();
                        var token = CreateCurrentCancelationToken();
                        DeleteDocument(item.Entity, token);
					}
				}
                }
            };
            VMService.DialogService.Confirm(parameters);

            return Task.FromResult<CloseOrdSupportingDocumentViewModel>(null);
        }

        private async Task DeleteDocument(TechnicalDocumentEntityDetail entity, CancellationToken cancelToken)
        {
            // Stays false when the call is cancelled, so a cancelled delete shows the failure
            // alert.
            bool result = false;

            try
            {
                result = await VMService.DataService.PurchasingDataserviceAPI.DeleteTechnicalDocument(entity.DocId, cancelToken);
            }
            catch (OperationCanceledException){ }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Document deleted successfully.");
            }
            else
            {
                VMService.DialogService.Alert("Could not delete document.");
            }
        }
        protected override void ExecuteEdit(CloseOrdSupportingDocumentViewModel item)
        {
            if (item != null && item.Entity != null)
            {
                // Copies the entity field by field, so the edit view receives a separate object
                // rather than the list item's own entity.
                var entity = new TechnicalDocumentEntityDetail()
                {
                    Comment = item.Entity.Comment,
                    CoyId = item.Entity.CoyId,
                    CreatedBy = item.Entity.CreatedBy,
                    CreatedOn = item.Entity.CreatedOn,
                    DocId = item.Entity.DocId,
                    FileData = item.Entity.FileData,
                    FileSize = item.Entity.FileSize,
                    FileType = item.Entity.FileType,
                    OrderNo = item.Entity.OrderNo,
                    TdcId = item.Entity.TdcId,
                    DctId = item.Entity.DctId,
                    DatRequiredToSync = item.Entity.DatRequiredToSync,
                    TechnicalDocumentCategory = item.Entity.TechnicalDocumentCategory,
                    Title = item.Entity.Title,
                    UpdatedBy = item.Entity.UpdatedBy,
                    UpdatedOn = item.Entity.UpdatedOn,
                };
                // Falls back to NewDocId when the entity has no DocId yet.
                VMService.ModuleNavigationService.Purchasing.NaviagtePurchCloseOrdSupportingDocumentsAddEditView(NavigationContext, null, _parentId, (item.Entity.DocId ?? item.NewDocId), this._accountingCompanyId, this._orderNumber, entity, this._subModule, this._dctId, this._searchTag,VesselId);
            }
        }

        #endregion ITEMS COMMAND

        #region COMMANDS
        /// <summary>
        /// Order matters: the profile status must be loaded before GetAttachments wraps items with
        /// it.
        /// </summary>
        protected async override Task Refresh(CancellationToken token)
        {
            await GetVesselAttachmentProfile(token);
            await GetAttachments(token);
        }
        #endregion COMMANDS
        #region CLEANUP
        /// <summary>
        /// Clears the local documents collection and the callback, calls CleanupAll on every item
        /// and drops both commands before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._documents != null)
            {
                this._documents.Clear();
                this._documents = null;
            }

            if (OnDocumentCollectionChanged != null)
            {
                OnDocumentCollectionChanged = null;
            }

            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    item.CleanupAll();
                }
            }
            _viewFileCommand = null;
            _addAttachmentsCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
