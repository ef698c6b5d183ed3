/*
 * Lists the supporting documents of a receipt of order. On Refresh it first reads the vessel
 * transfer profile status and then loads the attachments for the company and order from one of two
 * service calls, depending on _isForOrders. New files come from a file dialog or from
 * drag-and-drop, are filtered through CanUploadFiles, and are handed to the add/edit view together
 * with the stored parent, company, sub-module, document type and search tag values. Editing opens
 * the same view with a copy of the entity. Deleting asks for confirmation, removes the row, and
 * then deletes the document on the server when it has a DocId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReceiptOfOrder
{
    public class ReceiptOfOrdSupportingDocumentsListViewModel : BaseEntityCollection<ReceiptOfOrdSupportingDocumentViewModel>, IDropTarget
    {
        /// <summary>
        /// The caller sets this value, and it is passed to the add/edit view both when adding and
        /// when editing.
        /// </summary>
        public string VesselId { get; set; }
        private SubModule _subModule;
        private string _dctId;
        private string _parentId;
        private readonly string _accountingCompanyId;
        private readonly string _orderNumber;
        private readonly bool _isForOrders;
        /// <summary>
        /// GetVesselAttachmentProfile fills this before the attachments load, and CreateEditWrapper
        /// hands it to every wrapper it builds.
        /// </summary>
        private int? _vesselProfileStatus;
        private DocumentTypeSearchTag? _searchTag;
        private EntityCollection<TechnicalDocumentEntity> _documents;

        public ReceiptOfOrdSupportingDocumentsListViewModel(INavigationContext context, string accountingCompanyId, string orderNumber, bool isForOrders, SubModule subModule, string dctId, string parentId, DocumentTypeSearchTag? searchTag)
            : base(context)
        {
            _subModule = subModule;
            _dctId = dctId;
            _parentId = parentId;
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            _isForOrders = isForOrders;
            _searchTag = searchTag;
            // Runs once at construction so that OnDocumentCollectionChanged and the command states
            // reflect the initial empty selection.
            RaiseCommandChanges();
        }

        /// <summary>
        /// FOR DESIGN TIME PURPOSES ONLY
        /// </summary>
        public ReceiptOfOrdSupportingDocumentsListViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                SpecialisedObservableCollection<ReceiptOfOrdSupportingDocumentViewModel> collection = new SpecialisedObservableCollection<ReceiptOfOrdSupportingDocumentViewModel>();
                Random random = new Random();
                // Next(2, 10) returns a value from 2 to 9, and the loop starts at 1, so the
                // designer shows between 1 and 8 sample rows.
                var count = random.Next(2, 10);
                for (int i = 1; i < count; i++)
                {
                    var entity = new TechnicalDocumentEntityDetail() { Title = "Cylinder In Action After.jpg", Comment = "Test Main Generator", CreatedOn = DateTime.Now, DatRequiredToSync = true };
                    collection.Add(new ReceiptOfOrdSupportingDocumentViewModel(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), entity, ID, ID, null, false) { DocumentTitle = "Main Generator" });
                }
                AddRange(collection);
            }
        }

        public Action OnDocumentCollectionChanged;

        private GalaSoft.MvvmLight.Command.RelayCommand<ReceiptOfOrdSupportingDocumentViewModel> _viewFileCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand<ReceiptOfOrdSupportingDocumentViewModel> ViewFileCommand
        {
            // The command is created lazily, and RaiseCommandChanges skips it until it exists.
            get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand<ReceiptOfOrdSupportingDocumentViewModel>(ViewFile)); }
        }

        private GalaSoft.MvvmLight.Command.RelayCommand _addAttachmentsCommand;
        public GalaSoft.MvvmLight.Command.RelayCommand AddAttachmentsCommand
        {
            get { return _addAttachmentsCommand ?? (_addAttachmentsCommand = new RelayCommand(AddAttachments)); }
        }

        private void ViewFile(ReceiptOfOrdSupportingDocumentViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                // The returned task is stored but not awaited, so the command returns at once
                // while the file is opened.
                var awaiter = selectedItem.ViewFile();
            }
        }

        private void AddAttachments()
        {
            VMService.DialogService.OpenFileDialog(ReceiptOfOrdSupportingDocumentViewModel.GetDialogParameters(), (isValid, result) =>
            {
                // Only a confirmed dialog with at least one file name continues; a cancelled
                // dialog or an empty selection does nothing.
                if (isValid == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
        }

        private void AddAttachments(IEnumerable<string> files)
        {
            // New files are passed with no document id, order number or entity, unlike
            // ExecuteEdit, which supplies all three.
            VMService.ModuleNavigationService.Purchasing.NaviagteReceiptOfOrdSupportingDocumentsAddEditView(NavigationContext, files.ToList(), _parentId, null, _accountingCompanyId, null, null, _subModule, _dctId, _searchTag, VesselId);
        }

        private async Task GetAttachments(System.Threading.CancellationToken token)
        {
            if (_isForOrders)
            {
                var docs = await VMService.DataService.PurchasingDataserviceAPI.GetTechnicalDocumentsByCompanyAndOrder(new TechnicalDocumentEntityDetail()
                {
                    CoyId = _accountingCompanyId,
                    OrderNo = _orderNumber
                }, token);

                if (docs != null && docs.Any())
                {
                    // Documents are listed newest first by CreatedOn.
                    AddRange(docs.OrderByDescending(x => x.CreatedOn).Select(CreateEditWrapper));
                }
            }
            else
            {
                var docs = await VMService.DataService.PurchasingDataserviceAPI.GetGoodReceiptAttachments(new EvraTo.Framework.Common.Model.Purchasing.GetGoodReceiptAttachmentsRequest()
                {
                    OrderNo = _orderNumber,
                    CoyId = _accountingCompanyId
                }, token);

                if (docs != null && docs.Any())
                {
                    // Good-receipt attachments are copied into TechnicalDocumentEntityDetail so
                    // that both branches use the same wrapper; a null RequiredToSync becomes
                    // false.
                    AddRange(docs.OrderByDescending(x => x.CreatedOn).Select(y => CreateEditWrapper(new TechnicalDocumentEntityDetail { Comment = y.Comment, Title = y.Title, CreatedOn = y.CreatedOn, DocId = y.DocId, DctId = y.DctId, DatRequiredToSync = y.RequiredToSync.GetValueOrDefault(), CategoryName = y.CategoryName })));
                }

                // Copies EttId from the matching server record onto each listed item by DocId; if
                // several records share a DocId, the first one wins.
                if (docs != null && Items != null && Items.Any())
                {
                    foreach (var item in Items)
                    {
                        // Reached only when docs is non-null.
                        if (docs.Any(x => x.DocId == item.DocId))
                        {
                            EvraTo.Contracts.Custom.PlannedMaintenance.GoodReceiptAttachement DocEttId = docs.FirstOrDefault(y => y.DocId == item.DocId);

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
                // After either branch, SetStartMarkDirty is called on every item in the list.
                Items.ToList().ForEach(x => x.SetStartMarkDirty());
            }
        }

        private ReceiptOfOrdSupportingDocumentViewModel CreateEditWrapper(TechnicalDocumentEntityDetail entity)
        {
            // The entity's DocId doubles as the wrapper's id, and the wrapper takes the current
            // _vesselProfileStatus, which is why Refresh fetches the status first.
            return new ReceiptOfOrdSupportingDocumentViewModel(NavigationContext, entity, _parentId, entity.DocId, _vesselProfileStatus, false);
        }

        private async System.Threading.Tasks.Task GetVesselAttachmentProfile(System.Threading.CancellationToken token)
        {
            // The status is reset first, so outside the vessel view, or after a cancelled call, it
            // stays null.
            _vesselProfileStatus = null;
            if (IsVesselView)
            {
                // The busy counter is raised here and lowered in finally, so it is cleared whether
                // the call succeeds, is cancelled or throws; exceptions other than cancellation
                // still propagate.
                base.AddIsBusy();
                try
                {
                    _vesselProfileStatus = await VMService.DataService.ReplicationCoreAPI.GetTransferToOfficeStatus(token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    base.RemoveIsBusy();
                }
            }
        }

        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        protected override bool CanDelete()
        {
            return SelectedItem != null;
        }

        protected override void RaiseCommandChanges()
        {
            // This external hook fires on every command refresh, including construction and each
            // selection change.
            if (OnDocumentCollectionChanged != null)
            {
                OnDocumentCollectionChanged();
            }
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (_viewFileCommand != null)
            {
                _viewFileCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null && data.Any())
            {
                var items = data.OfType<FileDragData>().ToList();
                var hasFiles = items.Any();
                if (hasFiles)
                {
                    // CanUploadFiles returns the names that are accepted, so a drop is allowed
                    // only when at least one file passes; a null result counts as not allowed.
                    var isValidFiles = ReceiptOfOrdSupportingDocumentViewModel.CanUploadFiles(items.Select(x => x.FileName).ToArray())?.Any();
                    return isValidFiles != null && isValidFiles == true;
                }
            }
            return false;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Accepts only file drags and ignores other drag data, and passes on only the files
            // that pass the upload check.
            var items = data.OfType<FileDragData>().ToList();
            var result = ReceiptOfOrdSupportingDocumentViewModel.CanUploadFiles(items.Select(x => x.FileName).ToArray());
            // A null or empty filtered list leaves the view unchanged.
            if (result != null && result.Any())
            {
                AddAttachments(result);
            }
        }

        protected override Task ExecuteDelete(ReceiptOfOrdSupportingDocumentViewModel item)
        {
            EvraTo.Framework.Common.Model.DialogParameters parameter = new EvraTo.Framework.Common.Model.DialogParameters()
            {
                Content = "Are you sure you want to delete this attachment?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    // Only an explicit true from the dialog deletes; any other close value keeps
                    // the row.
                    if (object.Equals(value, true))
                    {
                        // The row is removed locally before the server call; a row whose entity
                        // has no DocId is only removed from the list.
                        Remove(item);
                        if (item.Entity != null && item.Entity.DocId != null)
                        {
                            // Any earlier token is released before a new one is created for this
                            // delete.
                            ReleaseCurrentCancelationToken();
                            var cancellationToken = CreateCurrentCancelationToken();
                            // The delete task is not awaited, and ExecuteDelete itself returns a
                            // completed null result even before the user answers.
                            var awaiter = DeleteDocument(item.Entity, cancellationToken);
                        }
                    }
                }
            };
            VMService.DialogService.Confirm(parameter);
            return Task.FromResult<ReceiptOfOrdSupportingDocumentViewModel>(null);
        }

        private async Task DeleteDocument(TechnicalDocumentEntityDetail entity, System.Threading.CancellationToken cancelToken)
        {
            bool result = false;
            try
            {
                // A cancelled call leaves result false, so cancellation is reported with the
                // failure alert.
                result = await VMService.DataService.PurchasingDataserviceAPI.DeleteTechnicalDocument(entity.DocId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Document deleted successfully.");
            }
            else
            {
                VMService.DialogService.Alert("Could not delete document.");
            }
        }

        protected override void ExecuteEdit(ReceiptOfOrdSupportingDocumentViewModel item)
        {
            if (item != null && item.Entity != null)
            {
                // The editor receives a new entity with the fields copied across, which is a
                // separate object from item.Entity.
                var clone = new TechnicalDocumentEntityDetail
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
                    UpdatedOn = item.Entity.UpdatedOn
                };
                // When the entity has no DocId yet, the item's NewDocId is used instead.
                VMService.ModuleNavigationService.Purchasing.NaviagteReceiptOfOrdSupportingDocumentsAddEditView(NavigationContext, null, _parentId, item.Entity.DocId ?? item.NewDocId, _accountingCompanyId, _orderNumber, clone, _subModule, _dctId, _searchTag, VesselId);
            }
        }

        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            // The profile status must be loaded before GetAttachments, because the wrappers it
            // creates read _vesselProfileStatus.
            await GetVesselAttachmentProfile(token);
            await GetAttachments(token);
        }

        public override void Cleanup()
        {
            if (_documents != null)
            {
                _documents.Clear();
                _documents = null;
            }

            if (OnDocumentCollectionChanged != null)
            {
                OnDocumentCollectionChanged = null;
            }
            if (Items != null && Items.Any())
            {
                foreach (var item in Items)
                {
                    // CleanupAll is called on each row before the base collection cleanup runs.
                    item.CleanupAll();
                }
            }
            _viewFileCommand = null;
            _addAttachmentsCommand = null;
            base.Cleanup();
        }
    }
}
