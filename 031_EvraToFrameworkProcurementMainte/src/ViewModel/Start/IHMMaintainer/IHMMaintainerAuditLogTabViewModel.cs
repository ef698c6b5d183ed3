/*
 * Shows the audit log of one IHM provider and exports the grid to an Excel workbook. Refresh takes
 * the provider id and name from the navigation dictionary and builds a log collection filtered by
 * that id. The export command turns the grid into an xlsx stream, hands it to the document
 * download service, and opens the saved file when a path comes back.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.IO;
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.IHMMaintainer
{
    public class IHMMaintainerAuditLogTabViewModel : BaseNavigationViewModel
    {
        private string _providerId;
        private string _providerName;
        private IhmProviderLogCollectionViewModel _logList;
        public string ProviderName
        {
            get
            {
                return _providerName;
            }

            set
            {
                if (Set(() => ProviderName, ref _providerName, value))
                {
                }
            }
        }
        public IhmProviderLogCollectionViewModel LogList
        {
            get
            {
                return _logList;
            }

            set
            {
                Set(() => LogList, ref _logList, value);
            }
        }
        public IHMMaintainerAuditLogTabViewModel() : base("IHM Maintainer Logs", "IHM Maintainer Logs")
        {
        }
        /// <summary>
        /// Marked async but awaits nothing, so it runs synchronously. The log list is rebuilt only
        /// when a parameter is passed; the id is whatever the dictionary held, and may be null.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;
                if (parameterDictionary != null)
                {
                    if (parameterDictionary.ContainsKey("ProviderId"))
                    {
                        _providerId = parameterDictionary["ProviderId"] as string;
                    }
                    if (parameterDictionary.ContainsKey("Provider"))
                    {
                        // Convert.ToString turns a missing or null value into an empty string
                        // rather than null.
                        ProviderName = Convert.ToString(parameterDictionary["Provider"]);
                    }
                }
                LogList = new IhmProviderLogCollectionViewModel(NavigationContext, _providerId);
                LogList.Refresh();
            }
            // Raises a change notification under the name "Refresh" after the log list has been
            // rebuilt.
            RaisePropertyChanged("Refresh");
            base.Refresh(parameter);
        }
        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }
        private async void Export(VGridView gridView)
        {
            // Skips the export while the screen is busy or before any log list exists.
            if (LogList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "IHM Maintainer Audit Logs Report";
            string header = string.Format("Audit Logs");
            // The workbook is written in memory as OpenXml xlsx, and its first supported extension
            // is added to the file name.
            var formatProvider = new Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx.XlsxFormatProvider();
            var stream = new MemoryStream();
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the download service reads the workbook from the
            // start.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            // The busy flag covers only the download, not the workbook build above.
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // An empty or whitespace path is treated as no file saved, so no message is shown and
            // nothing is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                // Opens the saved file by path, leaving the operating system to pick the
                // application.
                System.Diagnostics.Process.Start(path);
            }
        }
        public override void Cleanup()
        {
            if (_logList != null)
            {
                _logList.Cleanup();
                _logList = null;
            }

            _providerId = null;
            _exportCommand = null;
            base.Cleanup();
        }
    }
}
