/*
 * Shows the child companies mapped under the parent company chosen in the side list, and exports
 * them to an Excel workbook. Refresh stores the selected AccCompanyResponseViewModel in data and
 * starts a load that replaces AccCompanyChildDetailList with the child companies returned by the
 * finance service. ExportCommand builds an xlsx file from the grid passed in, hands it to the
 * document service for download, and opens the saved file. Export reads data for its file name and
 * header, so it depends on an earlier Refresh.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using System.Diagnostics;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccCompanyHierarchy
{
    public class AccCompanyHierarchyStartItemViewModel : DetailViewModel
    {

        /// <summary>
        /// Parent company last passed to Refresh. A non-null parameter of another type sets it to
        /// null, while a null parameter leaves it unchanged.
        /// </summary>
        private AccCompanyResponseViewModel data;

        private SpecialisedObservableCollection<AccCompanyResponse> _accCompanyChildDetailList;
        public SpecialisedObservableCollection<AccCompanyResponse> AccCompanyChildDetailList
        {
            get { return _accCompanyChildDetailList; }
            // Set raises a property change, so a bound grid picks up the replaced collection.
            set { Set(() => AccCompanyChildDetailList, ref _accCompanyChildDetailList, value); }
        }

        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            // Created on first access and dropped in Cleanup, so a later access builds a new
            // command.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }

        public AccCompanyHierarchyStartItemViewModel(INavigationContext context) : base(context)
        {
        }

        public override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                data = parameter as AccCompanyResponseViewModel;

                if (data != null)
                {
                    GetChildDetails(data.CoyId);
                }
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Refresh does not wait for this load, so base.Refresh runs while the request may still be
        /// in flight.
        /// </summary>
        private async void GetChildDetails(string coyId)
        {
            await GetChildDetailsAsync(coyId);
        }

        private async Task GetChildDetailsAsync(string coyId)
        {
            // The old collection is cleaned up and an empty one assigned before the request, so
            // rows of the previous parent are gone while the new ones load.
            if (AccCompanyChildDetailList != null)
            {
                AccCompanyChildDetailList.Cleanup();
                AccCompanyChildDetailList = null;
            }

            AccCompanyChildDetailList = new SpecialisedObservableCollection<AccCompanyResponse>();

            // Starting with an empty list means a cancelled request adds nothing.
            List<AccCompanyResponse> result = new List<AccCompanyResponse>();
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.GetChildCoysByParentCoy(coyId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                AccCompanyChildDetailList.AddRange(result);
            }
        }

        private async void Export(VGridView gridView)
        {
            // Export is skipped while any work holds the busy state, and when no child list has
            // been created yet.
            if (AccCompanyChildDetailList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            // Example: CoyId "ABC" gives the file name "ABC - Mapped Child Coy", and the
            // provider's first supported extension is appended below. The header spans two lines.
            string fileName = $"{data.CoyId} - Mapped Child Coy";
            string header = $"{data.CoyId} - {data.WelnerenVesselName}\nMapped Child Coy(s)";
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);

            formatProvider.Export(workbook, stream);
            // The stream is rewound after writing, so the document service reads the workbook from
            // its start rather than from its end.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();
            string path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest
            {
                HideDownloadedDocumentOnUI = false,
            });
            RemoveIsBusy();

            // A blank path means nothing was saved, so no success message is shown and no file is
            // opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Data Exported successfully.");
                // Opens the saved file with the program the operating system associates with its
                // extension.
                Process.Start(path);
            }
        }

        public override void Cleanup()
        {
            if (_accCompanyChildDetailList != null)
            {
                _accCompanyChildDetailList.Cleanup();
                _accCompanyChildDetailList = null;
            }

            _exportCommand = null;

            base.Cleanup();
        }
    }

}
