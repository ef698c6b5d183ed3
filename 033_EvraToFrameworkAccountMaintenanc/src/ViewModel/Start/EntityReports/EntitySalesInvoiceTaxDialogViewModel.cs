/*
 * A dialog that queues a sales invoice tax report for one accounting company over a date range, in
 * PDF, Excel or Word. Choosing a company fills the company id and resets the range to the current
 * month so far. Print validates, then PrintExport works in two stages. First it loads a stored
 * report definition, picked by format, and fills its company and date parameters. Then it submits
 * that definition to a shared report queue and broadcasts the returned request id so another
 * listener can fetch and open the file. Each stage has its own busy mark and cancellation token.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
	#region Region using directives
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using static EvraTo.DataServices.Shared.Enumerations.EnumsHelper;
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.Framework.Common.Module.ViewModelBase;
    #endregion

    public class EntitySalesInvoiceTaxDialogViewModel : BaseNavigationViewModel
    {
		#region Region Properties

		/// <summary>
		/// Holds the id returned by the most recent queue request. It is overwritten on every
		/// print, and a null or whitespace value is treated as failure.
		/// </summary>
		private string _reportRequestId;
		private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get
            {
                return _accountingCompanyLookup;
            }

            set
            {
                Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
            }
        }

        private string _accountingCompanyId;
        public string AccountingCompanyId
        {
            get
            {
                return _accountingCompanyId;
            }

            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        /// <summary>
        /// The three format flags are not made exclusive here. IsExcel is turned on in Initialise.
        /// When the format is chosen, PDF wins over Excel, and Excel wins over Word.
        /// </summary>
        private bool _isPDF;
        public bool IsPDF
        {
            get
            {
                return _isPDF;
            }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get
            {
                return _isExcel;
            }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }
        private bool _isWord;
        public bool IsWord
        {
            get
            {
                return _isWord;
            }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }


        private RelayCommand _printCommand;

        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }


        #endregion

        public EntitySalesInvoiceTaxDialogViewModel() : base("Sales Invoice Tax", "Sales Invoice Tax", null)
        {
            // Gives the designer sample dates. At run time the dates stay null until a company is
            // selected.
            if (IsInDesignMode)
            {
                ToDate = FromDate = DateTime.Now;
            }
        }
        protected override void Initialise()
        {
            CreateValidationRules();
            // Every selection change goes through AccountingCompany_SelectionChanged, which sets
            // the company id and both dates.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            IsExcel = true;
        }

        private void CreateValidationRules()
		{
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                // The selection callback writes an empty string when nothing is selected, so
                // clearing the lookup fails this rule.
                return string.IsNullOrEmpty(AccountingCompanyId) ? "Entity name is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                var result = string.Empty;
                if (!FromDate.HasValue)
                {
                    result = "From date is missing.";
                }
                return result;
            });


            AddPropertyValidation(() => ToDate, () =>
            {
                var result = string.Empty;
                if (!ToDate.HasValue)
                {
                    result = "To date is missing.";
                }
                else if (FromDate.HasValue && ToDate.HasValue && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }

                return result;
            });
        }


        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
		{
            // A null selection or a null Entity yields an empty string instead of null.
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
            // Every selection change, including clearing, resets the range. If today is the 17th,
            // ToDate becomes today at midnight and FromDate becomes the 1st of the same month.
            ToDate = DateTime.Today;
            if (ToDate.HasValue)
            {
                FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
            }
        }

        private void Print()
        {
            if (this.Validate())
                _ = PrintExport();
        }
        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // PDF and Word share one report definition. Excel, or no flag set at all, uses the
                // Excel definition.
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.EntitySalesInvoiceTaxPrintAll), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(ReportMaster.EntitySalesInvoiceTaxPrintAllExcel), token);
                }
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                RemoveIsBusy();
            }
            // This stays null if the lookup was cancelled or returned nothing, and both cases lead
            // to "No details found".
            if (reportRequest != null)
            {
                // If IsPDF and IsExcel are both true, the format is PDF. Word is chosen only when
                // neither IsPDF nor IsExcel is set.
                reportRequest.ReportFormat = IsPDF ? EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.PDF : IsExcel ? EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.Excel : EvraTo.DataServices.Shared.Enumerations.Common.ReportExportTypes.Word;
                // Parameters are matched by substring, so any name containing a marker is filled.
                // Parameters that match no marker keep whatever values the definition already had.
                foreach (var param in reportRequest.ReportParameters)
                {
                    if (param.ParameterName.Contains("@sCoyId"))
                    {
                        param.ValueToSet = new List<object> { AccountingCompanyId };
                    }
                    if (param.ParameterName.Contains("@dFromDate"))
                    {
                        // Rebuilding the value from year, month and day drops any time of day.
                        // FromDate has a value here, because Validate required it and the
                        // selection callback never sets it to null.
                        param.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }
                    if (param.ParameterName.Contains("@dToDate"))
                    {
                        param.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }
                }


                // The queue submission is a separate busy stage with a fresh token, started after
                // the first stage's busy mark has been removed.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    // Only a successful submission is broadcast. A failure shows an error and
                    // sends no message.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
            }
        }

        private void SendRequestMessenger(string _reportRequestId)
        {
            // The payload asks the receiver to open the downloaded file and show the given success
            // text once the queued request completes.
            CustomQueueRequest payload = new CustomQueueRequest();
            payload.RequestId = _reportRequestId;
            payload.OpenDownloadedFile = true;
            payload.ShowFileDownloadedMessage = true;
            payload.SuccessMessage = "Report generated successfully.";
            // Sent as an Updated change carrying this screen's NavigationContext.ID, so a receiver
            // can link the request back to this dialog.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(payload, ChangeTypes.Updated, NavigationContext.ID));
        }
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            // Nulling the cached command means a later access to PrintCommand would build a new
            // one.
            _printCommand = null;
            base.Cleanup();
        }

    }
}
