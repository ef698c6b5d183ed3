/*
 * Runs a dialog that collects a vessel, an optional account range, a date range and an output
 * format, then queues a general ledger open-transaction report. Picking a vessel loads its
 * accounting company. That sets the default dates and rebuilds both account lookups, filtered to
 * the company's chart. Choosing accounts updates private flags that the validation rules read.
 * Printing fills the named parameters of a report definition, sends it to a queue and keeps the
 * returned request id. When the notification service reports a file with that id, the file is
 * opened. Initialise subscribes to that notification and Cleanup unsubscribes, so the two must be
 * paired.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class GeneralLedgerOpenTransactionDialogViewModel : BaseNavigationViewModel
    {
        #region Fileds
        /// <summary>
        /// Set by ToAccountCodeLookupChanged when the from account id sorts after the to account
        /// id. The ToAccountId rule reads it, and it is reset when a new company loads.
        /// </summary>
        bool _invalidAccountRange;
        /// <summary>
        /// True once the from lookup holds a selected entity; while true, a blank ToAccountId fails
        /// validation.
        /// </summary>
        bool _isFromAccountSelected = false;
        string _fromAccountId;
        /// <summary>
        /// Id of the most recently queued request. ReportCreated opens only the response carrying
        /// this id, so printing again replaces it and earlier responses are ignored.
        /// </summary>
        string _reportRequestId;
        VesselLookupControlViewModel _vesselLookupControl;
        ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        ChartDetailAccountLookupControlViewModel _toAccountLookup;
        DateTime? _fromDate;
        DateTime? _toDate;
        string _accountingCompanyId;
        string _toAccountId;
        bool _isPDF;
        bool _isExcel;
        bool _isWord;
        RelayCommand _printCommand;
        #endregion

        #region Properties
        public VesselLookupControlViewModel VesselLookupControl
        {
            get
            {
                return _vesselLookupControl;
            }
            set
            {
                Set(() => VesselLookupControl, ref _vesselLookupControl, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get { return _fromAccountLookup; }
            set
            {
                Set(() => FromAccountLookup, ref _fromAccountLookup, value);
            }
        }

        public ChartDetailAccountLookupControlViewModel ToAccountLookup
        {
            get
            {
                return _toAccountLookup;
            }
            set
            {
                Set(() => ToAccountLookup, ref _toAccountLookup, value);
            }
        }

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
            }
        }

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

        public string ToAccountId
        {
            get
            {
                return _toAccountId;
            }
            set
            {
                Set(() => ToAccountId, ref _toAccountId, value);
            }
        }

        /// <summary>
        /// The three format flags are read in a fixed order by PrintAsync: PDF first, then Excel,
        /// and Word in every other case.
        /// </summary>
        public bool IsPDF
        {
            get { return _isPDF; }
            set
            {
                Set(() => IsPDF, ref _isPDF, value);
            }
        }

        public bool IsExcel
        {
            get { return _isExcel; }
            set
            {
                Set(() => IsExcel, ref _isExcel, value);
            }
        }

        public bool IsWord
        {
            get { return _isWord; }
            set
            {
                Set(() => IsWord, ref _isWord, value);
            }
        }

        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first read and cached until Cleanup clears it. It has no can-execute
                // check, so Print itself runs validation.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }
        #endregion

        #region Constructor

        public GeneralLedgerOpenTransactionDialogViewModel()
            : base("General Ledger - Open Transaction", "General Ledger - Open Transaction")
        {
            // Only the designer gets these sample values. At runtime the vessel lookup is built in
            // Initialise and the account lookups in the vessel callback.
            if (IsInDesignMode)
            {
                var nc = NavigationContext.DesignContext();

                VesselLookupControl = new VesselLookupControlViewModel(nc, null, true)
                {
                    SelectedItem = new BaseScrollItem<VesselLookupWrapper>()
                    {
                        Entity = new VesselLookupWrapper(new ManagementVesselDetail()
                        {
                            VesselId = "GLAS001",
                            VesselName = "PHOENIX BEAUTY",
                            AccountingCompanyId = "3480",
                        })
                    }
                };

                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(nc, null)
                {
                    SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse
                    {
                        AccountId = "1100100",
                        ChartDescription = "Account Vessel List",
                    }, nc)
                };

                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(nc, null)
                {
                    SelectedItem = new ChartAccountDetailResponseViewModel(new ChartAccountDetailResponse
                    {
                        AccountId = "1100200",
                        ChartDescription = "Account Finance",
                    }, nc)
                };

                FromDate = DateTime.Now;
                ToDate = DateTime.Now;
            }
        }
        #endregion

        #region Override
        protected override void Initialise()
        {
            // Only the vessel lookup exists at first; the account lookups are created after the
            // chosen vessel's accounting company has been fetched.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext,
                VesselLookupControl_SelectedItemChanged, includeAllVessel: false, includeAccConnected: false, filterByAccCompanySecurity: false, filterApprovedSupplier: true);

            CreateValidationRule();

            // Cleanup removes this handler; without that the service would keep calling into this
            // instance after the dialog closes.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        #endregion

        #region Functions

        /// <summary>
        /// Each rule returns an error message, or null or empty when the property is valid. Two
        /// rules read private fields as well as properties, so those fields must be current before
        /// validation runs.
        /// </summary>
        private void CreateValidationRule()
        {
            // AccountingCompanyId is only ever set from the vessel selection, which is why its
            // message refers to the vessel.
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Vessel name is missing." : null;
            });

            // The blank check takes precedence over the range check. For example, a from account
            // with a blank to account reports the blank error. With no from account chosen, a
            // blank to account is valid, so the account range is optional.
            AddPropertyValidation(() => ToAccountId, () =>
            {
                var result = string.Empty;

                if (_isFromAccountSelected && string.IsNullOrWhiteSpace(ToAccountId))
                {
                    result = "To account can not be blank.";
                }
                else
                    if (_invalidAccountRange)
                {
                    result = "Sequence of From Account and To Account is invalid.";
                }
                else
                {
                    result = string.Empty;
                }

                return result;
            });

            AddPropertyValidation(() => FromDate, () =>
            {
                var result = string.Empty;

                if (FromDate == null && FromDate == null)
                {
                    result = "From date is missing.";

                }

                return result;
            });

            // The comparison is strict. A from date of 1 April with a to date of 31 March fails,
            // while equal dates pass.
            AddPropertyValidation(() => ToDate, () =>
            {
                var result = string.Empty;

                if (ToDate == null || ToDate == null)
                {
                    result = "To date is missing.";
                }
                else
                if (ToDate != null && FromDate != null && ToDate < FromDate)
                {
                    result = "To Date should be greater than or equal to From Date.";
                }

                return result;
            });

        }

        /// <summary>
        /// Called by the vessel lookup on each selection change. The company id is stored before
        /// the fetch, so the company rule reflects the choice even if the fetch is cancelled.
        /// </summary>
        async void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            AccountingCompanyId = selectedItem != null && selectedItem.Entity != null && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountingCompanyId)
                ? selectedItem.Entity.AccountingCompanyId
                : null;

            if (selectedItem != null && selectedItem.Entity != null)
            {
                // Replaces the shared cancellation token before starting the company fetch for
                // this selection.
                ReleaseCurrentCancelationToken();
                var tok = GetCurrentCancellationToken();

                AccountingCompanyPreview accountingCompany = null;

                // The busy indicator is raised here and removed in the finally block, so it is
                // cleared on success, on cancellation and on other exceptions.
                AddIsBusy();
                try
                {
                    accountingCompany = await VMService.DataService.AccountsServiceCoreAPI
                    .GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                    {
                        AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                        IsCalledFromAP = false,
                    }, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // If the fetch was cancelled or returned nothing, the dates and lookups keep
                // whatever values they held before.
                if (accountingCompany != null)
                {
                    // The range defaults to the company's financial year start through today. The
                    // stored account id and both flags are reset because the lookups below replace
                    // the earlier ones, and a stale range error must not survive.
                    FromDate = accountingCompany.FinancialYearStartDate;
                    ToDate = DateTime.Now;
                    _fromAccountId = null;
                    _isFromAccountSelected = false;
                    _invalidAccountRange = false;
                    ToAccountId = null;

                    // Both lookups use the same filter: the company's chart header, vessel posting
                    // accounts, and inactive accounts included. The "DEBIT" and "CREDIT" arguments
                    // are passed as they are.
                    FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeLookupChanged, "DEBIT");
                    FromAccountLookup.Filter = new ChartAccountDetailRequest()
                    {
                        ChartHeaderId = accountingCompany.ChartHeaderId,
                        ChdPosting = EnumsHelper.GetKeyValue(AccountType.VESSEL),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = false,
                    };



                    ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeLookupChanged, "CREDIT");
                    ToAccountLookup.Filter = new ChartAccountDetailRequest()
                    {
                        ChartHeaderId = accountingCompany.ChartHeaderId,
                        ChdPosting = EnumsHelper.GetKeyValue(AccountType.VESSEL),
                        IsPayingAccount = false,
                        FetchOnlyActiveAccounts = false,
                    };
                }
            }
            else
            {
                // With no vessel selected, the dependent lookups, dates and to account are
                // dropped.
                FromAccountLookup = null;
                ToAccountLookup = null;
                FromDate = null;
                ToDate = null;
                ToAccountId = null;
            }


            // Re-evaluates command availability after the selection has changed the dialog's
            // state.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Stores the new start account and clears the to lookup's selection, so the end of the
        /// range has to be picked again against the new start.
        /// </summary>
        private void FromAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            _fromAccountId = selectedItem != null
                && selectedItem.Entity != null
                && !String.IsNullOrWhiteSpace(selectedItem.Entity.AccountId)
                ? selectedItem.Entity.AccountId
                : null;

            _isFromAccountSelected = selectedItem != null && selectedItem.Entity != null;

            if (ToAccountLookup != null)
            {
                ToAccountLookup.SelectedItem = null;
            }
        }

        private void ToAccountCodeLookupChanged(ChartAccountDetailResponseViewModel selectedItem)
        {
            // The comparison uses string.Compare on the account ids. For example, a from id of
            // "1100200" with a to id of "1100100" compares greater than zero and marks the range
            // invalid, while equal ids are valid. Because the flag is computed before ToAccountId
            // is assigned, it is already current when that property changes.
            _invalidAccountRange = (FromAccountLookup?.SelectedItem != null && ToAccountLookup?.SelectedItem != null)
                ? string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) > 0
                ? true
                : false
                : false;

            ToAccountId = selectedItem != null && selectedItem.Entity != null
                ? selectedItem.Entity.AccountId
                : null;
        }

        /// <summary>
        /// Only a valid form starts printing. The returned task is held in a local, so the command
        /// returns at once while the request continues.
        /// </summary>
        void Print()
        {
            if (Validate())
            {
                var f = PrintAsync();
            }
        }
        async Task PrintAsync()
        {
            AddIsBusy();
            // The shared token is replaced so this request runs with its own token.
            ReleaseCurrentCancelationToken();

            var tok = CreateCurrentCancelationToken();

            try
            {
                Contracts.DtoClasses.ReportLight reportRequest;

                // Excel output uses its own report definition; PDF and Word share the other one.
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                       EnumsHelper.GetKeyValue(ReportMaster.GENERAL_LEDGER_OPEN_TRANSACTION_EXCEL_REPORT), tok);
                else
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(
                       EnumsHelper.GetKeyValue(ReportMaster.GENERAL_LEDGER_OPEN_TRANSACTION_REPORT), tok);

                if (reportRequest != null)
                {
                    // Example: with IsPDF and IsExcel both false the format is Word, even when
                    // IsWord is also false.
                    reportRequest.ReportFormat = IsPDF
                        ? ReportExportTypes.PDF
                        : (IsExcel
                        ? ReportExportTypes.Excel
                        : ReportExportTypes.Word);
                    reportRequest.FriendlyFileName = "Open Transactions Report";
                    // Parameters are matched by substring of their names, so any name containing
                    // one of these tags receives that value. Parameters that match none keep what
                    // the definition supplied.
                    foreach (var parameters in reportRequest.ReportParameters)
                    {
                        if (parameters.ParameterName.Contains("@COY_ID"))
                        {
                            parameters.ValueToSet = new List<object> { AccountingCompanyId };
                        }
                        if (parameters.ParameterName.Contains("@dDateTranFrom"))
                        {
                            // Validation has already guaranteed both dates are set. Rebuilding
                            // from Date.Ticks with Unspecified kind drops the time and the kind,
                            // so 14:30 on 5 May becomes midnight on 5 May.
                            parameters.ValueToSet = new List<object>
                        {
                            new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                        };
                        }
                        if (parameters.ParameterName.Contains("@dDateTranTo"))
                        {
                            parameters.ValueToSet = new List<object>
                        {
                            new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified),
                        };
                        }
                        if (parameters.ParameterName.Contains("@AccountFrom"))
                        {
                            parameters.ValueToSet = new List<object> { _fromAccountId };
                        }
                        if (parameters.ParameterName.Contains("@AccountTo"))
                        {
                            parameters.ValueToSet = new List<object> { ToAccountId };
                        }
                    }
                    // The returned id is stored before the alert so ReportCreated can match the
                    // later completion message. A null or empty id is treated as failure.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, tok);

                    if (string.IsNullOrEmpty(_reportRequestId))
                        VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                    else
                        VMService.DialogService.AlertOnUI(MessageType.Message, "Report print request has been queued for processing.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Called by the notification service for queued responses. Only a response whose id
        /// matches the last request, and whose file exists on disk, opens the file through the
        /// shell and confirms to the user.
        /// </summary>
        void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null
                && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                if (File.Exists(reportGenerationMessage.FilePath))
                {
                    Process.Start(reportGenerationMessage.FilePath);
                    VMService.DialogService.AlertOnUI(MessageType.Message, "Report generated successfully.");
                }
            }
        }

        /// <summary>
        /// Each lookup is cleaned up and its backing field cleared directly, without going through
        /// the property setters. The notification handler is removed before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            if (_fromAccountLookup != null)
            {
                _fromAccountLookup.Cleanup();
                _fromAccountLookup = null;
            }
            if (_toAccountLookup != null)
            {
                _toAccountLookup.Cleanup();
                _toAccountLookup = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
        #endregion
    }
}
