/*
 * Keeps the list of supporting documents attached to one company and order number, and lets the
 * user add, drop, view, edit and delete them. The constructor starts loading the allowed file
 * extensions without awaiting; once that finishes, the extensions are turned into a file-dialog
 * filter in Parameters, which both the open-file dialog and drag-and-drop then use to screen file
 * names. Refresh first reads the vessel transfer status and then loads the documents, wrapping
 * each one with that status. Adding and editing go to a separate add/edit view through module
 * navigation. Deleting asks for confirmation, removes the row and deletes saved documents on the
 * server. Every command refresh also invokes OnDocumentCollectionChanged for the owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.CreateService
{
    public class ServiceSupportingDocumentsListViewModel : BaseEntityCollection<ServiceSupportingDocumentViewModel>, IDropTarget
    {
        /// <summary>
        /// Invoked from every RaiseCommandChanges call, including on each selection change, and
        /// cleared in Cleanup.
        /// </summary>
        public Action OnDocumentCollectionChanged;

        private string _parentId;
        private SubModule _subModule;
        private string _dctId;

        /// <summary>
        /// Reset on each refresh; it stays null outside the vessel view or when the status request
        /// is cancelled. It is handed to each row wrapper.
        /// </summary>
        private int? _vesselProfileStatus;
        private List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        public List<CloudEntityExtensionDetail> CloudEntityExtensionDetails
        {
            get => _cloudEntityExtensionDetails;
            set => Set(() => CloudEntityExtensionDetails, ref _cloudEntityExtensionDetails, value);
        }

        /// <summary>
        /// FileFilter stays null until GetAllowedExtension succeeds, so dialogs and drops before
        /// then get a null filter.
        /// </summary>
        private AttachmentParameters _parameters;
        public AttachmentParameters Parameters
        {
            get => _parameters;
            set => Set(() => Parameters, ref _parameters, value);
        }

        private EntityCollection<TechnicalDocumentEntity> _documents;

        public ServiceSupportingDocumentsListViewModel(INavigationContext context, string accountingCompanyId, string orderNumber, bool isForOrders, SubModule subModule, string dctId, string parentId) :
            base(context)
        {
            _parameters = new AttachmentParameters();
            _subModule = subModule;
            _dctId = dctId;

            
            _parentId = parentId;

            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            _isForOrders = isForOrders;
            // Not awaited: the constructor returns while the extension request is still running.
            GetExtension();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Design-time constructor; random.Next(2, 10) gives 2 to 9, and the loop starts at 1, so 1
        /// to 8 sample rows are added (for example, num = 4 gives 3).
        /// </summary>
        public ServiceSupportingDocumentsListViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                var items = new SpecialisedObservableCollection<ServiceSupportingDocumentViewModel>();

                var random = new Random();
                var num = random.Next(2, 10);
                for (var i = 1; i < num; i++)
                {
                    var entity = new TechnicalDocumentEntityDetail
                    {
                        Title = "Cylinder In Action After.jpg",
                        Comment = "Test Main Generator",
                        CreatedOn = DateTime.Now,
                        DatRequiredToSync = true,
                    };
                    items.Add(new ServiceSupportingDocumentViewModel(NavigationContext.DesignContext(), entity, ID, ID) { DocumentTitle = "Main Generator" });
                }

                AddRange(items);
            }
        }

        #region Commands

        private RelayCommand _viewFileCommand;
        public RelayCommand ViewFileCommand
        {
            get
            {
                return _viewFileCommand
                      ?? (_viewFileCommand = new RelayCommand(ViewFile, CanViewFile));
            }
        }

        private RelayCommand _addAttachmentsCommand;
        public RelayCommand AddAttachmentsCommand
        {
            // No can-execute predicate, so adding is always enabled.
            get { return _addAttachmentsCommand ?? (_addAttachmentsCommand = new RelayCommand(AddAttachments)); }
        }

        #endregion
        private async System.Threading.Tasks.Task GetExtension()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            await GetAllowedExtension(token);
        }
        #region Command Methods

        private bool CanViewFile()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Checks again because the command can be invoked directly; the returned task is
        /// discarded, not awaited.
        /// </summary>
        private void ViewFile()
        {
            if (CanViewFile())
            {
                var _ = SelectedItem.ViewFile();
            }
        }

        private void AddAttachments()
        {
            var fileFilter = _parameters?.FileFilter;

            VMService.DialogService.OpenFileDialog(ServiceSupportingDocumentViewModel.GetDialogParameters(fileFilter), (isValid, result) =>
            {
                // isValid is compared with true, so a null or false dialog result is ignored, as
                // is an empty file selection.
                if (isValid == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
        }

        private void EditAttachments()
        {
            
        }

        
        #endregion

        private void AddAttachments(IEnumerable<string> files)
        {
            // New files have no document id and no order number; the add/edit view receives only
            // the parent, company, sub-module and document type ids.
            VMService.ModuleNavigationService.Purchasing.NaviagteSupportingDocumentsAddEditView(NavigationContext, files.ToList(),
                _parentId, null, _accountingCompanyId, null, null, _subModule, _dctId);
        }
           
        private async System.Threading.Tasks.Task GetAttachments(System.Threading.CancellationToken token)
        {
            var docs = await VMService.DataService.PurchasingDataserviceAPI.GetTechnicalDocumentsByCompanyAndOrder(new TechnicalDocumentEntityDetail
            {
                CoyId = _accountingCompanyId,
                OrderNo = _orderNumber
               

            }, token);
            // Newest documents come first, because they are ordered by CreatedOn descending before
            // they are wrapped.
            if (docs != null && docs.Any())
            {
                AddRange(docs.OrderByDescending(x => x.CreatedOn).Select(CreateEditWrapper));
            }

            if (Items != null && Items.Any())
            {
                // Runs over every item in the list after the load, not only the ones just added.
                Items.ToList().ForEach(x => x.SetStartMarkDirty());
            }
        }

        private ServiceSupportingDocumentViewModel CreateEditWrapper(TechnicalDocumentEntityDetail entity)
        {
            // Captures _vesselProfileStatus at wrap time, which is why Refresh awaits the profile
            // before the documents.
            return new ServiceSupportingDocumentViewModel(NavigationContext, entity, _parentId, entity.DocId, _vesselProfileStatus);
        }

        private async System.Threading.Tasks.Task GetVesselAttachmentProfile(System.Threading.CancellationToken token)
        {
            _vesselProfileStatus = null;
            if (IsVesselView)
            {
                AddIsBusy();
                try
                {
                    _vesselProfileStatus =
                        await VMService.DataService.ReplicationCoreAPI.GetTransferToOfficeStatus(token);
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

        private async System.Threading.Tasks.Task GetAllowedExtension(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Writes the backing field directly, so no change notification is raised for
                // CloudEntityExtensionDetails. If the request is cancelled, the earlier value
                // stays.
                _cloudEntityExtensionDetails =
                    await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000013", null, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                string fileFilters = null;
                foreach (var item in _cloudEntityExtensionDetails)
                {
                    // Each entry appends "name|*extension|"; for example, DetName "PDF" with
                    // DetExtension ".pdf" and then "Image" with ".jpg" gives
                    // "PDF|*.pdf|Image|*.jpg|".
                    fileFilters += item.DetName + "|*" + item.DetExtension + "|";
                }

                // Strips the trailing separator, giving "PDF|*.pdf|Image|*.jpg" for the example
                // above; a null or empty extension list leaves the filter unchanged.
                fileFilters = fileFilters.Trim('|');

                _parameters.CloudEntityExtensionDetails = _cloudEntityExtensionDetails;
                _parameters.FileFilter = fileFilters;
            }
        }

        #region Overridden Funcationality

        private readonly string _accountingCompanyId;
        private readonly string _orderNumber;
        private readonly bool _isForOrders;

        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        protected override bool CanDelete()
        {
            // Delete needs a selection; ExecuteDelete still asks for confirmation.
            return SelectedItem != null;
        }

        protected override void RaiseCommandChanges()
        {
            // Runs before the command notifications, so the owner hears of every command refresh,
            // whether it came from a selection change or from the base class.
            OnDocumentCollectionChanged?.Invoke();

            EditCommand?.RaiseCanExecuteChanged();
            _viewFileCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            if (data != null && data.Any())
            {
                // Only file drags count; other drag data is ignored, and a drop with no files is
                // refused.
                var files = data.OfType<FileDragData>().ToList();
                var fileFilter = _parameters?.FileFilter;
                bool accept = files.Any();

                if (accept)
                {
                    var appropriateFileNames =
                        ServiceSupportingDocumentViewModel.CanUploadFiles(files.Select(x => x.FileName).ToArray(), fileFilter);
                    // Accepts the drop if at least one file name passes the extension filter; Drop
                    // then forwards only those names.
                    return appropriateFileNames != null && appropriateFileNames.Any();
                }
            }
            return false;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            // Only dragged file names that pass the allowed-extension filter are forwarded.
            var files = data.OfType<FileDragData>().ToList();
            var appropriateFileNames =
                ServiceSupportingDocumentViewModel.CanUploadFiles(files.Select(x => x.FileName).ToArray(), _parameters?.FileFilter);
            if (appropriateFileNames != null && appropriateFileNames.Any())
            {
                AddAttachments(appropriateFileNames);
            }
        }

        protected override System.Threading.Tasks.Task ExecuteDelete(ServiceSupportingDocumentViewModel item)
        {
            // The real work happens in the Closed callback after the user answers; only the answer
            // true leads to removal.
            DialogParameters parameter = new DialogParameters
            {
                Content = "Are you sure you want to delete this attachment?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                    {
                        if (Equals(value, true))
                        {
                            // The row is removed from the list first. A server delete follows only
                            // when the document has a DocId, so rows that were never saved are
                            // just removed locally.
                            Remove(item);
                            if (item.Entity != null && item.Entity.DocId != null)
                            {
                                ReleaseCurrentCancelationToken();
                                var token = CreateCurrentCancelationToken();
                                // Not awaited; the outcome is reported through an alert.
                                var _ = DeleteDocument(item.Entity, token);

                            }
                        }
                    }
            };
            VMService.DialogService.Confirm(parameter);

            // Returns a completed task with null at once, before the user has answered the dialog.
            return System.Threading.Tasks.Task.FromResult<ServiceSupportingDocumentViewModel>(null);
        }

        private async System.Threading.Tasks.Task DeleteDocument(TechnicalDocumentEntityDetail entity, System.Threading.CancellationToken cancelToken)
        {
            bool result = false;
            try
            {
                // Cancellation leaves result false, so a cancelled delete shows the failure alert.
                result = await VMService.DataService.PurchasingDataserviceAPI.DeleteTechnicalDocument(entity.DocId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                // Handle cancelation
            }

            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Document deleted successfully.");
            }
            else
            {
                VMService.DialogService.Alert("Could not delete document.");
            }
        }

        protected override void ExecuteEdit(ServiceSupportingDocumentViewModel item)
        {
            if (item != null && item.Entity != null)
            {
                // A new detail object with the fields copied, so the add/edit view does not get
                // the list's own entity instance; reference fields such as FileData are still
                // shared.
                var entityForModification = new TechnicalDocumentEntityDetail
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

                // Uses the saved DocId, and for a row with no DocId it falls back to the wrapper's
                // NewDocId.
                VMService.ModuleNavigationService.Purchasing.NaviagteSupportingDocumentsAddEditView(NavigationContext, null,
                    _parentId, item.Entity.DocId ?? item.NewDocId, _accountingCompanyId, _orderNumber, entityForModification,
                    _subModule, _dctId);
            }
        }

        protected override async System.Threading.Tasks.Task Refresh(System.Threading.CancellationToken token)
        {
            // Order matters: CreateEditWrapper reads _vesselProfileStatus, so the profile must be
            // loaded before the documents.
            await GetVesselAttachmentProfile(token);
            await GetAttachments(token);
        }

        #endregion

        public override void Cleanup()
        {
            // Releases the owned collections, parameters, the owner callback and the lazily built
            // commands before base cleanup.
            if (_documents != null)
            {
                _documents.Clear();
                _documents = null;
            }

            if (OnDocumentCollectionChanged != null)
            {
                OnDocumentCollectionChanged = null;
            }

            if (_parameters != null)
            {
                _parameters.Cleanup();
                _parameters = null;
            }

            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            _viewFileCommand = null;
            _addAttachmentsCommand = null;

            base.Cleanup();
        }
    }
}
