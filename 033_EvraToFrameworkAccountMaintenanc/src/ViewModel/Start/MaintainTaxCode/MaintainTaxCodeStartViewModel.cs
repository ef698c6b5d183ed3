/*
 * Drives the tax code maintenance screen: it loads every tax code with its rates, tracks the
 * selected row, and feeds a rate-history details panel. Refresh releases the previous cancellation
 * token and creates a fresh one, then GetTaxCodeList rebuilds the list and restores the earlier
 * selection by tax code id. A TaxCodeMainWrapperViewModel sent through the default messenger
 * triggers the same reload. Selection changes re-query the Add Rate and Edit commands and
 * broadcast a selection message tagged with this navigation context's ID. Menu entries appear only
 * where security keys grant permission, and the grid can be exported to an xlsx file that is then
 * opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Accounts;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Document;
using System.IO;
using System.Diagnostics;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MaintainTaxCode
{
    public class MaintainTaxCodeStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Created once in Initialise, hidden and disabled; OnSelectedItemChanged later toggles it
        /// on or off as rows are selected.
        /// </summary>
        TaxRateHistoryDetailsViewModel _detailsView;
        /// <summary>
        /// Replaced as a whole on each reload rather than updated in place, and left null while
        /// loading or when the service returns no rows.
        /// </summary>
        SpecialisedObservableCollection<TaxCodeAndRateViewModel> _taxCodeList;
        SpecialisedObservableCollection<MenuItem> _taxCodesContextMenu;
        SpecialisedObservableCollection<MenuItem> _taxActions;
        RelayCommand<object> _refreshComand;
        RelayCommand _addRateCommand;
        RelayCommand _addTaxCodeCommand;
        RelayCommand _editTaxCodeCommand;
        RelayCommand<VGridView> _exportCommand;

        public TaxRateHistoryDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        public SpecialisedObservableCollection<TaxCodeAndRateViewModel> TaxCodeList
        {
            get => _taxCodeList;
            set => Set(() => TaxCodeList, ref _taxCodeList, value);
        }

        public SpecialisedObservableCollection<MenuItem> TaxCodesContextMenu
        {
            get => _taxCodesContextMenu;
            set => Set(() => TaxCodesContextMenu, ref _taxCodesContextMenu, value);
        }

        /// <summary>
        /// Built from GetAllActions on first access, so the permission check runs once until
        /// Cleanup clears the field.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> TaxActions => _taxActions ??
                  (_taxActions = new SpecialisedObservableCollection<MenuItem>(GetAllActions()));

        public RelayCommand<object> RefreshCommand => _refreshComand ??
                     (_refreshComand = new RelayCommand<object>(Refresh));

        /// <summary>
        /// CanAddRate only looks for a selected row; RaiseCommandChanges makes the UI re-query it.
        /// </summary>
        public RelayCommand AddRateCommand => _addRateCommand ??
                 (_addRateCommand = new RelayCommand(AddRate, CanAddRate));

        public RelayCommand AddTaxCodeCommand => _addTaxCodeCommand ??
                (_addTaxCodeCommand = new RelayCommand(AddTaxCode));

        public RelayCommand EditTaxCodeCommand => _editTaxCodeCommand ??
                  (_editTaxCodeCommand = new RelayCommand(EditTaxCode, CanEditTaxCode));

        public RelayCommand<VGridView> ExportCommand => _exportCommand ??
                        (_exportCommand = new RelayCommand<VGridView>(Export));

        public MaintainTaxCodeStartViewModel()
            : base("Maintain Tax Codes",
                  "Maintain Tax Codes",
                  new ResourceIcon("MaintainTaxCodeGeometry"))
        {
            // Any TaxCodeMainWrapperViewModel sent on the default messenger reloads the list;
            // Cleanup removes this registration.
            Messenger.Default.Register<TaxCodeMainWrapperViewModel>(this, RefreshTaxCodeList);
            // The context menu is built once at construction, so permissions are not rechecked on
            // later reloads.
            AddTaxContextMenu();
        }

        void RefreshTaxCodeList(TaxCodeMainWrapperViewModel parameter)
        {
            Refresh(parameter);
        }

        void AddTaxContextMenu()
        {
            TaxCodesContextMenu = new SpecialisedObservableCollection<MenuItem>();
            // The two permission checks are independent, so the menu can hold zero, one or both
            // items.
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "8BAF13F8-5BF4-45D3-ADD1-911BABBE0918").Permission)
            {
                TaxCodesContextMenu.Add(new MenuItem("Add Rate", null, "PlusGeometry", AddRateCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "BF6E06FE-7C03-4C62-8DD6-7216CF103ABE").Permission)
            {
                TaxCodesContextMenu.Add(new MenuItem("Edit Description", null, "EditGeometry", EditTaxCodeCommand));
            }
        }

        async Task GetTaxCodeList(CancellationToken token)
        {
            List<TaxCodeAndRate> taxCodeAndRates = null;
            TaxCodeAndRateViewModel previousSelection = null;

            // The busy flag is paired with RemoveIsBusy in the finally block, so it is cleared
            // even when the load is cancelled.
            AddIsBusy();
            if (TaxCodeList != null)
            {
                // The selected row is saved before the old collection is cleaned up so that it can
                // be matched by id once the new rows arrive.
                previousSelection = TaxCodeList.SelectedItem;
                TaxCodeList.Cleanup();
                // While the list is null, Export shows its warning instead of exporting.
                TaxCodeList = null;
            }
            // A cancelled load is swallowed, leaving taxCodeAndRates null, so the list stays null
            // and no selection is restored.
            try
            {
                    taxCodeAndRates = await VMService.DataService.AccountsServiceCoreAPI
                          .GetTaxCodesAndRatesForMaintainer(token);
            }
            catch (OperationCanceledException) { /*Do-Nothing */ }

            finally
            {
                RemoveIsBusy();
            }

            // An empty result leaves TaxCodeList null rather than an empty collection.
            if (taxCodeAndRates != null && taxCodeAndRates.Any())
            {
                TaxCodeList = new SpecialisedObservableCollection<TaxCodeAndRateViewModel>(NavigationContext,
                                             taxCodeAndRates.Select(x => new TaxCodeAndRateViewModel(x, NavigationContext)));
                //Detail Change Event
                TaxCodeList.OnSelectedItemChanged += OnSelectedItemChanged;
            }
            if (previousSelection != null && TaxCodeList != null)
            {
                // Matching is by TaxCodeId; if the previous id is no longer returned,
                // FirstOrDefault yields null and no row ends up selected.
                TaxCodeList.SelectedItem = TaxCodeList.FirstOrDefault(x => Equals(x.TaxCodeId, previousSelection.TaxCodeId));
            }
        }

        void OnSelectedItemChanged(TaxCodeAndRateViewModel obj)
        {
            // Commands are re-evaluated before the details check, so buttons track the selection
            // even when DetailsView is null.
            RaiseCommandChanges();
            if (TaxCodeList != null && DetailsView != null)
            {
                if (TaxCodeList.SelectedItem != null)
                {
                    DetailsView.IsEnabled = true;
                    Messenger.Default.Send(new SelectionMessage<TaxCodeAndRateViewModel>(TaxCodeList.SelectedItem, NavigationContext.ID));
                }
                else
                {
                    // Clearing the selection both disables and hides the details panel, and a null
                    // selection is broadcast.
                    DetailsView.IsEnabled = false;
                    DetailsView.IsVisible = false;
                    Messenger.Default.Send(new SelectionMessage<TaxCodeAndRateViewModel>(null, NavigationContext.ID));
                }
            }
        }

        void EditTaxCode()
        {
            // CanEditTaxCode does not check the id, so a selected row with a blank TaxCodeId
            // enables the command but does nothing here.
            if (TaxCodeList != null && TaxCodeList.SelectedItem != null && !string.IsNullOrWhiteSpace(TaxCodeList.SelectedItem.TaxCodeId))
            {
                VMService.ModuleNavigationService.AccountMaintenance.AddEditTaxCode(NavigationContext, TaxCodeList.SelectedItem.TaxCodeId);
            }
        }

        bool CanEditTaxCode()
        {
            var res = (TaxCodeList != null && TaxCodeList.SelectedItem != null);
            return res;
        }

        void AddTaxCode()
        {
            // Uses the same navigation call as EditTaxCode but passes null in place of a tax code
            // id.
            VMService.ModuleNavigationService.AccountMaintenance.AddEditTaxCode(NavigationContext, null);
        }

        void AddRate()
        {
            if (TaxCodeList != null && TaxCodeList.SelectedItem != null && !string.IsNullOrWhiteSpace(TaxCodeList.SelectedItem.TaxCodeId))
            {
                VMService.ModuleNavigationService.AccountMaintenance.AddTaxRate(NavigationContext, TaxCodeList.SelectedItem.TaxCodeId);
            }
        }

        bool CanAddRate()
        {
            var res = (TaxCodeList != null && TaxCodeList.SelectedItem != null);
            return res;
        }

        async void Export(VGridView gridView)
        {
            // A null list (still loading, or no rows) or a busy list triggers the warning instead
            // of an export.
            if (TaxCodeList != null && !TaxCodeList.IsBusy)
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }

        async Task ExportAsync(VGridView dataGrid)
        {
            // The file name gets the provider's first supported extension appended, for example
            // "Tax Code Details" becomes "Tax Code Details.xlsx".
            string fileName = "Tax Code Details";
            string header = "Tax Code Detail";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // The grid passed in must be a RadGridView at runtime, otherwise this cast throws
            // InvalidCastException.
            Workbook workBook = ExportGridHelper.CreateWorkbook((RadGridView)dataGrid, header, false, false);

            formatProvider.Export(workBook, stream);
            // Writing leaves the stream positioned at its end; rewinding lets the download read
            // the workbook from the first byte.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse responsedData = new ShipSureDocumentDownloadResponse();
            responsedData.ByteStream = stream;
            responsedData.Identifier = fileName + formatProvider.SupportedExtensions.First();

            // Only the download marks the view busy; building the workbook does not.
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(responsedData, new ProgressIndicator(), new CustomQueueRequest()
            {
                HideDownloadedDocumentOnUI = false
            });
            RemoveIsBusy();
            // A null or blank path means no file was produced, so no message is shown and nothing
            // is opened.
            if (!String.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported Successfully.");
                // Starting a file path opens the file with the application the shell associates
                // with it.
                System.Diagnostics.Process.Start(path);
            }
        }

        public override void RaiseCommandChanges()
        {
            // Commands are created lazily, so the null checks avoid building them just to raise
            // the event.
            if (_editTaxCodeCommand != null)
            {
                this._editTaxCodeCommand.RaiseCanExecuteChanged();
            }
            if (_addRateCommand != null)
            {
                this._addRateCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            // Only the first Initialise call creates the panel; later calls keep the existing
            // instance.
            if (_detailsView == null)
            {
                DetailsView = new TaxRateHistoryDetailsViewModel(NavigationContext, false)
                {
                    IsVisible = false,
                    IsEnabled = false
                };
            }
        }

        protected override async void Refresh(object parameter)
        {
            // Releasing the previous token before creating a new one means only the newest load
            // holds a live token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            await GetTaxCodeList(token);
        }

        List<MenuItem> GetAllActions()
        {
            var items = new List<MenuItem>();
            // The toolbar Add action appears only when this security key grants permission.
            var add = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "BF6E06FE-7C03-4C62-8DD6-7216CF103ABE");

            if (add.Permission)
            {
                items.Add(new MenuItem()
                {
                    Label = "Add",
                    ToolTip = "Add Tax Code",
                    Icon = "PlusGeometry",
                    Command = AddTaxCodeCommand,
                    DisplaySize = DisplaySize.Both
                });

            }
            return items;
        }

        public override void Cleanup()
        {
            // Unregistering first stops reload messages from arriving during teardown.
            Messenger.Default.Unregister<TaxCodeMainWrapperViewModel>(this, RefreshTaxCodeList);

            if (TaxCodeList != null)
            {
                // Unsubscribing before cleanup means the released collection keeps no handler
                // pointing back at this view model.
                TaxCodeList.OnSelectedItemChanged -= OnSelectedItemChanged;
                TaxCodeList.Cleanup();
                TaxCodeList = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }
            if (TaxCodesContextMenu != null)
            {
                TaxCodesContextMenu.Cleanup();
                TaxCodesContextMenu = null;
            }
            if (_taxActions != null)
            {
                _taxActions.Cleanup();
                _taxActions = null;
            }
            // Nulling the command fields makes the lazy getters build new ones, and
            // RaiseCommandChanges skips them while they are null.
            _addRateCommand = null;
            _editTaxCodeCommand = null;
            _addTaxCodeCommand = null;
            base.Cleanup();
        }
    }
}
