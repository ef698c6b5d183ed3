/*
 * Lets the user pick one client from a fixed list and a date range, then queues an Excel extract
 * report. Initialise registers the rules for client, From date and To date. The To-date rule also
 * limits the range to under one year. Print validates, then starts PrintAsync. PrintAsync fetches
 * the report definition, sets the client and date parameters, queues the request and broadcasts
 * the request id. Faults are handled by a continuation on the task.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class GarlevanExtractReportNavigationViewModel : BaseNavigationViewModel
    {
        
        #region Fields

        /// <summary>
        /// Set from InitiateReportRequest and read right after, to decide between the success path
        /// and the error alert.
        /// </summary>
        private string _reportRequestId;
        List<Lookup> _clientList;
        Lookup _selectedClient;
        DateTime? _fromDate;
        DateTime? _toDate;
        RelayCommand _printCommand;

        #endregion
        
        #region Properties
        
        public List<Lookup> ClientList
        {
            get { return _clientList; }
            set { Set(() => ClientList, ref _clientList, value); }
        }

        public Lookup SelectedClient
        {
            get { return _selectedClient; }
            set { Set(() => SelectedClient, ref _selectedClient, value); }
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

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ??
                       (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion
        
        #region Constructors

        public GarlevanExtractReportNavigationViewModel()
            : base("Garlevan Data Extract", "Garlevan Data Extract", (BaseIconViewModel)null)
        {
        }

        #endregion
        
        #region Methods

        protected override void Initialise()
        {
            CreateValidationRules();
                                    
            // The list is built in code, with four fixed entries. Each Identifier is what gets
            // sent as the company parameter.
            ClientList = new List<Lookup>();
            
            ClientList.Add(new Lookup(){Identifier = "0380", Description = "GarleMex"});
            ClientList.Add(new Lookup(){Identifier = "0190", Description = "Talratec Shipping"});
            ClientList.Add(new Lookup(){Identifier = "0191", Description = "Talratec Shipping Asia"});
            ClientList.Add(new Lookup(){Identifier = "0155", Description = "Nordic Allafen"});
        }
        
        private void CreateValidationRules()
        {
            // A null SelectedClient is reported with the message "Fleet is missing."
            AddPropertyValidation(() => SelectedClient, () =>
            {
                var result = string.Empty;

                if (SelectedClient == null)
                {
                    result = "Fleet is missing.";
                }

                return result;
            });
            
            AddPropertyValidation(() => FromDate, () =>
            {
                var result = string.Empty;

                if (!FromDate.HasValue && !FromDate.HasValue)
                {
                    result = "From date is missing.";
                }

                return result;
            });
            
            // Later checks overwrite earlier results, so only the last failing check's message is
            // returned.
            AddPropertyValidation(() => ToDate, () =>
            {
                var result = string.Empty;
                DateTime? updatedToDate = null;
                var toDateFromDateDiff = new DateTime();

                if (FromDate.HasValue)
                {
                    toDateFromDateDiff = FromDate.Value;
                    // The upper limit is exactly one calendar year after the From date, which is
                    // only known when From has a value.
                    updatedToDate = toDateFromDateDiff.AddYears(1);
                }
                if (!ToDate.HasValue && !ToDate.HasValue)
                {
                    result = "To date is missing.";
                }

                // Only the date parts are compared here, so times on the same day never fail this
                // check.
                if (FromDate != null && ToDate != null && ToDate.Value.Date < FromDate.Value.Date)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }
                
                // If From is day D, a To date on D plus one year fails, while the day before it
                // passes. The allowed span is just under one year.
                if (FromDate != null && ToDate != null && updatedToDate != null && ToDate.Value.Date >= updatedToDate.Value.Date)
                {
                    result = "Selected From Date and To Date should not be more than one year";
                }

                return result;
            });
        }
                
        /// <summary>
        /// Faults of PrintAsync are reported by a continuation; only cancellation is handled inside it.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                // OnlyOnFaulted means the alert appears only when PrintAsync throws something
                // other than the cancellation it catches itself.
                var temp = PrintAsync().ContinueWith(t => VMService.DialogService.AlertOnUI(MessageType.Error,
                    "The request could not be completed. Please try again."), TaskContinuationOptions.OnlyOnFaulted);
            }
        }
        
        private async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                    EnumsHelper.GetKeyValue(ReportMaster.GarleMexDataExtractReport), token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            
            if (reportRequest != null)
            {
                // This report is always requested as an Excel file.
                reportRequest.ReportFormat = ReportExportTypes.Excel;

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        // An unset client or a blank Identifier sends an empty string rather than
                        // null.
                        reportParameter.ValueToSet = new List<object>()
                            { _selectedClient != null && !string.IsNullOrWhiteSpace(_selectedClient.Identifier) ? _selectedClient.Identifier : "" };
                    }

                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        reportParameter.ValueToSet =
                            new List<object>() { DateTime.SpecifyKind(FromDate.Value.Date, DateTimeKind.Unspecified) };
                    }

                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object>()
                        {
                            DateTime.SpecifyKind(ToDate.Value.Date, DateTimeKind.Unspecified)
                        };
                    }
                }
                
                AddIsBusy();
                try
                {
                    _reportRequestId =
                        await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A blank id leads to the error alert, and nothing is broadcast.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        "Report print request has been queued for processing.");

                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error,
                        "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }
        
        /// <summary>
        /// Sends an Add change tagged with this view's navigation id. The request asks that the
        /// file be opened and a download message shown when it arrives.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(
                new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }

        /// <summary>
        /// The client list is emptied and dropped and the selection is cleared before the base
        /// cleanup runs. The command is rebuilt on next access.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            if (ClientList != null)
            {
                ClientList.Clear();
                ClientList = null;
            }
            SelectedClient = null;
            base.Cleanup();
        }

        #endregion
    }
}
