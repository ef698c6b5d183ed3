/*
 * Drives a dialog that queues a trial balance report for one accounting company over a date range,
 * as PDF, Excel or Word. Initialise registers the validation rules, sets Excel and the
 * standard-view flag as defaults, and builds the company lookup. The lookup's selection callback
 * fills in the previous calendar month as the default range. Print validates, and PrintExport then
 * fetches the PDF/Word or the Excel report definition, fills its company, date and suppress-zero
 * parameters, submits it, and forwards a non-blank request id through the messenger. Errors other
 * than cancellation reach Print and are shown as a generic alert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Resource;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class RevisedTrialBalanceDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the id from the latest submit; a blank value means the request failed and nothing
        /// is forwarded.
        /// </summary>
        private string _reportRequestId;
        #region [====Lookups====]
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        public AccountingCompanyLookupControlViewModel AccountingCompanyLookup
        {
            get => _accountingCompanyLookup;
            set => Set(() => AccountingCompanyLookup, ref _accountingCompanyLookup, value);
        }

        #endregion

        #region [====Properties====]

        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get => _accountingCompanyId;
            set => Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
        }


        private DateTime? _toDate;
        public DateTime? ToDate
        {
            get => _toDate;
            set => Set(() => ToDate, ref _toDate, value);
        }

        private DateTime? _fromDate;
        public DateTime? FromDate
        {
            get => _fromDate;
            set => Set(() => FromDate, ref _fromDate, value);
        }


        private bool _isViewStandardTrialBalance;
        public bool IsViewStandardTrialBalance
        {
            get => _isViewStandardTrialBalance;
            set => Set(() => IsViewStandardTrialBalance, ref _isViewStandardTrialBalance, value);
        }

        /// <summary>
        /// Sent as the value of every report parameter whose name contains SuppressZero.
        /// </summary>
        private bool _isSuppressZeroBalances;
        public bool IsSuppressZeroBalances
        {
            get => _isSuppressZeroBalances;
            set => Set(() => IsSuppressZeroBalances, ref _isSuppressZeroBalances, value);
        }


        /// <summary>
        /// Together with IsExcel and IsWord this picks the output format; when more than one is
        /// set, PDF wins over Excel and Excel wins over Word.
        /// </summary>
        private bool _isPDF;
        public bool IsPDF
        {
            get => _isPDF;
            set => Set(() => IsPDF, ref _isPDF, value);
        }

        private bool _isExcel;
        public bool IsExcel
        {
            get => _isExcel;
            set => Set(() => IsExcel, ref _isExcel, value);
        }

        private bool _isWord;
        public bool IsWord
        {
            get => _isWord;
            set => Set(() => IsWord, ref _isWord, value);
        }
        #endregion

        #region [==========Constructors==========]

        /// <summary>
        /// Passes the dialog titles to the base.
        /// </summary>
        public RevisedTrialBalanceDialogViewModel() :
            base("Revised Trial Balance", "Revised Trial Balance", null)
        {
            
        }


        #endregion

        #region [====Command Actions====]

        private RelayCommand _printCommand;
        /// <summary>
        /// Created on first read and reused until Cleanup clears the field.
        /// </summary>
        public RelayCommand PrintCommand => _printCommand ?? (_printCommand = new RelayCommand(Print));
        #endregion

        /// <summary>
        /// The validation rules are registered first, and the lookup is created last with
        /// AccountingCompany_SelectionChanged as its callback.
        /// </summary>
        protected override void Initialise()
        {
            CreateValidationRules();
            IsExcel = true;
            IsViewStandardTrialBalance = true;
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);

        }

        #region [========Method==============]

        /// <summary>
        /// No selection gives an empty id, which fails validation. A selection sets the range to
        /// the previous calendar month; if today is in March, the range runs from 1 February to the
        /// last day of February. No command refresh is raised here.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            AccountingCompanyId = (selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty);
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                DateTime today = DateTime.Now;
                ToDate = new DateTime(today.Year, today.Month, 1).AddDays(-1);
                if (ToDate.HasValue)
                {
                    FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                }
            }
        }

        private void CreateValidationRules()
        {
            // Ids that are null, empty or whitespace-only all fail.
            this.AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null);

            this.AddPropertyValidation(() => FromDate, () => (FromDate == null) ? "From date is missing." : string.Empty);
            this.AddPropertyValidation(() => ToDate, () =>
            {
                string m = string.Empty;
                if (ToDate == null)
                {
                    m = "To date is missing.";
                }
                // Runs only when both dates exist, so it never overwrites the missing message, and
                // equal dates pass.
                if (FromDate != null && ToDate != null && ToDate < FromDate)
                {
                    m = "To Date should be greater than or equal to From Date.";
                }
                return m;
            });

        }

        /// <summary>
        /// Declared async void so the command can call it directly. Nothing awaits Print, so any
        /// exception from PrintExport other than cancellation is caught here and shown as a generic
        /// error.
        /// </summary>
        public async void Print()
        {
            if (Validate())
            {
                // Only cancellation is handled inside PrintExport; other errors are reported here.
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
        private async Task PrintExport()
        {
            // Stays null if the lookup is cancelled or finds nothing, which leads to the No
            // details found alert.
            ReportLight reportRequest=null;

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var cancelationToken = CreateCurrentCancelationToken();

                try
                {
                    // PDF and Word share one report definition; every other case, including no
                    // flag set, uses the Excel definition.
                    if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TialBalance.GetKeyValue(), cancelationToken);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.TialBalanceExcel.GetKeyValue(), cancelationToken);
                    }
                }
                catch (OperationCanceledException) { /* This is fine - see CancelCancelationToken */ }
                finally
                {
                    RemoveIsBusy();
                }

                if (reportRequest != null)
                {
                    // With IsPDF false and IsExcel true the format is Excel; with both false it is
                    // Word.
                    reportRequest.ReportFormat = (IsPDF ? ReportExportTypes.Pdf : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word));

                    // Names are matched by substring, and SuppressZero is matched without an @
                    // prefix. FromDate.Value and ToDate.Value depend on Validate having passed,
                    // and each date is reduced to midnight of its day.
                    foreach (ReportParameter parameter in reportRequest.ReportParameters)
                    {
                        if (parameter.ParameterName.Contains("@COY_ID"))
                        {
                            parameter.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (parameter.ParameterName.Contains("@FromDate"))
                        {
                            parameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                        }
                        if (parameter.ParameterName.Contains("@ToDate"))
                        {
                            parameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                        }
                        if (parameter.ParameterName.Contains("SuppressZero"))
                        {
                            parameter.ValueToSet = new List<object> { IsSuppressZeroBalances };
                        }
                    }

                    // A fresh token replaces the lookup's token before the submit call.
                    AddIsBusy();
                    ReleaseCurrentCancelationToken();
                    var cancelationToken1 = CreateCurrentCancelationToken();
                    try
                    {
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, cancelationToken1);
                    }
                    catch (OperationCanceledException) { /* This is fine - see CancelCancelationToken */ }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    // The success alert and the messenger forwarding happen only when the id is
                    // non-blank.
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

        /// <summary>
        /// Wraps the request id in a request that asks for the downloaded file to be opened and a
        /// success message to be shown. It broadcasts this on the default messenger as a Referral
        /// change, tagged with this dialog's navigation context id.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customQueueRequest = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully."
            };
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Referral, NavigationContext.ID));
        }
        #endregion

        #region [======Cleanup========]
        /// <summary>
        /// The lookup is cleaned up and then cleared through its property setter, so a change
        /// notification goes out before the base cleanup. The command field is also cleared.
        /// </summary>
        public override void Cleanup()
        {
            AccountingCompanyLookup?.Cleanup();
            AccountingCompanyLookup = null;
            _printCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
