/*
 * Lists the supporting documents of one purchase order and starts the add, edit, view and delete
 * flows. SetDataForRefresh supplies company, order and stage before Refresh runs. Refresh loads
 * the documents and then the allowed extensions, from which the file dialog filter is built.
 * Adding via the dialog or a drop, and editing, both open the add/edit screen. They pass a
 * dictionary whose keys match what that screen's ExtractParameters reads. Edit and Delete menu
 * entries depend on security permissions.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.NotesAttachment
{
    public class EntitySupportingDocumentListViewModel : BaseEntityCollection<EntityTechnicalDocumentViewModel>, IDropTarget
    {
        #region Constructor

        public EntitySupportingDocumentListViewModel(INavigationContext navigationContext) : base(navigationContext)
        {

        }
        #endregion Constructor

        #region Public Methods

        private RelayCommand _viewFileCommand;
        /// <summary>
        /// Created on first access. Its can-execute follows CanViewFile, so it needs
        /// RaiseCommandChanges to refresh when the selection changes.
        /// </summary>
        public RelayCommand ViewFileCommand { get { return _viewFileCommand ?? (_viewFileCommand = new RelayCommand(() => ViewFile(), () => CanViewFile())); } }

        public bool CanDrop(IEnumerable<IDragData> data)
        {
            // Every drop is accepted; Drop keeps only FileDragData items.
            return true;
        }

        public void Drop(IEnumerable<IDragData> data)
        {
            var files = data.OfType<FileDragData>().ToList();
            // A drop with no file items still opens the add screen, with an empty FilesToUpload
            // list.
            AddAttachments(files.Select(x => x.FileName));
        }

        #endregion Public Methods

        #region Private Methods
        private void ViewFile()
        {
            if (CanViewFile())
            {
                // Fire-and-forget; the busy counter is balanced even if ViewFile throws.
                Task longRunningTask = DownloadFile();
            }
        }


        private bool CanViewFile()
        {
            return SelectedItem != null && SelectedItem.CanViewFile();
        }

        private async Task DownloadFile()
        {
            base.AddIsBusy();
            try
            {
                await SelectedItem.ViewFile();
            }
            finally
            {
                base.RemoveIsBusy();
            }
        }

        /// <summary>
        /// DocumentId is null so the add/edit screen takes its add path. FileExtensions carries the
        /// filter string, which is null until Refresh has built it.
        /// </summary>
        private void AddAttachments(IEnumerable<string> files)
        {
            var request = new Dictionary<string, object>()
            {
                { "DocumentId", null },
                { "AccountingCompanyId", this._accountingCompanyId ?? string.Empty },
                { "OrderNumber", this._orderNumber ?? string.Empty },
                { "FilesToUpload", files != null ? files.ToList() : new List<string>() },
                { "PurchaseOrderStage", this._stageId },
                { "FileExtensions", this._fileFilterString },
            };
            VMService.ModuleNavigationService.Purchasing.NavigateAddEntitySupportingDocuments(NavigationContext, request);
        }

        /// <summary>
        /// This builds a dialog filter from the allowed extensions. For example, entries "PDF" with
        /// ".pdf" and "Word" with ".docx" first give "PDF|*.pdf|Word|*.docx|". Trim drops the outer
        /// pipes, and the all-files part makes "PDF|*.pdf|Word|*.docx|All Files|*.pdf;*.docx".
        /// </summary>
        private async Task GetAllowedExtension(System.Threading.CancellationToken token)
        {
            try
            {
                if (_cloudEntityExtensionDetails == null || !_cloudEntityExtensionDetails.Any())
                {
                    _cloudEntityExtensionDetails = await VMService.DataService.SolmeLixDocumentServiceAPI.GetAllowedExtension("GLAS00000148", null, token);
                }
            }
            catch (OperationCanceledException)
            {
                /* cancelled */
            }

            // An empty or failed load leaves _fileFilterString at its previous value.
            if (_cloudEntityExtensionDetails != null && _cloudEntityExtensionDetails.Any())
            {
                var fileFilters = string.Empty;
                List<string> allFileFilters = new List<string>();
                foreach (var ext in _cloudEntityExtensionDetails)
                {
                    allFileFilters.Add("*" + ext.DetExtension);
                    fileFilters += ext.DetName + "|*" + ext.DetExtension + "|";
                }
                fileFilters = fileFilters.Trim('|');
                if (allFileFilters != null && allFileFilters.Any())
                {
                    fileFilters = fileFilters + "|All Files|" + string.Join(";", allFileFilters);
                }
                this._fileFilterString = fileFilters;
            }
        }

        #endregion Private Methods

        #region Protected override methods
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            var request = new GetEntityTechnicalDocumentRequest { CoyId = this._accountingCompanyId, OrderNumber = this._orderNumber };
            var docs = await VMService.DataService.PurchasingDataserviceAPI.GetEntityTechnicalDocument(request, token);
            // This appends to the collection. Extensions are loaded only after the documents, so
            // the filter exists only once the first Refresh completes.
            AddRange(from y in docs select new EntityTechnicalDocumentViewModel(y, NavigationContext));

            //Get all allowed attachment filters.
            await GetAllowedExtension(token);
        }

        protected override void ExecuteAdd()
        {
            // The callback only navigates when the dialog was confirmed and returned at least one
            // file name.
            VMService.DialogService.OpenFileDialog(EntityTechnicalDocumentViewModel.GetDialogParameters(this._fileFilterString, this._cloudEntityExtensionDetails), (ok, result) =>
            {
                if (ok == true && result.FileNames != null && result.FileNames.Any())
                {
                    AddAttachments(result.FileNames);
                }
            });
        }

        /// <summary>
        /// Refresh reads company and order from these fields, so this must be called before it. The
        /// stage is passed on to the add/edit screen for its category lookup.
        /// </summary>
        public void SetDataForRefresh(string accountingCompanyId, string orderNumber, string stageId)
        {
            _accountingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
            _stageId = stageId;
        }

        protected override void ExecuteEdit(EntityTechnicalDocumentViewModel item)
        {
            if (item != null && item.Entity != null)
            {
                // This request has no FileExtensions key, so the add/edit screen keeps any earlier
                // extension value. FilesToUpload is null because the document already exists.
                var request = new Dictionary<string, object>()
                {
                    { "DocumentId", item.Entity.TechnicalDocumentId },
                    { "AccountingCompanyId", this._accountingCompanyId ?? string.Empty },
                    { "OrderNumber", this._orderNumber ?? string.Empty },
                    { "FilesToUpload", null },
                    { "PurchaseOrderStage", this._stageId }
                };
                VMService.ModuleNavigationService.Purchasing.NavigateAddEntitySupportingDocuments(NavigationContext, request);
            }
        }

        protected override Task ExecuteDelete(EntityTechnicalDocumentViewModel item)
        {
           return item.Delete();
        }

        protected override void RaiseCommandChanges()
        {
            // This keeps View's enabled state in step with SelectedItem alongside the base
            // commands.
            if (ViewFileCommand != null)
            {
                ViewFileCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        List<CloudEntityExtensionDetail> _cloudEntityExtensionDetails;
        string _fileFilterString;
        string _accountingCompanyId;
        string _orderNumber;
        string _stageId;

        protected override List<MenuItem> InitialiseContextMenu()
        {
            var commands = new List<MenuItem>();
            // Edit is offered only when this security key grants permission; View is always added.
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "9AFCC681-66CF-4CAF-8F6A-BF1271121480").Permission)
            {
                commands.Add(new MenuItem { Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            commands.Add(new MenuItem { Label = "View", Command = ViewFileCommand, Icon = new ResourceIcon("ViewGeometry") });
            // Delete is likewise offered only when its own security key grants permission.
            if (VMService.ModuleService.GetSecurityKey("Purchasing", "D728EF76-48DD-4751-BC9E-19BD6C28345F").Permission)
            {
                commands.Add(new MenuItem { Label = "Delete", Command = DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }
            return commands;
        }

        /// <summary>
        /// Dropping the command and clearing the cached extension list means a reused instance
        /// refetches extensions on its next Refresh.
        /// </summary>
        public override void Cleanup()
        {
            _viewFileCommand = null;
            if (_cloudEntityExtensionDetails != null)
            {
                _cloudEntityExtensionDetails.Clear();
                _cloudEntityExtensionDetails = null;
            }

            base.Cleanup();
        }
        #endregion Override Methods
    }
}
