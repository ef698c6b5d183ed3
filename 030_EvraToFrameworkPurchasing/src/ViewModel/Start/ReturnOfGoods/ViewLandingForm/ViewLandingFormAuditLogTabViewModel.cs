/*
 * Lists the audit-log entries of one landing form in a tab and lets the user export the grid to an
 * Excel workbook. The tab's Refresh builds a ViewLandingFormAuditLogScrollCollection for the form
 * id and starts its load. That collection fetches the entries through the vessel PMS data service
 * and wraps each one in a PPMAuditLogDetailViewModel. Export runs from the command through
 * ExportAsync, which turns the grid into an xlsx stream, hands it to the document download service
 * and then opens the saved file.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ReturnOfGoods.ViewLandingForm
{
    /// <summary>
    /// Loads one landing form's audit entries for the id given to the constructor. The
    /// parameterless constructor is for the designer and leaves the id null.
    /// </summary>
    public class ViewLandingFormAuditLogScrollCollection : BaseEntityCollection<PPMAuditLogDetailViewModel>
    {
        #region Private Members
        private string _landingFormId;       
        #endregion

        #region Constructor
        public ViewLandingFormAuditLogScrollCollection(INavigationContext navigationContext, string landingFormId) : base(navigationContext)
        {            
            _landingFormId = landingFormId;
        }        

        public ViewLandingFormAuditLogScrollCollection() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }
        #endregion

        #region Base Implementations
        /// <summary>
        /// Cancellation through the token is swallowed, which leaves result null and the collection
        /// unchanged.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            List<Contracts.Custom.Common.PPMAuditLogDetail> result = null;                
            try
            {
                // A blank id skips the service call, so result stays null and no rows are added.
                if (!string.IsNullOrWhiteSpace(_landingFormId))
                {
                    result = await VMService.DataService.VesselPMSService.GetLandingFormAuditLogDetail(new GetLandingFormAuditLogDetailRequest { LandingFormId = _landingFormId }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Busy is removed whether the call succeeded, was cancelled or was skipped.
                this.RemoveIsBusy();
            }

            // Only a non-empty list adds rows, and they are appended through AddRange.
            if (result != null && result.Any())
            {
                this.AddRange(result.Select(x => new PPMAuditLogDetailViewModel(x, NavigationContext)));
            }
        }
        #endregion
    }

    /// <summary>
    /// This class contains properties that an AuditLogs can use.
    /// </summary>
    public class ViewLandingFormAuditLogTabViewModel : TabItemViewModel<LandingFormParameter>
    {
        #region Private Members
        private ViewLandingFormAuditLogScrollCollection _auditLogs;
        private RelayCommand<VGridView> _exportCommand;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets/Sets AuditLogs property
        /// </summary>
        public ViewLandingFormAuditLogScrollCollection AuditLogs
        {
            get { return _auditLogs; }
            set { base.Set(() => AuditLogs, ref _auditLogs, value); }
        }

        /// <summary>
        /// This method contain RelayCommand to ExportCommad
        /// </summary>
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // The command is created on first access and then reused; Cleanup nulls it, so the
                // next access builds a new one.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        #endregion

        #region Constructors
        public ViewLandingFormAuditLogTabViewModel(INavigationContext context) : base(context, "LOGS", true, false) { }

        public ViewLandingFormAuditLogTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "LOGS", false)
        {
            AuditLogs = new ViewLandingFormAuditLogScrollCollection();
        }
        #endregion

        #region Base Implementations

        /// <summary>
        /// Override the base refresh function to refresh the tab
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(LandingFormParameter parameter)
        {
            // Each refresh that has a form detail replaces the collection with a new one for that
            // form's LfdId. Without a detail, the previous logs stay.
            if (parameter != null && parameter.LandingFormDetail != null)
            {
                AuditLogs = new ViewLandingFormAuditLogScrollCollection(NavigationContext, parameter.LandingFormDetail.LfdId);
                AuditLogs.Refresh();
            }
        }

        #endregion

        #region Command Implementations

        /// <summary>
        /// Export function to handle AuditLog data to be exported based on UI datagrid
        /// </summary>
        /// <param name="gridView"></param>
        private async void Export(VGridView gridView)
        {
            // AuditLogs stays null until the first Refresh with a form detail, so before that the
            // user gets an error alert instead of an export.
            if (AuditLogs != null)
            {                
                await ExportAsync(gridView);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Please wait for all data to be loaded for Export.");
                return;
            }           
        }

        #endregion        

        #region Export

        /// <summary>
        /// Export data to excel
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <returns></returns>
        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "View Landing Form Logs ";
            string header = "View Landing Form Logs ";

            // ExportGridHelper builds the workbook from the grid the command passes in. The
            // provider then writes that workbook as xlsx into an in-memory stream.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // Rewinding is needed because Export leaves the position at the end, and the download
            // would read nothing from there.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // Identifier is the file name followed by the provider's first supported extension, so
            // the trailing space in fileName ends up just before the extension.
            response.Identifier = $"{fileName}{formatProvider.SupportedExtensions.First()}";

            // Busy covers only the download call and is removed even if that call throws.
            string resultPath = null;
            AddIsBusy();
            try
            {
                resultPath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator() { }, new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data Export Failed.");
            }
            finally
            {
                RemoveIsBusy();
            }

            // A failed download leaves resultPath null, so after the error alert the success alert
            // and the opening of the file are skipped.
            if (!string.IsNullOrWhiteSpace(resultPath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported Successfully.");
                // Opens the saved file with the program the system associates with its extension.
                System.Diagnostics.Process.Start(resultPath);
            }
        }

        #endregion

        /// <summary>
        /// Cleans up resources used by ViewLandingFormAuditLogTab
        /// </summary>
        public override void Cleanup()
        {
            if (_auditLogs != null)
            {
                _auditLogs.Cleanup();
                _auditLogs = null;
            }

            // Dropping the command lets the next ExportCommand access create a fresh one.
            _exportCommand = null;

            base.Cleanup();
        }
    }
}
