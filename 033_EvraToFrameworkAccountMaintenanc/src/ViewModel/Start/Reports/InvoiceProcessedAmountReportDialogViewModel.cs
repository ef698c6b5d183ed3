/*
 * Builds an Invoice Processed Amount report request from a date range and three invoice-type
 * flags, queues it as an Excel export through the shared report API, and opens the generated file
 * when that request's queue notification arrives. Print validates the dates and then starts
 * PrintAsync. PrintAsync loads the report definition, fills its parameters by name and stores the
 * returned request id. ReportCreated is attached in Initialise and detached in Cleanup, and it
 * compares each notification's id with the stored id, so only the latest request sent from this
 * dialog gets an answer.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class InvoiceProcessedAmountReportDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Id returned by InitiateReportRequest. Each print overwrites it, and ReportCreated
        /// compares it with incoming responses to pick out this dialog's result.
        /// </summary>
        private string _reportRequestId;

        private DateTime? _fromDate;
        private DateTime? _toDate;

        /// <summary>
        /// The three flags are passed as they are to the matching report parameters. No rule
        /// requires any of them to be set, so all three can be false.
        /// </summary>
        private bool _isNonPOInvoices;
        private bool _isPOInvoices;
        private bool _isAgentDisbursement;

        #region Passing Parameters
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

        public bool IsNonPOInvoices
        {
            get { return _isNonPOInvoices; }
            set { Set(() => IsNonPOInvoices, ref _isNonPOInvoices, value); }
        }

        public bool IsPOInvoices
        {
            get { return _isPOInvoices; }
            set { Set(() => IsPOInvoices, ref _isPOInvoices, value); }
        }
        public bool IsAgentDisbursement
        {
            get { return _isAgentDisbursement; }
            set { Set(() => IsAgentDisbursement, ref _isAgentDisbursement, value); }
        }

        #endregion

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            // Created on first read and reset to null in Cleanup.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        public InvoiceProcessedAmountReportDialogViewModel()
            : base("Invoice Processed Amount", "Invoice Processed Amount", null)
        {
        }

        protected override void Initialise()
        {
            CreateValidationRules();
            // Attached at initialisation; Cleanup detaches the same handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        private void CreateValidationRules()
        {
            AddPropertyValidation(() => FromDate, () =>
            {
                string retValue = string.Empty;

                if (FromDate == null && FromDate == null)
                {
                    retValue = "From date is missing.";
                }

                return retValue;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string retValue = string.Empty;
          
                if (ToDate == null && ToDate == null)
                {
                    retValue = "To date is missing.";
                }

                // Compares full DateTime values, time included, and overwrites the missing
                // message; a To earlier in the day than From on the same date fails.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    retValue = "To Date should be greater than or equal to From Date.";
                }

                return retValue;
            });

        }
        private void Print()
        {
            // Validate gates the call, so PrintAsync can read FromDate.Value and ToDate.Value
            // without null checks.
            if (Validate())
            {
                _ = PrintAsync();
            }
        }

        public async Task PrintAsync()
        {
            // The busy state added here is removed in the finally block on success, failure and
            // cancellation alike.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                // Loads the report definition by the key of ReportMaster.InvoiceProcessedAmount; a
                // null result goes to the "No details found" branch.
                ReportLight reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(Common.Module.ViewModel.Data.Enumerations.ReportMaster.InvoiceProcessedAmount), token);
                
                if (reportRequest != null)
                {
                    // Forces Excel output whatever format the definition came with.
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    //Passing Parameters

                    foreach (Contracts.DtoClasses.ReportLightTypes.ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        // Parameters are matched by substring. The leading @ keeps "@POInvoices"
                        // from matching "@NonPOInvoices", because "Non" sits between the @ and
                        // "PO". A parameter that matches none of the checks keeps the value it
                        // came with.
                        if (reportParameter.ParameterName.Contains("@FromDate"))
                        {
                            // Rebuilt from the date's ticks so the value carries no time and no
                            // DateTimeKind; a local 14:30 value becomes midnight of the same day,
                            // Unspecified.
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@ToDate"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                        }

                        if (reportParameter.ParameterName.Contains("@POInvoices"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { IsPOInvoices };
                        }

                        if (reportParameter.ParameterName.Contains("@NonPOInvoices"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { IsNonPOInvoices };
                        }

                        if (reportParameter.ParameterName.Contains("@AgentDisbursement"))
                        {
                            reportParameter.ValueToSet = new System.Collections.Generic.List<object> { IsAgentDisbursement };
                        }

                    }

                    // A null or empty id means the request was not queued, which gives the error
                    // alert below.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);

                    if (string.IsNullOrEmpty(_reportRequestId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }


        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (reportGenerationMessage.ResponseId == _reportRequestId)
                {
                    // A matching response needs both IsSuccess and an existing file to open. If
                    // either is missing, the failure alert is shown.
                    if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                    {
                        // Opens the file with the shell's default program for its type.
                        Process.Start(reportGenerationMessage.FilePath);
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Report generated successfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate report.");
                    }
                }
            }
        }

        public override void Cleanup()
        {
            _printCommand = null;
            // Detaches the handler attached in Initialise, so the notification service stops
            // calling this view model.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
