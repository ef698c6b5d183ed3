/*
 * Provides the provider tab of the IHM maintainer: a grid of IHM providers with add, edit, delete,
 * view-log, mapped-vessel and Excel export actions. Refresh reloads the list through
 * GetAsyncIHMProviderDetails. On the first load it creates the collection and subscribes to its
 * selection change. Later loads clear and refill that same instance from the purchasing data
 * service. Each selection change re-queries the commands that depend on a selected provider with a
 * non-empty IhpId. Add and edit hand RefreshMethod to the navigated screen, delete reloads the
 * list itself, and Cleanup drops the collection and all six commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Diagnostics;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.DataServices.Shared;
using Telerik.Windows.Data;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer
{
    public class IHMProviderTabViewModel : TabItemViewModel
    {
        #region Fields
        /// <summary>
        /// Created on the first load and then reused, so the selection handler is attached only
        /// once and the grid keeps the same bound instance across reloads.
        /// </summary>
        private SpecialisedObservableCollection<IhmProviderViewModel> _iHMProviderlist;
        private RelayCommand _addProviderCommand;
        private RelayCommand _editProviderCommand;
        private RelayCommand _deleteProviderCommand;
        private RelayCommand _viewLogsCommand;
        private RelayCommand<IhmProviderViewModel> _getMappedVesselCommand;
        private RelayCommand<VGridView> _exportCommand;
        #endregion
        #region Properties
        public SpecialisedObservableCollection<IhmProviderViewModel> IHMProviderlist
        {
            get { return _iHMProviderlist; }
            set
            {
                Set(() => IHMProviderlist, ref _iHMProviderlist, value);
            }
        }
        public RelayCommand AddProviderCommand
        {
            get
            {
                // Each command is built on its first read and cached; RaiseCommandChanged
                // null-checks the fields because a command nobody has read yet has no instance.
                if (_addProviderCommand == null)
                    _addProviderCommand = new RelayCommand(AddProvider);
                return _addProviderCommand;
            }
        }
        public RelayCommand EditProviderCommand
        {
            get
            {
                // CanEditProvider is evaluated again whenever RaiseCommandChanged runs after a
                // selection change.
                if (_editProviderCommand == null)
                    _editProviderCommand = new RelayCommand(EditProvider, CanEditProvider);
                return _editProviderCommand;
            }
        }
        public RelayCommand DeleteProviderCommand
        {
            get
            {
                if (_deleteProviderCommand == null)
                    _deleteProviderCommand = new RelayCommand(DeleteProvider, CanDeleteProvider);
                return _deleteProviderCommand;
            }
        }
        public RelayCommand ViewLogsCommand
        {
            get
            {
                if (_viewLogsCommand == null)
                    _viewLogsCommand = new RelayCommand(ViewProviderLog, CanViewProviderLog);
                return _viewLogsCommand;
            }
        }
        public RelayCommand<IhmProviderViewModel> GetMappedVesselCommand
        {
            get
            {
                // This command takes its provider as the command parameter rather than from
                // SelectedItem, so RaiseCommandChanged does not re-query it.
                if (_getMappedVesselCommand == null)
                    _getMappedVesselCommand = new RelayCommand<IhmProviderViewModel>(ViewProviderMappedVessels);
                return _getMappedVesselCommand;
            }
        }
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                if (_exportCommand == null)
                    _exportCommand = new RelayCommand<VGridView>(Export);
                return _exportCommand;
            }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The isSelecetd flag and the fixed "PROVIDER" string are forwarded unchanged to the base
        /// tab.
        /// </summary>
        public IHMProviderTabViewModel(INavigationContext navigationContext, bool isSelecetd)
             : base(navigationContext, "PROVIDER", isSelecetd)
        {
        }
        #endregion
        #region Overrides
        public override void Refresh(object parameter)
        {
            // RefreshMethod does not await the load, so base.Refresh runs while the provider
            // request may still be in flight.
            RefreshMethod();
            base.Refresh(parameter);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Public so it can be passed as the "Action" callback to the add/edit screen as well as
        /// used by Refresh and DeleteAsync.
        /// </summary>
        public void RefreshMethod()
        {
            GetIHMProviderDetails();
        }
        private async void GetIHMProviderDetails()
        {
            await GetAsyncIHMProviderDetails();
        }
        private async Task GetAsyncIHMProviderDetails()
        {
            // First call creates the collection and hooks its selection event; later calls clear
            // it in place, so the list is empty while the new request runs.
            if (IHMProviderlist == null)
            {
                IHMProviderlist = new SpecialisedObservableCollection<IhmProviderViewModel>();

                IHMProviderlist.OnSelectedItemChanged += OnSelectedItemsChanged;
            }
            else
            {
                IHMProviderlist.Clear();
            }

            List<IhmProvider> result = null;

            // Drops the token of any earlier request before creating the one for this load.
            ReleaseCurrentCancelationToken();

            var cancelToken = CreateCurrentCancelationToken();

            // AddIsBusy is paired with RemoveIsBusy in the finally block, so the busy count is
            // restored even when the call is cancelled or throws.
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves result null; any other exception is
                // not caught here.
                result = await VMService.DataService.PurchasingDataserviceAPI.GetIhmProviderDetails(cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result leaves the cleared list empty.
            if (result != null && result.Any())
            {
                // Each IhmProvider is wrapped in its own view model sharing this tab's navigation
                // context, and all are added in one AddRange call.
                IHMProviderlist.AddRange(result.Select(x => new IhmProviderViewModel(x, NavigationContext)).ToList());
            }
        }
        private void OnSelectedItemsChanged(IhmProviderViewModel item)
        {
            RaiseCommandChanged();
        }
        /// <summary>
        /// Only the four selection-based commands are re-queried; AddProviderCommand has no
        /// predicate, so raising it changes nothing about its state.
        /// </summary>
        public void RaiseCommandChanged()
        {
            if (_addProviderCommand != null)
                _addProviderCommand.RaiseCanExecuteChanged();

            if (_editProviderCommand != null)
                _editProviderCommand.RaiseCanExecuteChanged();

            if (_deleteProviderCommand != null)
                _deleteProviderCommand.RaiseCanExecuteChanged();

            if (_viewLogsCommand != null)
                _viewLogsCommand.RaiseCanExecuteChanged();
        }
        private void AddProvider()
        {
            var args = new Dictionary<string, object>();
            // RefreshMethod is handed to the add/edit screen under the "Action" key, giving that
            // screen a way to reload this list.
            args.Add("Action", new System.Action(RefreshMethod));
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditProvider(NavigationContext, args);
        }
        private void EditProvider()
        {
            var args = new Dictionary<string, object>();
            args.Add("Action", new System.Action(RefreshMethod));
            // Unlike AddProvider, edit also sends the selected provider's id and name;
            // CanEditProvider has already ensured SelectedItem is not null.
            args.Add("ProviderId", IHMProviderlist.SelectedItem.IhpId);
            args.Add("Provider", IHMProviderlist.SelectedItem.IhpName);
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddEditProvider(NavigationContext, args);
        }
        private bool CanEditProvider()
        {
            // Checks run left to right, so a null list or selection short-circuits before IhpId is
            // read; delete and view-log use the same rule.
            return IHMProviderlist != null && IHMProviderlist.SelectedItem != null && !string.IsNullOrEmpty(IHMProviderlist.SelectedItem.IhpId);
        }
        private bool CanDeleteProvider()
        {
            return IHMProviderlist != null && IHMProviderlist.SelectedItem != null && !string.IsNullOrEmpty(IHMProviderlist.SelectedItem.IhpId);

        }
        private void DeleteProvider()
        {

            // Nothing is deleted until the confirm dialog closes with a true result.
            VMService.DialogService.Confirm(new DialogParameters()
            {
                Content = "Are you sure you want to delete the selected provider?",
                Closed = (isConfirm) =>
                {
                    // GetValueOrDefault treats a null dialog result as no.
                    if (isConfirm.GetValueOrDefault())
                    {
                        // DeleteAsync is started and not awaited, so the dialog callback returns
                        // at once while the delete runs.
                        var task = DeleteAsync();
                    }
                }
            });

        }
        private async Task DeleteAsync()
        {

            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            AddIsBusy();
            var result = false;
            try
            {
                // The id is read from SelectedItem at the moment the request is sent.
                result = await VMService.DataService.PurchasingDataserviceAPI.DeleteIhmProvider(IHMProviderlist.SelectedItem.IhpId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
                // The list reloads in the finally block whether the delete succeeded, returned
                // false or was cancelled.
                RefreshMethod();
            }

            // Cancellation leaves result false, so the success alert appears only when the service
            // returned true.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Provider Details deleted successfully");
            }
        }
        private bool CanViewProviderLog()
        {
            return IHMProviderlist != null && IHMProviderlist.SelectedItem != null && !string.IsNullOrEmpty(IHMProviderlist.SelectedItem.IhpId);
        }
        private void ViewProviderLog()
        {
            var args = new Dictionary<string, object>();
            args.Add("ProviderId", IHMProviderlist.SelectedItem.IhpId);
            args.Add("Provider", IHMProviderlist.SelectedItem.IhpName);
            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateProviderViewLogs(NavigationContext, args);
        }
        private void ViewProviderMappedVessels(IhmProviderViewModel selectedItem)
        {
            // A null command parameter is ignored and no navigation happens.
            if (selectedItem != null)
            {
                var args = new Dictionary<string, object>();
                args.Add("ProviderId", selectedItem.IhpId);
                args.Add("Provider", selectedItem.IhpName);
                VMService.ModuleNavigationService.ProcurementMaintenance.NavigateViewProviderMappedVessels(NavigationContext, args);
            }
        }
        private async void Export(VGridView gridView)
        {
            // Export needs a loaded, non-busy list with at least one row; an empty list also gets
            // the "wait" warning.
            if (IHMProviderlist != null && !IHMProviderlist.IsBusy && IHMProviderlist.Any())
            {
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Please wait for all data to be loaded for Export.");
                return;
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            // The grid is turned into a workbook, serialized as xlsx into memory, and the stream
            // is rewound so the download reads it from the start.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            string fileName = "IHM Maintainer Provider";
            string header = "IHM Maintainer Provider";
            Stream stream = new MemoryStream();

            var workBook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workBook, stream);
            stream.Seek(0, SeekOrigin.Begin);

            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Example: "IHM Maintainer Provider" plus the provider's first extension ".xlsx" gives
            // "IHM Maintainer Provider.xlsx".
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var filePath = await VMService.DataService.DocumentService
                .ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // An empty or whitespace path skips both the success message and opening the file.
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully.");
                // Process.Start opens the downloaded file at the returned path.
                Process.Start(filePath);
            }
        }
        #endregion
        #region CleanUp
        /// <summary>
        /// The collection gets its own Cleanup before the reference is dropped; base.Cleanup runs
        /// last.
        /// </summary>
        public override void Cleanup()
        {
            if (_iHMProviderlist != null)
            {
                _iHMProviderlist.Cleanup();
                _iHMProviderlist = null;
            }

            _addProviderCommand = null;
            _editProviderCommand = null;
            _deleteProviderCommand = null;
            _viewLogsCommand = null;
            _getMappedVesselCommand = null;
            _exportCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
