using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using StringResource = EvraTo.Framework.Common.Module.StringResource;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    /// <summary>
    /// Entity Trial Balance By Auxiliary Code Report View Model
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.ViewModel.BaseNavigationViewModel" />
    public class EntityTrialBalanceByAuxiliaryReportViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Gets or sets the accounting company lookup.
        /// </summary>
        /// <value>
        /// The accounting company lookup.
        /// </value>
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

        /// <summary>
        /// Gets or sets the accounting company identifier.
        /// </summary>
        /// <value>
        /// The accounting company identifier.
        /// </value>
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

        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>
        /// To date.
        /// </value>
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
        /// Gets or sets from date.
        /// </summary>
        /// <value>
        /// From date.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is suppress zero balances.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is suppress zero balances; otherwise, <c>false</c>.
        /// </value>
        public bool IsSuppressZeroBalances
        {
            get
            {
                return _isSuppressZeroBalances;
            }
            set
            {
                Set(() => IsSuppressZeroBalances, ref _isSuppressZeroBalances, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is PDF.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is PDF; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is excel.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is excel; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets or sets a value indicating whether this instance is word.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is word; otherwise, <c>false</c>.
        /// </value>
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

        /// <summary>
        /// Gets the print command.
        /// </summary>
        /// <value>
        /// The print command.
        /// </value>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion
        #region Private Variables

        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        private DateTime? _toDate;
        private DateTime? _fromDate;
        private bool _isSuppressZeroBalances;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        private RelayCommand _printCommand;

        #endregion
        #region Constructor & Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityTrialBalanceByAuxiliaryReportViewModel"/> class.
        /// </summary>
        public EntityTrialBalanceByAuxiliaryReportViewModel()
            :
            base("Entity Trial Balance By Auxiliary Code", "Entity Trial Balance By Auxiliary Code", null)
        {
        }

        #endregion
        #region Methods

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        protected override void Initialise()
        {
            // Validation rules are registered before any property is set, so the defaults assigned
            // below are checked against the same rules as user input.
            CreateValidationRules();
            // Excel is the default format; with none of the three flags set, the export still
            // falls through to Excel because PrintExport treats anything not PDF or Word as Excel.
            IsExcel = true;

            // The lookup calls back into AccountingCompany_SelectionChanged, so the date defaults
            // are set only once an entity is picked, never at start-up.
            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
        }

        /// <summary>
        /// Accounting the company selection changed.
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            // A cleared selection gives an empty id, which the validation rule reports as "Entity
            // name is missing." and which leaves the dates untouched.
            AccountingCompanyId = (selectedItem != null) ? selectedItem.Entity.AccountingCompanyId : string.Empty;

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                var currentDate = DateTime.Now;
                // Going back one day from the first of the current month gives the last day of the
                // previous month; for example, run on 15 March this sets 28 or 29 February.
                ToDate = (new DateTime(currentDate.Year, currentDate.Month, 1)).AddDays(-1);

                if (ToDate.HasValue)
                {
                    // The range then covers the whole previous month; for example, 1 February to
                    // 28 February. Each new entity selection overwrites any dates the user typed.
                    FromDate = new DateTime(ToDate.Value.Year, ToDate.Value.Month, 1);
                }
            }
        }

        /// <summary>
        /// Creates the validation rules.
        /// </summary>
        private void CreateValidationRules()
        {
            // Returning null or an empty string both mean the property is valid here; any other
            // text is shown as the error.
            AddPropertyValidation(() => AccountingCompanyId, () => { return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null; });

            AddPropertyValidation(() => FromDate, () =>
            {
                return FromDate == null ? "From date is missing." : string.Empty;
            });

            AddPropertyValidation(() => ToDate, () =>
            {
                string returnValue = string.Empty;
                if (ToDate == null)
                {
                    returnValue = "To date is missing.";
                }
                else if (ToDate != null && FromDate != null && ToDate < FromDate)
                {
                    returnValue = "To Date should be greater than or equal to From Date.";
                }
                return returnValue;
            });
        }

        /// <summary>
        /// Prints this report.
        /// </summary>
        public void Print()
        {
            // PrintExport relies on this check, because it reads FromDate.Value and ToDate.Value
            // without testing them for null.
            if (Validate())
            {
                // The task is not awaited, so the command returns at once and any fault after the
                // first await stays inside the task; PrintExport reports its own outcomes through
                // dialogs.
                var task = PrintExport();
            }
        }

        /// <summary>
        /// Prints the export.
        /// </summary>
        private async Task PrintExport()
        {
            ReportLight reportRequest = null;
            AddIsBusy();
            // Releasing the previous token before creating a new one lets a fresh print supersede
            // a lookup still in flight.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // PDF and Word share one report definition and Excel has its own, so the file name
                // must match the format chosen at line 319.
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.EntityTrialBalanceByAuxiliaryCode.GetKeyValue(), token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.EntityTrialBalanceByAuxiliaryCode_Excel.GetKeyValue(), token);
                }
            }
            catch (OperationCanceledException)
            {
                // Do nothing, this was caused by the cancellation token
            }
            finally
            {
                RemoveIsBusy();
            }

            // A missing report, a cancelled lookup (which leaves reportRequest null) or a
            // definition without parameters all end in the generic error alert.
            if (reportRequest != null && reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
            {
                // PDF wins over Excel and Excel over Word if more than one flag is set; with none
                // set the result is Word, even though line 305 fetched the Excel definition.
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Matching uses Contains, not equality, so any parameter name that includes
                    // the text receives the value; parameters that match nothing keep their server
                    // defaults.
                    if (reportParameter.ParameterName.Contains("@COY_ID"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }

                    if (reportParameter.ParameterName.Contains("@FromDate"))
                    {
                        // This builds a new DateTime from the year, month and day only, which
                        // drops any time of day; for example, 5 Jan 14:30 becomes 5 Jan 00:00.
                        reportParameter.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@ToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                    }

                    // This match has no "@" prefix, unlike the others, so any name containing
                    // SuppressZero is filled in.
                    if (reportParameter.ParameterName.Contains("SuppressZero"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsSuppressZeroBalances };
                    }

                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var requestToken = CreateCurrentCancelationToken();
                try
                {
                    // If this call is cancelled, _reportRequestId keeps its value from the last
                    // successful print, so the check below can still see an id.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, requestToken);
                }
                catch (OperationCanceledException)
                {
                    // Do nothing, this was caused by the cancellation token
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, Common.Module.StringResource.ReportPrintRequestQueue);
                    // The id is only broadcast after the queued alert has been shown; a blank id
                    // gets the error alert instead and nothing is sent.
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, Common.Module.StringResource.RequestNotCompleted);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, Common.Module.StringResource.CommonErrorMsgNoDetails);
            }
        }

        /// <summary>
        /// Sends the request messenger.
        /// </summary>
        /// <param name="_reportRequestId">The _report request identifier.</param>
        private void SendRequestMessenger(string _reportRequestId)
        {
            var request = new CustomQueueRequest();
            request.RequestId = _reportRequestId;
            // Receivers of this message use these flags to open the file and announce the download
            // once the queued report is ready.
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = StringResource.ReportGeneratedSuccessfully;

            // Only used to throw the message out into the system for processing outside of this component
            Messenger.Default.Send(new Common.Messaging.EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Edited, NavigationContext.ID));
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The lookup is cleaned up and released before base.Cleanup so it no longer holds a
            // callback into this view model.
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            _printCommand = null;

            base.Cleanup();
        }

        #endregion
    }

}
