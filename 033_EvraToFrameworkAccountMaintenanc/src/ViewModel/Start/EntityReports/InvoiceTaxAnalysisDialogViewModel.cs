/*
 * Drives a dialog that collects an accounting company, a date range, tax ledger accounts and an
 * output format, then queues an invoice tax analysis report. Choosing a company through
 * AccountingCompanyLookup runs AccountingCompany_SelectionChanged, which resets the account ids,
 * rebuilds five chart-of-account lookups for that company's chart and starts GetAccCompanyDetails
 * to fill the dates; each lookup's callback then stores its chosen account id. PrintCommand calls
 * Print, which validates against the rules from CreateValidationRules and starts PrintReport.
 * PrintReport fetches a report definition chosen by IsVAT and the format, fills its parameters
 * from the dialog's state, submits it and hands the returned request id to the messenger. Cleanup
 * tears down the lookups and the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.DtoClasses;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// Gets validation, busy tracking, cancellation tokens and the navigation context from
    /// BaseNavigationViewModel; every bound property below raises change notification through Set.
    /// </summary>
    public class InvoiceTaxAnalysisDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields

        /// <summary>
        /// Written only by InitiateReportRequest in PrintReport; a non-blank value is what leads to
        /// the queued alert and the messenger send.
        /// </summary>
        private string _reportRequestId = null;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup = null;
        private String _accountingCompanyId = null;
        private DateTime? _toDate = null;
        private DateTime? _fromDate = null;
        /// <summary>
        /// PrintReport reads only _isVAT when picking the report family; when it is false the
        /// Canada report is used, whatever _isCanadianTax holds.
        /// </summary>
        private Boolean _isVAT = false;
        private Boolean _isCanadianTax = false;

        /// <summary>
        /// Each lookup pairs with the id field under it; the id is written only by that lookup's
        /// callback and is cleared on every company change.
        /// </summary>
        private ChartDetailAccountLookupControlViewModel _vatAccountLookup = null;
        private String _vatAccountId = null;
        private ChartDetailAccountLookupControlViewModel _gstAccountLookup = null;
        private String _gstAccountId = null;
        private ChartDetailAccountLookupControlViewModel _hstAccountLookup = null;
        private String _hstAccountId = null;
        private ChartDetailAccountLookupControlViewModel _pstAccountLookup = null;
        private String _pstAccountId = null;
        private ChartDetailAccountLookupControlViewModel _gstmAccountLookup = null;
        private String _gstmAccountId = null;

        /// <summary>
        /// Read with precedence PDF, then Excel, then Word: if neither PDF nor Excel is set, the
        /// output is Word.
        /// </summary>
        private Boolean _isPDF = false;
        private Boolean _isExcel = false;
        private Boolean _isWord = false;

        private RelayCommand _printCommand = null;
        #endregion

        #region Public Properties
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get { return _accountingCompanyLookup; }
            set { Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value); }
        }

        public String AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        public Boolean IsVAT
        {
            get { return _isVAT; }
            set { Set(() => IsVAT, ref _isVAT, value); }
        }

        public Boolean IsCanadianTax
        {
            get { return _isCanadianTax; }
            set { Set(() => IsCanadianTax, ref _isCanadianTax, value); }
        }

        public ChartDetailAccountLookupControlViewModel VATAccountLookup
        {
            get { return _vatAccountLookup; }
            set { Set(() => VATAccountLookup, ref _vatAccountLookup, value); }
        }

        public String VATAccountId
        {
            get { return _vatAccountId; }
            set { Set(() => VATAccountId, ref _vatAccountId, value); }
        }

        public ChartDetailAccountLookupControlViewModel GSTAccountLookup
        {
            get { return _gstAccountLookup; }
            set { Set(() => GSTAccountLookup, ref _gstAccountLookup, value); }
        }

        public String GSTAccountId
        {
            get { return _gstAccountId; }
            set { Set(() => GSTAccountId, ref _gstAccountId, value); }
        }

        public ChartDetailAccountLookupControlViewModel HSTAccountLookup
        {
            get { return _hstAccountLookup; }
            set { Set(() => HSTAccountLookup, ref _hstAccountLookup, value); }
        }

        public String HSTAccountId
        {
            get { return _hstAccountId; }
            set { Set(() => HSTAccountId, ref _hstAccountId, value); }
        }

        public ChartDetailAccountLookupControlViewModel PSTAccountLookup
        {
            get { return _pstAccountLookup; }
            set { Set(() => PSTAccountLookup, ref _pstAccountLookup, value); }
        }

        public String PSTAccountId
        {
            get { return _pstAccountId; }
            set { Set(() => PSTAccountId, ref _pstAccountId, value); }
        }

        public ChartDetailAccountLookupControlViewModel GSTmAccountLookup
        {
            get { return _gstmAccountLookup; }
            set { Set(() => GSTmAccountLookup, ref _gstmAccountLookup, value); }
        }

        public String GSTmAccountId
        {
            get { return _gstmAccountId; }
            set { Set(() => GSTmAccountId, ref _gstmAccountId, value); }
        }

        public Boolean IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        public Boolean IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        public Boolean IsWord
        {
            get { return _isWord; }
            set { Set(() => IsWord, ref _isWord, value); }
        }
        #endregion

        #region Commands
        /// <summary>
        /// Created on first read and cached; Cleanup nulls the field, so a later read would build a
        /// new command.
        /// </summary>
        public RelayCommand PrintCommand { get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); } }
        #endregion

        #region Constructors

        /// <summary>
        /// Passes the dialog title for both title arguments and no icon to the base.
        /// </summary>
        public InvoiceTaxAnalysisDialogViewModel()
            : base("Invoice Tax Analysis", "Invoice Tax Analysis", (BaseIconViewModel)null)
        { }

        #endregion

        #region Methods

        protected override void Initialise()
        {
            // Registered first so the Validate call in Print has rules for the company id and both
            // dates.
            CreateValidationRules();
            // Defaults of Canadian tax and Excel; with IsVAT false and Excel set, PrintReport
            // picks the full, not abridged, Canada report.
            IsCanadianTax = true;
            IsExcel = true;
            // The callback runs AccountingCompany_SelectionChanged on each selection; until a
            // company is chosen the five ledger lookups stay null.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(this.NavigationContext, AccountingCompany_SelectionChanged);
        }

        /// <summary>
        /// Rebuilds all five ledger lookups against the selected company's chart of accounts.
        /// Clearing the company clears the lookups and both dates. The *AccountId values are
        /// cleared on every company change.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // Cleared before branching, so no account picked under the previous company's chart
            // can reach a report for the new one.
            VATAccountId = null;
            GSTAccountId = null;
            PSTAccountId = null;
            HSTAccountId = null;
            GSTmAccountId = null;
            if (selectedItem != null && selectedItem.Entity != null)
            {
                AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
                // The returned task is kept in a local and not awaited, so the lookups below are
                // built while the date fetch is still pending; FromDate and ToDate are set when it
                // completes.
                var getAccCompany = GetAccCompanyDetails();

                #region VAT Ledger

                // All five lookups share one filter shape: the company's ChartHeaderId, General
                // posting accounts, IsPayingAccount false and FetchOnlyActiveAccounts false; only
                // the callback and the label argument differ.
                VATAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, VATAccountCodeLookupChanged, "First");
                VATAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = selectedItem.ChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.General),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };

                #endregion

                #region GST Ledger

                // Selections land in GSTAccountId through GSTAccountCodeLookupChanged.
                GSTAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, GSTAccountCodeLookupChanged, "Second");
                GSTAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = selectedItem.ChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.General),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };

                #endregion

                #region PST Ledger

                // Selections land in PSTAccountId through PSTAccountCodeLookupChanged.
                PSTAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, PSTAccountCodeLookupChanged, "Third");
                PSTAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = selectedItem.ChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.General),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };

                #endregion

                #region HST Ledger

                // Selections land in HSTAccountId through HSTAccountCodeLookupChanged.
                HSTAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, HSTAccountCodeLookupChanged, "Fourth");
                HSTAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = selectedItem.ChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.General),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };

                #endregion

                #region GST(m) Ledger

                // Selections land in GSTmAccountId through GSTmAccountCodeLookupChanged.
                GSTmAccountLookup = new ChartDetailAccountLookupControlViewModel(this.NavigationContext, GSTmAccountCodeLookupChanged, "Fifth");
                GSTmAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = selectedItem.ChartHeaderId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.General),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };

                #endregion
            }
            else
            {
                // With no company there is nothing to pick accounts from, so the lookups go too;
                // nulling the dates makes validation report them missing until a new company
                // refills them.
                AccountingCompanyId = null;
                VATAccountLookup = null;
                GSTAccountLookup = null;
                PSTAccountLookup = null;
                HSTAccountLookup = null;
                GSTmAccountLookup = null;
                FromDate = null;
                ToDate = null;
            }
            this.RaiseCommandChanges();
        }

        /// <summary>
        /// Fills the date range for the current company. ToDate first becomes the last day of the
        /// previous month: on any day in March, the 1st of March minus one day gives the last day
        /// of February. The company's financial year is then fetched; FromDate takes its start, and
        /// ToDate the earlier of its end and that month-end.
        /// </summary>
        private async Task GetAccCompanyDetails()
        {
            // With a blank company id nothing is fetched and both dates keep their values.
            if (!String.IsNullOrWhiteSpace(this.AccountingCompanyId))
            {
                var currentDate = DateTime.Now;
                ToDate = new DateTime(currentDate.Year, currentDate.Month, 1).AddDays(-1);

                // Release resources if any for cancellation token and cancel it
                this.ReleaseCurrentCancelationToken();
                // The previous token is cancelled first, so an earlier fetch still running ends in
                // the catch with a null result and writes no dates over this one.
                var token = this.GetCurrentCancellationToken();

                AccountingCompanyDetail financialYearDetail = null;
                // The busy count is raised before the call and lowered in finally, so it stays
                // balanced whether the call succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(this.AccountingCompanyId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // Null after a cancelled fetch, in which case ToDate stays at the previous
                // month-end and FromDate is not touched.
                if (financialYearDetail != null)
                {
                    FromDate = financialYearDetail.FinancialYearStartDate;
                    // If the financial year ends after the previous month-end, ToDate stays at
                    // that month-end; if the year ended earlier, ToDate becomes the year end.
                    ToDate = financialYearDetail.FinancialYearEndDate > ToDate ? ToDate : financialYearDetail.FinancialYearEndDate;
                }
            }
        }

        /// <summary>
        /// Three rules for Validate in Print: the company id must be non-blank, FromDate must be
        /// set, and ToDate must be set and not before FromDate.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                return FromDate == null ? "From date is missing." : string.Empty;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                var result = String.Empty;
                if (ToDate == null || ToDate == null)
                {
                    result = "To date is missing.";
                }
                // Runs after the missing check and needs both dates, so a missing date only gives
                // the missing message; From on the 10th and To on the 5th of the same month gives
                // this range message.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }
                return result;
            });
        }

        /// <summary>
        /// Stores the chosen account id, or null when the selection is cleared, has no entity or
        /// has a blank AccountId; the four callbacks below follow the same rule for their own ids.
        /// </summary>
        private void VATAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            VATAccountId = selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
        }

        private void GSTAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            GSTAccountId = selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
        }

        private void PSTAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            PSTAccountId = selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
        }

        private void HSTAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            HSTAccountId = selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
        }

        private void GSTmAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            GSTmAccountId = selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountId) ? selectedItem.Entity.AccountId : null;
        }

        /// <summary>
        /// Does nothing when validation fails; otherwise starts PrintReport and returns at once
        /// without waiting for the report to be queued.
        /// </summary>
        public void Print()
        {
            if (this.Validate())
            {
                _ = PrintReport();
            }
        }

        /// <summary>
        /// Both branches share one flow: fetch the report definition, set its format and parameter
        /// values, submit it and report the outcome. IsVAT true selects the VAT reports and fills
        /// VatCode, company and dates; otherwise the Canada reports get company, dates and the GST,
        /// PST, HST and GST(m) accounts.
        /// </summary>
        private async Task PrintReport()
        {
            ReportLight reportRequest = null;
            // Add busy
            AddIsBusy();
            // Release resources if any for cancellation token and cancel it
            this.ReleaseCurrentCancelationToken();
            // A fresh token for this print cancels any earlier request still running under the
            // previous one.
            var token = this.CreateCurrentCancelationToken();
            if (IsVAT)
            {
                try
                {
                    // PDF and Word use the abridged layout; Excel gets the full one.
                    if (IsPDF == true || IsWord == true)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.InvoiceTaxAnalysisAbridged), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.InvoiceTaxAnalysis), token);
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    // Remove busy
                    RemoveIsBusy();
                }
                // A null definition, including one left null by a cancelled fetch, or one with no
                // parameters ends in the No details found alert without anything being submitted.
                if (reportRequest != null && reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
                {
                    // Same precedence as the layout choice: PDF, then Excel, otherwise Word.
                    reportRequest.ReportFormat = IsPDF == true ? ReportExportTypes.PDF : IsExcel == true ? ReportExportTypes.Excel : ReportExportTypes.Word;
                    // Parameters are matched by substring of ParameterName, and each match
                    // replaces ValueToSet with a one-element list; parameters that match nothing
                    // keep what the definition already holds.
                    foreach (var parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("VatCode"))
                        {
                            List<Object> values = new List<object>();
                            // A missing VAT account is sent as an empty string, whereas the Canada
                            // branch passes its null ids as they are.
                            values.Add((VATAccountId != null) ? VATAccountId : String.Empty);
                            parameter.ValueToSet = values;
                        }
                        if (parameter.ParameterName.Contains("@COY_ID"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(AccountingCompanyId);
                            parameter.ValueToSet = values;
                        }
                        if (parameter.ParameterName.Contains("@DateFrom"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(FromDate);
                            parameter.ValueToSet = values;
                        }
                        if (parameter.ParameterName.Contains("@DateTo"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(ToDate);
                            parameter.ValueToSet = values;
                        }
                    }
                    // Add busy
                    AddIsBusy();
                    // Release resources if any for cancellation token and cancel it
                    this.ReleaseCurrentCancelationToken();
                    // The fetch token is released and a new one made for the submit step; the busy
                    // count is raised again because it was lowered after the fetch.
                    var token1 = this.CreateCurrentCancelationToken();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        // Remove busy
                        RemoveIsBusy();
                    }
                    // A blank id means the submit gave back no request, which is shown as an
                    // error.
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
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            else
            {
                // Reached whenever IsVAT is false, regardless of IsCanadianTax.
                try
                {
                    if (IsPDF == true || IsWord == true)
                    {
                        // Same layout choice as the VAT branch, using the Canada definitions.
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.InvoiceTaxAnalysisCanadaAbridged), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.InvoiceTaxAnalysisCanada), token);
                    }
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    // Remove busy
                    RemoveIsBusy();
                }
                if (reportRequest != null && reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
                {
                    reportRequest.ReportFormat = IsPDF == true ? ReportExportTypes.PDF : IsExcel == true ? ReportExportTypes.Excel : ReportExportTypes.Word;
                    foreach (var parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@COY_ID"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(AccountingCompanyId);
                            parameter.ValueToSet = values;
                        }
                        if (parameter.ParameterName.Contains("@DateFrom"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(FromDate);
                            parameter.ValueToSet = values;
                        }
                        if (parameter.ParameterName.Contains("@DateTo"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(ToDate);
                            parameter.ValueToSet = values;
                        }
                        // A name containing @GSTm also contains @GST, so this block first sets
                        // GSTAccountId and the @GSTm block below overwrites it with GSTmAccountId;
                        // the @GSTm check must stay after this one for that order to hold.
                        if (parameter.ParameterName.Contains("@GST"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(GSTAccountId);
                            parameter.ValueToSet = values;
                        }
                        if (parameter.ParameterName.Contains("@PST"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(PSTAccountId);
                            parameter.ValueToSet = values;
                        }
                        if (parameter.ParameterName.Contains("@HST"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(HSTAccountId);
                            parameter.ValueToSet = values;
                        }
                        if (parameter.ParameterName.Contains("@GSTm"))
                        {
                            List<Object> values = new List<object>();
                            values.Add(GSTmAccountId);
                            parameter.ValueToSet = values;
                        }
                    }
                    // Add busy
                    AddIsBusy();
                    // Release resources if any for cancellation token and cancel it
                    this.ReleaseCurrentCancelationToken();
                    var token1 = this.CreateCurrentCancelationToken();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        // Remove busy
                        RemoveIsBusy();
                    }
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
                    // Same outcome as the VAT branch when the definition is null or has no
                    // parameters.
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
        }

        /// <summary>
        /// Publishes the request id on the MVVM Light default messenger as an Added
        /// EntityChangedMessage tagged with this view's NavigationContext ID, asking that the
        /// finished file be opened and a download message shown with the success text. The
        /// parameter shadows the field of the same name.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest queueRequest = new CustomQueueRequest();
            queueRequest.RequestId = _reportRequestId;
            queueRequest.OpenDownloadedFile = true;
            queueRequest.ShowFileDownloadedMessage = true;
            queueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send<EntityChangedMessage<CustomQueueRequest>>(new EntityChangedMessage<CustomQueueRequest>(queueRequest, ChangeTypes.Added, this.NavigationContext.ID));
        }

        /// <summary>
        /// Calls Cleanup on each lookup that exists and nulls it, drops the cached command, then
        /// lets the base clean up last.
        /// </summary>
        public override void Cleanup()
        {
            #region Dispose Picklist

            if (this.AccountingCompanyLookup != null)
            {
                this.AccountingCompanyLookup.Cleanup();
                this.AccountingCompanyLookup = null;
            }

            if (this.VATAccountLookup != null)
            {
                this.VATAccountLookup.Cleanup();
                this.VATAccountLookup = null;
            }

            if (this.GSTAccountLookup != null)
            {
                this.GSTAccountLookup.Cleanup();
                this.GSTAccountLookup = null;
            }

            if (this.HSTAccountLookup != null)
            {
                this.HSTAccountLookup.Cleanup();
                this.HSTAccountLookup = null;
            }

            if (this.PSTAccountLookup != null)
            {
                this.PSTAccountLookup.Cleanup();
                this.PSTAccountLookup = null;
            }

            if (this.GSTmAccountLookup != null)
            {
                this.GSTmAccountLookup.Cleanup();
                this.GSTmAccountLookup = null;
            }

            #endregion

            #region Dispose Commands
            this._printCommand = null;
            #endregion

            base.Cleanup();
        }

        #endregion
    }
}
