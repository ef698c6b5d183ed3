/*
 * Collects an accounting company, an invoice status and a date range, validates them, and queues
 * the sales invoice creation analysis report as an Excel export. The company lookup's selection
 * callback keeps AccountingCompanyId in step with the chosen company, and Initialise builds the
 * status choices once. PrintCommand runs Print, which validates and then starts PrintAsync without
 * awaiting it. PrintAsync loads the report definition, fills its parameters from the properties
 * and submits it. When the submission returns a request ID, PrintAsync broadcasts it through the
 * MvvmLight messenger.
 */
#region Namespace

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

#endregion Namespace

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class SalesInvoiceCreationAnalysisViewModel : BaseNavigationViewModel
    {
        #region Class Variables

        /// <summary>
        /// Holds the request ID returned by InitiateReportRequest in PrintAsync; it is broadcast
        /// only when it is not blank.
        /// </summary>
        private string _reportRequestId;

        /// <summary>
        /// Company picker created in Initialise, whose selection callback writes
        /// AccountingCompanyId; Cleanup disposes it and clears the field.
        /// </summary>
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;

        private List<Lookup> _invoiceStatusList;

        private RelayCommand _printCommand;

        #endregion Class Variables

        #region PublicProperty

        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        /// <summary>
        /// Status choices bound to the view; null until Initialise runs and again after Cleanup.
        /// </summary>
        public List<Lookup> InvoiceStatusList
        {
            get { return _invoiceStatusList; }

            set
            {
                Set(() => InvoiceStatusList, ref _invoiceStatusList, value);
            }
        }

        private string _selectedInvoiceStatus;

        public string SelectedInvoiceStatus
        {
            get { return _selectedInvoiceStatus; }
            set { Set(() => SelectedInvoiceStatus, ref _selectedInvoiceStatus, value); }
        }

        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        private DateTime? _fromDate;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

        #endregion PublicProperty

        #region Constructors

        public SalesInvoiceCreationAnalysisViewModel() : base("Sales invoice creation analysis", "Sales invoice creation analysis report", null)
        {
        }

        #endregion Constructors

        #region RelayCommand

        /// <summary>
        /// Created on first access and reused afterwards; Cleanup resets the field.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));

        #endregion RelayCommand

        #region Initialization

        protected override void Initialise()
        {
            // The lookup is built before the status list and rules and receives
            // AccountingCompany_SelectionChanged as its callback.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            // Each entry's Identifier is its enum description with the spaces removed, so a
            // description "A B" gives "AB"; Description keeps the spaced text for display.
            InvoiceStatusList = new List<Lookup>
            {
                new Lookup {Identifier=EnumsHelper.GetDescription(SalesInvoiceStatus.Posted).Replace(" ",string.Empty),Description=EnumsHelper.GetDescription(SalesInvoiceStatus.Posted)},
                new Lookup {Identifier=EnumsHelper.GetDescription(SalesInvoiceStatus.UnPosted).Replace(" ",string.Empty),Description=EnumsHelper.GetDescription(SalesInvoiceStatus.UnPosted)},
                new Lookup {Identifier=EnumsHelper.GetDescription(SalesInvoiceStatus.DateCreated).Replace(" ",string.Empty),Description=EnumsHelper.GetDescription(SalesInvoiceStatus.DateCreated)},
                new Lookup {Identifier=EnumsHelper.GetDescription(SalesInvoiceStatus.Cancelled).Replace(" ",string.Empty),Description=EnumsHelper.GetDescription(SalesInvoiceStatus.Cancelled)},
                new Lookup {Identifier=EnumsHelper.GetDescription(SalesInvoiceStatus.Credited).Replace(" ",string.Empty),Description=EnumsHelper.GetDescription(SalesInvoiceStatus.Credited)},
                new Lookup {Identifier=EnumsHelper.GetDescription(SalesInvoiceStatus.ReallyCancelled).Replace(" ",string.Empty),Description=EnumsHelper.GetDescription(SalesInvoiceStatus.ReallyCancelled)}
            };
            // Registers the rules that Validate checks in Print.
            CreateValidationRules();
        }

        public override bool CanClose()
        {
            // Closing is refused while IsBusy is set, which covers the awaited service calls in
            // PrintAsync.
            return !IsBusy;
        }

        #endregion Initialization

        #region PrivateMethod

        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // A cleared selection, or one without an Entity, stores an empty string, which the
            // AccountingCompanyId rule rejects.
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
        }

        /// <summary>
        /// Each rule returns an error message, or null when the value is acceptable.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId,
                () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null
            );

            AddPropertyValidation(() => SelectedInvoiceStatus,
               () => SelectedInvoiceStatus == null ? "Select invoice status." : null
           );

            AddPropertyValidation(() => FromDate, () =>
                !FromDate.HasValue ? "From date is missing." : null
            );

            // Besides a missing value, rejects a To date earlier than From. The comparison
            // includes the time of day, so a To value earlier on the same day as From also fails.
            AddPropertyValidation(() => ToDate, () =>
             (ToDate == null && ToDate == null) ? "To date is missing." :
                ((ToDate != null && FromDate != null)
                && ToDate.GetValueOrDefault() < FromDate.GetValueOrDefault()) ?
                "To Date should be greater than or equal to From Date." : null
            );
        }

        private void Print()
        {
            // Printing starts only when every registered rule passes, which is what lets
            // PrintAsync read FromDate.Value and ToDate.Value.
            if (this.Validate())
            {
                // The task is not awaited, so Print returns at once while PrintAsync continues
                // asynchronously.
                var printTask = PrintAsync();
            }
        }

        #endregion PrivateMethod

        #region PrintReport

        public async Task PrintAsync()
        {
            ReportLight reportRequest = null;
            // Busy is raised before the token is replaced; the same token is used again for the
            // submission below.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Looks up the report definition by the key of
                // ReportMaster.SalesInvoiceCreationAnalysis. Cancellation or any other exception
                // leaves reportRequest null, which ends in the "No details found." alert.
                reportRequest = await VMService.DataService.ReportMaintainerService
                    .GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.SalesInvoiceCreationAnalysis), token);
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }

            if (reportRequest != null)
            {
                // Sets the export format to Excel Open XML.
                reportRequest.ReportFormat = ReportExportTypes.ExcelOpenXml;
                // Matching is by substring, so any parameter whose name contains a marker receives
                // that value; a parameter that matches no marker keeps its existing ValueToSet.
                foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@sCoyId"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }

                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        // Rebuilds the date from year, month and day, so a time such as 14:30
                        // becomes midnight of the same day.
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@sInvAttriStatus"))
                    {
                        reportParameter.ValueToSet = new List<object> { SelectedInvoiceStatus };
                    }
                }

                // A second busy section wraps the submission. Here only cancellation is caught, so
                // other exceptions leave PrintAsync after busy is cleared.
                AddIsBusy();
                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank ID is treated as a failed submission.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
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

        private void SendRequestMessenger(string reportRequestId)
        {
            // Asks for the downloaded file to be opened and a download message to be shown, and
            // supplies the success text along with the request ID.
            var detail = new CustomQueueRequest()
            {
                RequestId = reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            // Sent on the MvvmLight default messenger as an Unchanged entity message carrying this
            // view's NavigationContext.ID.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(detail, ChangeTypes.Unchanged, NavigationContext.ID));
        }

        #endregion PrintReport

        /// <summary>
        /// Releases the lookup and the status list before base.Cleanup; because the fields are
        /// nulled, a second call skips them.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
            }

            if (_invoiceStatusList != null)
            {
                _invoiceStatusList.Clear();
                _invoiceStatusList = null;
            }

            _printCommand = null;
            base.Cleanup();
        }
    }
}
