/*
 * Holds the state and commands of a dialog that picks a vessel's accounting company, a date range
 * and export options, then queues a general ledger export report on the server. Choosing a vessel
 * in the embedded lookup sets the company id and, when that id is not blank, fetches the company
 * name, fills From with its financial year start date and fills To with today. The print command
 * runs validation, loads the report definition, fills its parameters by name, submits it, and on
 * getting a request id broadcasts a queue message through the default Messenger. Each async step
 * pairs AddIsBusy with RemoveIsBusy in a finally block, and each replaces the base class's current
 * cancellation token with a fresh one before it starts.
 */
#region Using Directives

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Properties;
using Telerik.Windows;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model.Icons;

#endregion Using Directives

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    /// <summary>
    /// Navigation view model behind the export dialog; the base constructor gets the dialog title
    /// as its first two arguments.
    /// </summary>
    public class GeneralLedgerTextExportDialogViewModel : BaseNavigationViewModel
    {
        private VesselLookupControlViewModel _vesselLookupControl;
        private string _accountingCompanyId;
        private string _vesselAccountingCompannyName;
        /// <summary>
        /// Both dates are nullable until a company is loaded or the user enters them; their time of
        /// day is dropped when they are sent.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isSuppressZero;
        private bool _isNatExport;
        /// <summary>
        /// Only IsExcel is read when printing: true gives the Excel format, and false gives Csv
        /// whatever IsCsv holds.
        /// </summary>
        private bool _isExcel;
        private bool _isCsv;
        private string _reportRequestId;

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public string VesselAccountingCompanyName
        {
            get { return _vesselAccountingCompannyName; }
            set { Set(() => VesselAccountingCompanyName, ref _vesselAccountingCompannyName, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public bool IsSuppressZero
        {
            get { return _isSuppressZero; }
            set { Set(() => IsSuppressZero, ref _isSuppressZero, value); }
        }

        public bool IsNatExport
        {
            get { return _isNatExport; }
            set { Set(() => IsNatExport, ref _isNatExport, value); }
        }
        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }
        public bool IsCsv
        {
            get { return _isCsv; }
            set { Set(() => IsCsv, ref _isCsv, value); }
        }

        private RelayCommand _printCommand;

        /// <summary>
        /// Created on first read; Cleanup sets the field to null, so any later read builds a new
        /// command.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        public GeneralLedgerTextExportDialogViewModel() : base("General Ledger Text Export", "General Ledger Text Export", null)
        {
        }

        protected override void Initialise()
        {
            // Csv is the default format; the rules are registered before the lookup exists, and
            // base.Initialise runs last, after all state is set.
            IsCsv = true;
            CreateValidationRules();
            // The lookup reports each selection through VesselLookupControl_SelectedItemChanged.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false, false, false, true);
            IsNatExport = true;
            base.Initialise();
        }

        /// <summary>
        /// Each rule returns its error text, or null or an empty string when the value passes.
        /// </summary>
        private void CreateValidationRules()
        {
            // The message names the vessel because the company id is only ever set from the vessel
            // selection.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                string message = string.Empty;
                if (FromDate == null && FromDate == null)
                {
                    message = "From date is missing.";
                }
                return message;
            });
            // The ordering check runs after the missing check, but both cannot fail together,
            // since ordering needs both dates. For example, From on the 1st with To on the
            // previous day gives the ordering message.
            AddPropertyValidation(() => ToDate, () =>
            {
                string message = string.Empty;
                if (ToDate == null || ToDate == null)
                {
                    message = "To date is missing.";
                }
                if (ToDate != null && FromDate != null && ToDate < FromDate)
                {
                    message = "To Date should be greater than or equal to From Date.";
                }
                return message;
            });
        }

        /// <summary>
        /// A null selection, a null entity or a blank company id clears both the id and the company
        /// name. Otherwise the id is stored and the company details are fetched.
        /// </summary>
        private async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
            if (selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId))
            {
                AddIsBusy();
                // A new token for this fetch replaces the current one, so the latest selection
                // owns the shared token.
                ReleaseCurrentCancelationToken();
                var cancelationToken = CreateCurrentCancelationToken();
                try
                {
                    await GetAccountingCompanyDetailsAsync(selectedVessel.Entity.AccountingCompanyId, cancelationToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            else
            {
                VesselAccountingCompanyName = null;
            }
        }
        /// <summary>
        /// Nests its own busy count inside the caller's. When the call is cancelled the preview
        /// stays null, so the name and dates keep their old values.
        /// </summary>
        private async Task GetAccountingCompanyDetailsAsync(string accountingCompanyId, CancellationToken token)
        {
            AccountingCompanyPreview accountingCompanyPreview = null;
            AddIsBusy();
            try
            {
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest() { AccountingCompanyId = accountingCompanyId, IsCalledFromAP = (false) }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (accountingCompanyPreview != null)
            {
                this.VesselAccountingCompanyName = accountingCompanyPreview.AccountingCompanyName;
                // These overwrite any dates the user typed on every successful lookup. For
                // example, a year starting on 1 January gives From as 1 January and To as today at
                // midnight.
                this.FromDate = accountingCompanyPreview.FinancialYearStartDate;
                this.ToDate = DateTime.Now.Date;
            }
        }

        /// <summary>
        /// Validate runs every registered rule, and nothing is sent if any rule fails. Any
        /// exception from the export, other than the cancellations it handles itself, is shown as
        /// one generic error.
        /// </summary>
        private async void Print()
        {
            if (Validate())
            {
                try
                {
                    await PrintExport();
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
        }

        /// <summary>
        /// Works in two awaited stages, each with its own busy marker and fresh token: it fetches
        /// the report definition, then submits the filled request.
        /// </summary>
        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The report definition is looked up by the key value of the
                // GeneralLedgerTextExport entry.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations.ReportMaster.GeneralLedgerTextExport.GetKeyValue(), token);
            }
            catch (OperationCanceledException)
            {
                // Do nothing....
            }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                reportRequest.ReportFormat = (IsExcel) ? ReportExportTypes.Excel : ReportExportTypes.Csv;
                // Names are matched with Contains, so any parameter whose name includes a token is
                // filled. If a name matches several tokens, the last matching block wins. Each
                // value is wrapped in a one-element list.
                foreach (var parameter in reportRequest.ReportParameters)
                {
                    if (parameter.ParameterName.Contains("@COY_ID"))
                    {
                        parameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }
                    if (parameter.ParameterName.Contains("@FromDate"))
                    {
                        // Reads FromDate.Value on the basis that validation in Print has passed.
                        // Rebuilding the date from its year, month and day drops the time, so a
                        // value at 14:30 is sent as midnight of the same day.
                        parameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }
                    if (parameter.ParameterName.Contains("@ToDate"))
                    {
                        parameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }
                    if (parameter.ParameterName.Contains("@RDH_ID"))
                    {
                        // A fixed literal value, the same on every request.
                        parameter.ValueToSet = new List<object> { "GLAS00000745" };
                    }
                    // No @ prefix is needed here, because any parameter name containing ExportType
                    // matches. It always receives the fixed text "NAT Export".
                    if (parameter.ParameterName.Contains("ExportType"))
                    {
                        parameter.ValueToSet = new List<object> { "NAT Export" };
                    }
                    if (parameter.ParameterName.Contains("@SuppressZero"))
                    {
                        parameter.ValueToSet = new List<object> { IsSuppressZero };
                    }
                }
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                try
                {
                    // The returned id is kept in a field and is then passed on to the queue
                    // message.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException)
                {
                    // Do nothing....
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A non-blank id means the server accepted the request; a blank id is reported as
                // a failure.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                // Reached when the definition lookup returned nothing or was cancelled.
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        /// <summary>
        /// Hands the queued request to any Messenger listener for CustomQueueRequest adds. The
        /// listener is asked to open the downloaded file and to show the success text, and the
        /// message is tagged with this view's NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = _reportRequestId;
            queueRequest.OpenDownloadedFile = true;
            queueRequest.ShowFileDownloadedMessage = true;
            queueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// Cleans up and drops the lookup first, then clears the command, and calls the base
        /// cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl = null;
            }
            _printCommand = null;
            base.Cleanup();
        }
    }
}
