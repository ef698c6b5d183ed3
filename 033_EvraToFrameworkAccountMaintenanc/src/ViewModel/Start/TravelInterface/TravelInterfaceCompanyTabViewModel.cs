/*
 * Shows the travel interface company tab: a text search over companies by company name, Coy Id,
 * VCode or vessel name, a paged result list, an edit dialog for the selected company, and Excel
 * export of the loaded grid. Search copies SearchText into the fields of one shared request object
 * for every search flag that is set. It then rebuilds the collection around that same object, so
 * clearing the request also changes what the current list holds. The edit dialog reports back
 * through a Messenger token tied to the navigation context, and a true result runs the search
 * again. Cleanup unregisters that handler and releases the list, menu, commands and request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Contracts.Custom.Accounts;
using System.Diagnostics;
using System.IO;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    public class TravelInterfaceCompanyTabViewModel : TabItemViewModel
    {
        #region Constructor

        public TravelInterfaceCompanyTabViewModel(INavigationContext context) : base(context, "COMPANY", false, false)
        {
            if (NavigationContext != null)
            {
                // The token includes the navigation context's ID, so only edit results sent for
                // this context trigger OnCompanyDetailEdit. With no context, no handler is
                // registered.
                Messenger.Default.Register<bool>(this, string.Format("{0}_{1}", NavigationContext.ID, "CompanyEditTokon"), OnCompanyDetailEdit);
            }
        }

        #endregion

        #region Public Properties

        public List<MenuItem> ContextMenu
        {
            // The menu is built once on first access; its single item reuses EditCommand, so it is
            // enabled and disabled together with CanEdit.
            get { return _contextMenu ?? (_contextMenu = InitialiseContextMenu()); }
        }

        public String SearchText
        {
            get { return _searchText; }
            set { Set(() => SearchText, ref _searchText, value); }
        }

        public TravelInterfaceCompanyCollection TravelInterfaceCompanyList
        {
            get { return _travelInterfaceCompanyList; }
            set { Set(() => TravelInterfaceCompanyList, ref _travelInterfaceCompanyList, value); }
        }

        public bool IsSearchByCoyId
        {
            get { return _isSearchByCoyId; }
            set { Set(() => IsSearchByCoyId, ref _isSearchByCoyId, value); }
        }

        public bool IsSearchByCompanyName
        {
            get { return _isSearchByCompanyName; }
            set { Set(() => IsSearchByCompanyName, ref _isSearchByCompanyName, value); }
        }

        public bool IsSearchByVCode
        {
            get { return _isSearchByVCode; }
            set { Set(() => IsSearchByVCode, ref _isSearchByVCode, value); }
        }

        public bool IsSearchByVesselName
        {
            get { return _isSearchByVesselName; }
            set { Set(() => IsSearchByVesselName, ref _isSearchByVesselName, value); }
        }

        #region Commands

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search)); }
        }

        public RelayCommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new RelayCommand(CompanyListRefresh)); }
        }

        public RelayCommand EditCommand
        {
            // CanEdit gates Edit, which reads SelectedItem without a null check.
            // RaiseCommandChanges must be called whenever the selection or list changes so that
            // the gate is re-evaluated.
            get { return _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit)); }
        }

        public RelayCommand<VGridView> ExportExcelCommand
        {
            get { return _exportExcelCommand ?? (_exportExcelCommand = new RelayCommand<VGridView>(ExportExcel)); }
        }

        #endregion

        #endregion

        #region Private Functions

        protected List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>
            {
                new MenuItem
                {
                    // Only one menu entry is created, bound to the edit command with an icon
                    // looked up by resource key.
                    Label = "Edit Recharge",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry")
                }
            };
        }

        #endregion

        #region Event Handlers

        public override void Refresh(Object parameter)
        {
            if (_searchRequest != null)
            { _searchRequest = null; }

            // A refresh starts from a brand new, blank request and discards any previous criteria.
            _searchRequest = new Contracts.Custom.Accounts.TravelInterfaceCompanyRequest();

            // The collection is created with no callback and is not refreshed here, so the tab
            // shows an empty list until a search runs.
            TravelInterfaceCompanyList = new TravelInterfaceCompanyCollection(this.NavigationContext, null);
            TravelInterfaceCompanyList.SearchRequest = _searchRequest;

            // Company name is turned on as the search field after a refresh; the other flags keep
            // their current values.
            IsSearchByCompanyName = true;

            base.Refresh(parameter);
        }

        private void Search()
        {
            // ClearSearch blanks all four criteria first, so only the fields whose flags are set
            // carry SearchText. If SearchText is "ABC" and only IsSearchByVCode is true, only
            // CompanyAlternativeCode becomes "ABC".
            ClearSearch();

            if (IsSearchByCompanyName)
            {
                _searchRequest.CompanyName = SearchText;
            }
            if (IsSearchByCoyId)
            {
                _searchRequest.AccountingCompanyId = SearchText;
            }
            if (IsSearchByVCode)
            {
                _searchRequest.CompanyAlternativeCode = SearchText;
            }
            if (IsSearchByVesselName)
            {
                _searchRequest.VesselName = SearchText;
            }

            // The old collection is cleaned up before replacement; it shares _searchRequest, but
            // it is discarded immediately after.
            if (TravelInterfaceCompanyList != null)
            { TravelInterfaceCompanyList.Cleanup(); }

            // RaiseCommandChanges is passed in so the collection can make the edit command
            // re-check CanEdit.
            TravelInterfaceCompanyList = new TravelInterfaceCompanyCollection(this.NavigationContext, RaiseCommandChanges);
            TravelInterfaceCompanyList.SearchRequest = _searchRequest;

            TravelInterfaceCompanyList.Refresh();

            // CanEdit is re-evaluated once more after the reload starts, because the new list has
            // no selection yet.
            RaiseCommandChanges();
        }

        private void ClearSearch()
        {
            if (_searchRequest != null)
            {
                // Fields are set to empty strings rather than null; the request object is kept
                // because the current collection refers to it.
                _searchRequest.CompanyName = string.Empty;
                _searchRequest.AccountingCompanyId = string.Empty;
                _searchRequest.CompanyAlternativeCode = string.Empty;
                _searchRequest.VesselName = string.Empty;
            }
            else
            {
                _searchRequest = new Contracts.Custom.Accounts.TravelInterfaceCompanyRequest();
            }
        }

        private bool CanEdit()
        {
            // Edit is allowed only when a row is selected and that row has a non-blank
            // AccountingCompanyId.
            return TravelInterfaceCompanyList != null && TravelInterfaceCompanyList.SelectedItem != null && !string.IsNullOrWhiteSpace(TravelInterfaceCompanyList.SelectedItem.AccountingCompanyId);
        }

        private void Edit()
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The selected row's CmpId is passed to the edit dialog under the "CompanyId" key.
            parameters.Add("CompanyId", TravelInterfaceCompanyList.SelectedItem.CmpId);
            VMService.ModuleNavigationService.AccountMaintenance.NavigateTravelInterfaceCompanyEditDialogView(NavigationContext, parameters);
        }

        private void RaiseCommandChanges()
        {
            if (_editCommand != null)
                _editCommand.RaiseCanExecuteChanged();
        }

        private void CompanyListRefresh()
        {
            // Refresh clears the text and then searches, so every flagged field becomes an empty
            // string and the search is not filtered by text.
            SearchText = string.Empty;
            Search();
        }

        private void OnCompanyDetailEdit(bool isEdited)
        {
            // A false message from the edit dialog is ignored; only a confirmed edit reloads the
            // list.
            if (isEdited)
            {
                Search();
            }
        }

        private async void ExportExcel(VGridView gridView)
        {
            // Export is allowed only when the list is idle and either empty or fully paged in;
            // otherwise the user gets an error alert instead.
            if (TravelInterfaceCompanyList != null && !TravelInterfaceCompanyList.IsBusy && (!TravelInterfaceCompanyList.Any() || TravelInterfaceCompanyList.IsAllPagesLoaded) && TravelInterfaceCompanyList.SearchRequest != null)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // The date is followed by hour, minute and second without zero padding, for example
            // "...14-3-9" at 14:03:09.
            string fileName = string.Format("TRAVEL INTERFACE-COMPANY_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(),
               DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // A segment is added for each flag that is set, reading the value that was actually
            // searched; the segments are joined with no separator between them.
            var subHeaderText = "";
            if (IsSearchByCompanyName) subHeaderText += "Company - " + (!string.IsNullOrWhiteSpace(TravelInterfaceCompanyList.SearchRequest.CompanyName) ? TravelInterfaceCompanyList.SearchRequest.CompanyName : string.Empty);
            if (IsSearchByCoyId) subHeaderText += "Coy Id - " + (!string.IsNullOrWhiteSpace(TravelInterfaceCompanyList.SearchRequest.AccountingCompanyId) ? TravelInterfaceCompanyList.SearchRequest.AccountingCompanyId : string.Empty);
            if (IsSearchByVCode) subHeaderText += "VCode - " + (!string.IsNullOrWhiteSpace(TravelInterfaceCompanyList.SearchRequest.CompanyAlternativeCode) ? TravelInterfaceCompanyList.SearchRequest.CompanyAlternativeCode : string.Empty);
            if (IsSearchByVesselName) subHeaderText += "Vessel - " + (!string.IsNullOrWhiteSpace(TravelInterfaceCompanyList.SearchRequest.VesselName) ? TravelInterfaceCompanyList.SearchRequest.VesselName : string.Empty);

            string header = string.Format("TRAVEL INTERFACE - COMPANY\n {0}",subHeaderText);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            // Unlike the audit tab, this call uses the helper's two-argument overload.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header);
            formatProvider.Export(workbook, stream);
            // The stream must be rewound so the download service reads the workbook from its first
            // byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse()
            {
                ByteStream = stream,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            AddIsBusy();
            // The busy indicator covers only the download; the returned file path is blank when no
            // file was saved.
            var _downloadedFilePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            if (!string.IsNullOrWhiteSpace(_downloadedFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported successfully.");
                // The exported file is opened only after a successful save has been reported.
                Process.Start(_downloadedFilePath);
            }

        }

        #endregion

        #region Private Members

        private List<MenuItem> _contextMenu;

        private String _searchText;

        private TravelInterfaceCompanyCollection _travelInterfaceCompanyList;
        private bool _isSearchByCoyId;
        private bool _isSearchByCompanyName;
        private bool _isSearchByVCode;
        private bool _isSearchByVesselName;
        private EvraTo.Contracts.Custom.Accounts.TravelInterfaceCompanyRequest _searchRequest;

        private RelayCommand _searchCommand;
        private RelayCommand _refreshCommand;
        private RelayCommand _editCommand;
        private RelayCommand<VGridView> _exportExcelCommand;

        #endregion

        #region IDisposable Implementation

        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this,
             string.Format("{0}_{1}", ID, "CompanyEditTokon"), OnCompanyDetailEdit);

            if (_contextMenu != null)
            {
                // The menu list is emptied and dropped; the next ContextMenu access would build a
                // new one.
                _contextMenu.Clear();
                _contextMenu = null;
            }
            if (_travelInterfaceCompanyList != null)
            {
                // The collection is cleaned up before it is released, so the list it owns is
                // disposed before the base cleanup runs.
                _travelInterfaceCompanyList.Cleanup();
                _travelInterfaceCompanyList = null;
            }

            _searchCommand = null;
            // The shared request is only dereferenced, not cleaned, because it is a plain contract
            // object rather than a view model.
            _searchRequest = null;

            _editCommand = null;
            _refreshCommand = null;

            _exportExcelCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
