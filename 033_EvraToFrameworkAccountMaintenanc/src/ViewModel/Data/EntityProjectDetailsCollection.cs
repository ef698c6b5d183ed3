/*
 * Loads entity project details page by page from the sales-order service and wraps each row in a
 * view model for a scrolling grid. RefreshProjectList stores the status ids, company id and extra
 * columns, then calls Refresh, and GetItems reads those fields on every page request, so the
 * filters must be set before data appears. Selection and collection changes re-evaluate which
 * commands are enabled. View, add and edit all open one add/edit dialog, passing a title and this
 * list's refresh callback so the dialog can reload the grid. Export writes the grid's bound
 * columns to an xlsx file and hands it to the document service.
 */
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class EntityProjectDetailsCollection : BaseScrollCollection<EntityProjectDetailsResponseViewModel>
    {
        /// <summary>
        /// Holds RefreshPage as a plain delegate, passed to dialogs under the "ActionId" key so
        /// they can trigger a reload with the current filters.
        /// </summary>
        private Action _refresh;

        /// <summary>
        /// Null when the last refresh supplied no status ids, which makes GetItems return an empty
        /// page without calling the service.
        /// </summary>
        private List<string> _statusIds;
        private string _coyId;

        private List<MenuItem> _contextMenu;
        public List<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }

            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }

        /// <summary>
        /// Sent as AdditionalColumns on each request; RefreshProjectList replaces it with whatever
        /// list the caller passes, including null.
        /// </summary>
        private List<EntityProjectMaintainerAdditionalCol> _selectedColumns;

        #region Command

        /// <summary>
        /// Each command is created on the first read of its property and cached; Cleanup nulls most
        /// of these fields, so a later read builds a fresh command.
        /// </summary>
        private RelayCommand _viewProjectCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;
        private RelayCommand<VGridView> _exportExcelCommand;
        private RelayCommand _completeCommand;

        private RelayCommand _addCommand;
        private RelayCommand _editCommand;
        private RelayCommand _logsViewCommand;

        private RelayCommand _refreshCommand;

        public RelayCommand ViewProjectCommand
        {
            get
            {
                return _viewProjectCommand ?? (_viewProjectCommand = new RelayCommand(ViewProject, CanViewProject));
            }
        }

        public RelayCommand ActivateCommand
        {
            get
            {
                return _activateCommand ?? (_activateCommand = new RelayCommand(Activate, CanActivate));
            }
        }

        public RelayCommand DeactivateCommand
        {
            get
            {
                return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(Deactivate, CanDeactivate));
            }
        }

        public RelayCommand<VGridView> ExportExcelCommand
        {
            get
            {
                return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel, CanExportToExcel));
            }
        }

        public RelayCommand CompleteCommand
        {
            get
            {
                return _completeCommand ?? (_completeCommand = new RelayCommand(Complete, CanComplete));
            }
        }

        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
            }
        }

        public RelayCommand LogsViewCommand
        {
            get
            {
                return _logsViewCommand ?? (_logsViewCommand = new RelayCommand(ViewLogs, CanViewLogs));
            }
        }

        public RelayCommand RefreshCommand
        {
            get
            {
                return _refreshCommand ?? (_refreshCommand = new RelayCommand(RefreshPage));
            }
        }
        #endregion

        public EntityProjectDetailsCollection(INavigationContext context)
                        : base(context)
        {
            // The field has no initialiser, so on construction this always creates an empty list.
            if (_selectedColumns == null)
            {
                _selectedColumns = new List<EntityProjectMaintainerAdditionalCol>();
            }

            // Building the menu reads the command properties, which creates those commands here.
            InitialiseContextMenu();

            _refresh = RefreshPage;
        }

        /// <summary>
        /// Builds a search request from the stored filters plus the grid's paging request and
        /// converts the paged response into a ScrollResult, keeping total pages, total records,
        /// page size and page number.
        /// </summary>
        protected async override Task<ScrollResult<List<EntityProjectDetailsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<EntityProjectDetailsResponse>> result = new PagedResponse<List<EntityProjectDetailsResponse>>();
            // Without status ids or a paging request, no service call is made and an empty result
            // is returned.
            if(_statusIds != null && _statusIds.Any() && request != null)
            {
                EntityProjectDetailsSearchRequest ProjectRequest = new EntityProjectDetailsSearchRequest();
                EntityProjectDetailsRequest inputreq = new EntityProjectDetailsRequest();
                inputreq.CoyId = _coyId;
                inputreq.StatusIds = _statusIds;
                inputreq.AdditionalColumns = _selectedColumns;

                ProjectRequest.PagedRequest = request;
                ProjectRequest.Request = inputreq;
                // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy
                // indicator is cleared even when the call throws or is cancelled.
                AddIsBusy();

                try
                {
                    result = await VMService.DataService.SalesOrderServiceCoreAPI.GetEntityProjectsListPaged(ProjectRequest, token);
                }
                catch(OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                
                // After a cancellation, result is still the response created at the top, so this
                // check decides whether rows are built or an empty result is returned.
                if (result != null && result.Result != null)
                {
                    List<EntityProjectDetailsResponseViewModel> data = result.Result.Select(x => new EntityProjectDetailsResponseViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<EntityProjectDetailsResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<EntityProjectDetailsResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Enablement of edit, view, logs and the others depends on SelectedItem, so it is
            // re-evaluated before the base class handles the change.
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        private void InitialiseContextMenu()
        {
            // Menu entries reuse the same command instances as the toolbar, so their enabled state
            // follows the same CanExecute checks.
            this.ContextMenu = new List<MenuItem>()
            {
                new MenuItem() {Label = "View", Command = ViewProjectCommand, Icon = new ResourceIcon("ViewGeometry") },
                new MenuItem() {Label = "Edit", Command = EditCommand, Icon = new ResourceIcon("EditGeometry") },
                new MenuItem() {Label = "Activate", Command = ActivateCommand, Icon = new ResourceIcon("ActivateRiskAssessmentGeometry") },
                new MenuItem() {Label = "De-Activate", Command = DeactivateCommand, Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry") },
            };
        }

        /// <summary>
        /// Reading each property creates its command if needed, so none of these null checks ever
        /// skips a command; export and add are not raised here.
        /// </summary>
        protected void RaiseCommandChanges()
        {
            if (ActivateCommand != null) ActivateCommand.RaiseCanExecuteChanged();
            if (DeactivateCommand != null) DeactivateCommand.RaiseCanExecuteChanged();
            if (ViewProjectCommand != null) ViewProjectCommand.RaiseCanExecuteChanged();
            if (CompleteCommand != null) CompleteCommand.RaiseCanExecuteChanged();
            if (EditCommand != null) EditCommand.RaiseCanExecuteChanged();
            if (LogsViewCommand != null) LogsViewCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Opens the add/edit dialog in add mode; no ProjectId key is passed, unlike edit and view.
        /// </summary>
        protected void Add()
        {
            Dictionary<string, object> keyvalues = new Dictionary<string, object>()
            {
                {"Title", "Add" },
                {"ActionId", _refresh },
            };

            VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditEntProjectDialog(NavigationContext, keyvalues);
        }

        private bool CanAdd()
        {
            // Enabled only when the module service grants this security key's permission flag.
            return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "04884607-B3D2-4083-9994-3BC61409DCB0").Permission;
        }

        private bool CanEdit()
        {
            // Requires the same permission, a selection and a status equal to the Pending or
            // Active key value.
            return VMService.ModuleService.GetSecurityKey("AccountMaintenance", "04884607-B3D2-4083-9994-3BC61409DCB0").Permission && SelectedItem != null
                   && (SelectedItem.StatusId == EnumsHelper.GetKeyValue(EntityProjectStatus.Pending) || SelectedItem.StatusId == EnumsHelper.GetKeyValue(EntityProjectStatus.Active));
        }

        protected void Edit()
        {
            // A selection with a blank ProjectId does nothing, since the dialog needs an id to
            // load.
            if(SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ProjectId))
            {
                Dictionary<string, object> keyvalues = new Dictionary<string, object>()
                {
                    {"Title", "Edit" },
                    {"ActionId", _refresh },
                    {"ProjectId", SelectedItem.ProjectId }
                };

                VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditEntProjectDialog(NavigationContext, keyvalues);
            }
        }

        protected override void OnCollectionChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Export is enabled only while Items has rows, so it is re-evaluated whenever the
            // collection changes.
            if (ExportExcelCommand != null) ExportExcelCommand.RaiseCanExecuteChanged();
            RaiseCommandChanges();
            base.OnCollectionChanged(e);
        }

        private bool CanExportToExcel(VGridView gridView)
        {
            return gridView != null && Items != null && Items.Any();
        }

        /// <summary>
        /// Declared async void to fit the command's Action&lt;VGridView&gt; signature while
        /// awaiting the export.
        /// </summary>
        private async void ExportExcel(VGridView dataGrid) => await ExportAsync(dataGrid);

        private async Task ExportAsync(VGridView dataGrid)
        {
            string header = string.Format("Entity Project Details");
            // The file name is the header followed by today's date in the current culture's short
            // format; the extension is appended below.
            string fileName = string.Format("{0} {1}", header, DateTime.Now.ToShortDateString());

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // Only bound columns are exported; any other column kinds in the grid are left out of
            // the workbook.
            IList<GridViewBoundColumnBase> columns = dataGrid.Columns.OfType<GridViewBoundColumnBase>().Select(c => c).ToList();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, columns);

            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the download starts reading from the first byte.
            stream.Seek(0, SeekOrigin.Begin);

            var response = new Contracts.Custom.Document.ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Uses the provider's first supported extension, so the identifier ends with the xlsx
            // extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = null;
            try
            {
                // Any exception from the download is swallowed, leaving path null, so no success
                // alert is shown and nothing is opened.
                path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception)
            {

            }
            // Always reached, because the catch above handles every exception.
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                // Opens the saved file with the application associated with its extension.
                Process.Start(path);
            }
        }

        /// <summary>
        /// Reloads using the filters last stored by RefreshProjectList.
        /// </summary>
        private void RefreshPage()
        {
             RefreshProjectList(_statusIds, _coyId, _selectedColumns); 
        }

        /// <summary>
        /// An empty or null status list is stored as null, which GetItems treats as "load nothing";
        /// the company id and columns are stored as given.
        /// </summary>
        public void RefreshProjectList(List<string> statusIds, string coyId, List<EntityProjectMaintainerAdditionalCol> selectedColumns)
        {
            if (statusIds != null && statusIds.Any())
            {
                _statusIds = statusIds;
            }
            else
            {
                _statusIds = null;
            }
            _coyId = coyId;
            _selectedColumns = selectedColumns;

            Refresh();
        }

        private bool CanViewLogs()
        {
            return SelectedItem != null;
        }

        private void ViewLogs()
        {
            // Nothing happens unless a selected row has a non-blank ProjectId.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ProjectId))
            {
                // The logs dialog receives a new view model built from the selected row's Entity
                // rather than the grid's own instance.
                EntityProjectDetailsResponseViewModel HeaderDetail = new EntityProjectDetailsResponseViewModel(SelectedItem.Entity, NavigationContext);
                Dictionary<string, object> keyvalues = new Dictionary<string, object>();
                keyvalues.Add("EntityProjectHeaderDetail", HeaderDetail);
                VMService.ModuleNavigationService.AccountMaintenance.NavigateToEntityProjectLogsDialogView(NavigationContext, keyvalues);
            }
        }

        private bool CanViewProject()
        {
            // Needs both a selection and the same security key permission as add and edit.
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("AccountMaintenance", "04884607-B3D2-4083-9994-3BC61409DCB0").Permission;
        }

        private void ViewProject()
        {
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.ProjectId))
            {
                // Opens the add/edit dialog with the "View" title and the selected ProjectId.
                Dictionary<string, object> keyvalues = new Dictionary<string, object>()
                {
                    {"Title", "View" },
                    {"ActionId", _refresh },
                    {"ProjectId", SelectedItem.ProjectId }
                };

                VMService.ModuleNavigationService.AccountMaintenance.NavigateAddEditEntProjectDialog(NavigationContext, keyvalues);
            }
        }

        private bool CanComplete()
        {
            // Enabled only for a selected row whose status equals the Pending key value.
            return SelectedItem != null && SelectedItem.StatusId == EnumsHelper.GetKeyValue(EntityProjectStatus.Pending);
        }

        private void Complete()
        {

        }

        private bool CanActivate()
        {
            return SelectedItem != null && SelectedItem.StatusId == EnumsHelper.GetKeyValue(EntityProjectStatus.Active);
        }

        private void Activate()
        {

        }

        private bool CanDeactivate()
        {
            return SelectedItem != null && SelectedItem.StatusId == EnumsHelper.GetKeyValue(EntityProjectStatus.Pending);
        }

        private void Deactivate()
        {

        }

        /// <summary>
        /// Releases the menu, refresh callback, commands and column list before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if(_contextMenu != null)
            {
                _contextMenu.Clear();
                _contextMenu = null;
            }

            if (_refresh != null)
            {
                _refresh = null;
            }

            _viewProjectCommand = null;
            _activateCommand = null;
            _deactivateCommand = null;
            _exportExcelCommand = null;

            _addCommand = null;
            _editCommand = null;
            _logsViewCommand = null;

            _refreshCommand = null;

            if(_selectedColumns != null)
            {
                if(_selectedColumns.Any())
                {
                    // Clear empties the list object itself, which may be the same list a caller
                    // passed to RefreshProjectList.
                    _selectedColumns.Clear();
                }
                _selectedColumns = null;
            }

            base.Cleanup();
        }
    }
}
