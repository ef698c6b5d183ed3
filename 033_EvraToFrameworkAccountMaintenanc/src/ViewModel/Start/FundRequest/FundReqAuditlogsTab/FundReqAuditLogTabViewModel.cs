/*
 * Loads the audit log entries of one fund request into a grid-bound collection, and lets the user
 * export the grid to an Excel workbook or clear its column filters. Refresh reads FundReqId from
 * the wrapper and starts the load without awaiting it. Each load replaces AuditLogDetailsList with
 * a fresh collection, even when the service call fails. A string message on the
 * FundReqAuditLogToken channel re-runs Refresh with the tab's current Parameter, and Cleanup
 * unregisters it and releases the list and commands. Busy state is counted through paired
 * AddIsBusy/RemoveIsBusy calls, and export is skipped while busy.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqAuditlogsTab
{
    public class FundReqAuditLogTabViewModel : TabItemViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        #region Members

        /// <summary>
        /// Backing field for the grid rows; each load replaces it and Cleanup sets it to null.
        /// </summary>
        private SpecialisedObservableCollection<FunReqAuditLogDetails> _auditLogDetailsList;

        /// <summary>
        /// Created lazily by the property getters; Cleanup sets them to null, so a later getter
        /// access would build new instances.
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;

        #endregion Members

        #region Constructor

        public FundReqAuditLogTabViewModel() : base(NavigationContext.DesignContext(), "AUDIT LOGS")
        {
            if (IsInDesignMode)
            {
            }
        }

        public FundReqAuditLogTabViewModel(INavigationContext navigationContext) : base(navigationContext, "AUDIT LOGS", true, false)
        {
            // Any string sent on this token triggers a reload; RefreshTabs ignores the payload
            // itself.
            Messenger.Default.Register<string>(this, "FundReqAuditLogToken", RefreshTabs);
        }

        #endregion

        #region Presentation Properties

        public SpecialisedObservableCollection<FunReqAuditLogDetails> AuditLogDetailsList
        {
            get { return _auditLogDetailsList; }
            private set { Set(() => AuditLogDetailsList, ref _auditLogDetailsList, value); }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                // Built without a can-execute predicate, so the guard against exporting lives in
                // Export.
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        #endregion Presentation Properties

        #region ViewModelBase Members

        public override void Refresh(FundReqPeriodDetailsWrapperViewModel parameter)
        {
            // A null wrapper or a blank FundReqId skips the load and leaves the current list in
            // place.
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.FundReqId))
            {
                // The task is not awaited, so Refresh reaches the base call before any rows
                // arrive; errors are handled inside GetAuditLogDetailsAsync.
                Task loadTask = GetAuditLogDetailsAsync(parameter.FundReqId);
            }

            // Lets the clear-filter command re-evaluate CanExecute for the new parameter.
            RaiseCommandChanges();
            base.Refresh(parameter);
        }

        public override void Initialise()
        {
            base.Initialise();
        }

        #endregion

        #region Messenger

        private void RefreshTabs(string parameter)
        {
            // Reuses the parameter from the last Refresh, so a message reloads the same fund
            // request.
            Refresh(Parameter);
        }

        #endregion

        #region Asynchrone Task

        private async Task GetAuditLogDetailsAsync(string fundReqId)

        {
            // Stays null on cancellation or error, which leaves the new list below empty.
            List<FunReqAuditLogDetails> result = null;
            AddIsBusy();
            try
            {
                // A cancellation is swallowed silently, while any other failure is shown to the
                // user as an information alert.
                result = await VMService.DataService.SSFinanceAPI.GetFunReqAuditLogDetailsFunReq(fundReqId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, ex.Message);
            }
            finally
            {
                // The finally block keeps the busy counter balanced on every path through the try.
                RemoveIsBusy();
            }

            // Runs whether or not the call succeeded, so a failed load clears the grid instead of
            // keeping the old rows; the old collection is reset before the property moves to null
            // and then to a new instance.
            if (AuditLogDetailsList != null)
            {
                AuditLogDetailsList.Reset();
                AuditLogDetailsList = null;
                AuditLogDetailsList = new SpecialisedObservableCollection<FunReqAuditLogDetails>(NavigationContext);
            }
            else
            {
                AuditLogDetailsList = new SpecialisedObservableCollection<FunReqAuditLogDetails>(NavigationContext);
            }


            if (result != null)
            {
              
                // Each returned entry is copied into a new object carrying these nine properties;
                // any other property of the source keeps its default.
                this.AuditLogDetailsList.AddRange(result.Select(l => new FunReqAuditLogDetails
                {
                    Description = l.Description,
                    Action = l.Action,                   
                    LocalDateTime = l.LocalDateTime,
                    UTCDateTime = l.UTCDateTime,
                    UpdatedBy = l.UpdatedBy,
                    RoleIdentifier = l.RoleIdentifier,
                    CoyId = l.CoyId,
                    VesselName =l.VesselName
                  
                }).ToList());
            }
        }

        #endregion

        #region Private Methods

        private async void Export(VGridView gridView)
        {
            // Nothing is exported before a load has created the list, or while a load or an
            // earlier export holds the busy count.
            if (AuditLogDetailsList != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        private void RaiseCommandChanges()
        {
            _clearFilterCommand?.RaiseCanExecuteChanged();
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            string fileName = "Fund Request Audit Logs Report";

            // With no Parameter the header becomes " - Audit logs", keeping its leading space.
            string header = string.Format(" {0} - Audit logs", Parameter != null ? Parameter.DisplayText : string.Empty);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // The workbook is built from the grid control passed in by the command, not from
            // AuditLogDetailsList.
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false);
            formatProvider.Export(workbook, stream);
            // Rewinds the stream after writing so the download service reads the workbook from its
            // start.
            stream.Seek(0, SeekOrigin.Begin);
            var response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The name gets the provider's first supported extension; for example, if that is
            // ".xlsx", the identifier is "Fund Request Audit Logs Report.xlsx".
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            AddIsBusy();

            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(), new CustomQueueRequest { HideDownloadedDocumentOnUI = false });

            RemoveIsBusy();

            // A blank path means no file was saved, so no message is shown and nothing is opened.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                // Opens the saved file through the operating system.
                System.Diagnostics.Process.Start(path);
            }
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are held while each column's filter is cleared and resumed once at
                // the end, so the grid sees one change instead of one per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private bool CanClearFilters(VGridView arg)
        {
            // Yields true for a null grid and for a non-null grid alike, so the command is never
            // disabled.
            return arg == null ? arg == null : arg != null;
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            // Stops the messenger from triggering Refresh on this instance after cleanup.
            Messenger.Default.Unregister<string>(this, "FundReqAuditLogToken", RefreshTabs);

            if (_auditLogDetailsList != null)
            {
                // The list is released through the field rather than the property, so no change
                // notification is raised.
                _auditLogDetailsList.Cleanup();
                _auditLogDetailsList = null;
            }
            _exportCommand = null;
            _clearFilterCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
