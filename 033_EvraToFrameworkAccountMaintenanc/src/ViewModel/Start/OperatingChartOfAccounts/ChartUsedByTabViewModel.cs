/*
 * Loads the companies that use one chart of accounts and can export that list as an xlsx file.
 * Refresh receives the selected chart header and starts an unawaited fetch. The fetch asks for
 * vessel or entity companies, depending on the chart's company type. It then replaces
 * UsedByEntries and re-queries ExportCommand, so export becomes available once rows exist. Export
 * stores the grid it is given, builds a workbook from it through AccHelper and streams it to the
 * document service's download. If the download returns a path, the file is opened. Cleanup drops
 * the entries, the command and the stored grid.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Resource.Controls;
using System.IO;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.OperatingChartOfAccounts
{
    public class ChartUsedByTabViewModel : TabItemViewModel<ChartHeaderResponseViewModel>
    {
        /// <summary>
        /// Grid handed in by the export command and read later by ExportAsync. The field is static,
        /// so one value is shared by every instance of this class, and Cleanup on any instance
        /// nulls it.
        /// </summary>
        static VGridView _dataGrid;

        private ObservableCollection<UsedByResponseViewModel> _usedByEntries;
        /// <summary>
        /// The whole collection is replaced on each load rather than edited in place, so Set raises
        /// the change that rebinds the list. CanExport reads it.
        /// </summary>
        public ObservableCollection<UsedByResponseViewModel> UsedByEntries
        {
            get
            {
                return _usedByEntries;
            }
            set
            {
                Set(() => UsedByEntries, ref _usedByEntries, value);
            }

        }

        private bool _isChartCoyTypeVessel;

        /// <summary>
        /// True when the chart's company type key equals the Vessel key. Refresh sets it on every
        /// non-null chart.
        /// </summary>
        public bool IsChartCoyTypeVessel
        {
            get
            {
                return _isChartCoyTypeVessel;
            }
            set
            {
                Set(() => IsChartCoyTypeVessel, ref _isChartCoyTypeVessel, value);
            }
        }

        /// <summary>
        /// Description of the current chart. It is the prefix of the export file name and is passed
        /// to the workbook builder.
        /// </summary>
        private string _chartName;

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Created on first access. RaiseCommandChanges re-queries CanExport after each
                // load.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export, CanExport));
            }
        }


        public ChartUsedByTabViewModel(INavigationContext navigationContext) :
            base(navigationContext, "USED BY", true, false)
        {

        }

        #region DesignTime Constructor

        /// <summary>
        /// Design-time constructor: uses the design navigation context and fills sample rows only
        /// when running in the designer.
        /// </summary>
        public ChartUsedByTabViewModel()
            : base(
            NavigationContext.DesignContext(),
           "USED BY", false, true)
        {
            if (IsInDesignMode)
            {
                LoadEntries();
            }
        }

        #endregion
        /// <summary>
        /// Runs as async void, so callers cannot await it. The current cancellation token is
        /// released and a new one is passed to the service call. Only cancellation is caught; the
        /// busy count is removed in finally either way.
        /// </summary>
        private async void GetUsedBy(string chartHeaderId, string chhCoyType)
        {
            IEnumerable<UsedByResponse> logs = null;
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Chart type keys other than Vessel or Entity make no call, so logs stays null.
                if (chhCoyType == AccountUsedBy.Vessel.GetKeyValue())
                {
                    logs = await VMService.DataService.AccountsServiceCoreAPI.GetChartUsedByVesselCoys(chartHeaderId, cancellationToken);
                }
                else if (chhCoyType == AccountUsedBy.Entity.GetKeyValue())
                {
                    logs = await VMService.DataService.AccountsServiceCoreAPI.GetChartUsedByEntityCoys(chartHeaderId, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation or an unmatched type, logs is null and the previously loaded entries
            // stay.
            if (logs != null)
            {
                UsedByEntries = new ObservableCollection<UsedByResponseViewModel>(logs.Select(x => new UsedByResponseViewModel(x, NavigationContext)));
            }
            // Re-evaluates CanExport so the export button follows the new list.
            RaiseCommandChanges();
        }
        /// <summary>
        /// Fixed sample rows for the designer, each built with the design navigation context.
        /// </summary>
        public void LoadEntries()
        {
            UsedByEntries = new ObservableCollection<UsedByResponseViewModel>()
            {
               new UsedByResponseViewModel(new UsedByResponse() { AccountingCompanyId = "1301", Location = "Glasgow", VesselName = "WESTERN AIDA", COYFinYearStart = new DateTime(2017, 01, 12)}, NavigationContext.DesignContext()),
               new UsedByResponseViewModel(new UsedByResponse() { AccountingCompanyId = "1302", Location = "Glasgow", VesselName = "WESTERN FEDORA", COYFinYearStart = new DateTime(2017, 01, 12)}, NavigationContext.DesignContext()),
                new UsedByResponseViewModel(new UsedByResponse() { AccountingCompanyId = "1312", Location = "Glasgow", VesselName = "WESTERN BOHEME", COYFinYearStart =new DateTime(2017, 01, 12)}, NavigationContext.DesignContext()),
                  new UsedByResponseViewModel(new UsedByResponse() { AccountingCompanyId = "1313", Location = "Glasgow", VesselName = "ANHOUT SWAN", COYFinYearStart = new DateTime(2017, 01, 12)}, NavigationContext.DesignContext()),

            };
        }
        /// <summary>
        /// A null parameter does nothing. The fetch is not awaited, so the vessel flag and chart
        /// name are set before the entries arrive.
        /// </summary>
        public override void Refresh(ChartHeaderResponseViewModel parameter)
        {
            if (parameter != null)
            {
                GetUsedBy(parameter.ChartHeaderId, parameter.ChhCoyType);
                IsChartCoyTypeVessel = parameter.ChhCoyType == AccountUsedBy.Vessel.GetKeyValue();
                _chartName = parameter.ChartHeaderDescription;
            }

        }

        #region Commad Handlers

        /// <summary>
        /// Check if can expoert
        /// </summary>
        /// <param name="dataGrid">vgridview</param>
        /// <returns>yes/no</returns>
        private bool CanExport(VGridView dataGrid)
        {
            // Export is enabled only when at least one entry is loaded; the grid argument is not
            // consulted.
            return UsedByEntries != null && UsedByEntries.Any();

        }

        /// <summary>
        /// Export async
        /// </summary>
        /// <param name="dataGrid">vgridview</param>
        private async void Export(VGridView dataGrid)
        {
            // Stored before awaiting because ExportAsync takes the grid from this field, not from
            // a parameter.
            _dataGrid = dataGrid;
            await ExportAsync();
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Export async
        /// </summary>
        /// <returns>void</returns>
        private async Task ExportAsync()
        {

            var fileName = string.Empty;
            // Hour, minute and second are joined without padding or separators. For example,
            // 9:05:07 gives "957" and 9:57:00 gives "9570". The date part follows the current
            // culture's short date format.
            fileName = string.Format("{0} {1} {2}{3}{4}", _chartName, DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);

            // The provider writes OpenXml xlsx, and its first supported extension is appended to
            // the file name below.
            IWorkbookFormatProvider formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            var ms = new MemoryStream();

            var workbook = AccHelper.CreateWorkbook(_dataGrid, this._chartName);

            formatProvider.Export(workbook, ms);

            // Rewinds the stream after writing so the download reads from the first byte.
            ms.Seek(0, SeekOrigin.Begin);
            var shipSureDocumentDownloadResponse = new ShipSureDocumentDownloadResponse
            {
                ByteStream = ms,
                Identifier = fileName + formatProvider.SupportedExtensions.First()
            };
            AddIsBusy();
            // The returned path is the saved file. An empty or whitespace path skips the message
            // and does not open anything.
            var filePath = await VMService.DataService.DocumentService.ProcessDocumentDownload(shipSureDocumentDownloadResponse, new ProgressIndicator(), new Framework.Common.Model.CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            if (!string.IsNullOrWhiteSpace(filePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Exported successfully.");
                // Opens the saved file with the shell's default program for its extension.
                System.Diagnostics.Process.Start(filePath);
            }
        }
        /// <summary>
        /// Raise all Command Changes to update UI
        /// </summary>
        private void RaiseCommandChanges()
        {
            ExportCommand.RaiseCanExecuteChanged();
        }
        #endregion

        /// <summary>
        /// Clears and drops the entries and the command, so a later access builds a new command. It
        /// also nulls the static grid shared by all instances.
        /// </summary>
        public override void Cleanup()
        {
            if (_usedByEntries != null)
            {
                _usedByEntries.Clear();

                _usedByEntries = null;
            }
         
            _exportCommand = null;
            _dataGrid = null;
            base.Cleanup();
        }
    }
}
