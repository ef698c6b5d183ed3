/*
 * Drives a dialog that collects report definitions and up to three bank accounts, then either
 * hands the request to a publish dialog or queues a zipped report package on the server. Refresh
 * copies navigation parameters into fields and loads the bank lookup for the selected item, and
 * the bank checkbox command keeps SelectedBankList and the selection count in step. Print
 * validates that a bank is ticked, then rebuilds selectedReportDetails from ReportIds by mapping
 * each RdmId to one or two report file names. When a zip is queued, the returned request id is
 * kept so the notification handler subscribed in Initialise can match the finished report and open
 * its file, and Cleanup removes that subscription.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ReportsPackage
{
    /// <summary>
    /// View model used for the reports package run report dialog.
    /// </summary>
    public class ReportsPackageRunReportDialogViewModel : BaseNavigationViewModel
    {
        #region private fields

        /// <summary>
        /// Callback read from the OnRefreshComplete key. It is only passed on to
        /// NavigatePublishReportDialog; this class never invokes it.
        /// </summary>
        private Action refreshList;
        /// <summary>
        /// Currency id from the CurrencyId parameter, forwarded unchanged in both the publish
        /// parameters and the zip download request.
        /// </summary>
        private string coyCurrency;
        /// <summary>
        /// Financial year start from navigation. It is nullable and passed through as is, null
        /// included, to both output paths.
        /// </summary>
        private DateTime? financialYearStart;
        /// <summary>
        /// Id returned when a zip download is queued. ReportCreated compares each incoming
        /// ResponseId against it to pick out the answer to this dialog's request. It stays null
        /// until a queue call returns a value.
        /// </summary>
        private string reportRequestId;
        /// <summary>
        /// Report requests built by PrintVesselReports. Print clears the list first, so one click
        /// never carries entries from an earlier click. The same list instance goes into the
        /// publish parameters or the download request.
        /// </summary>
        private List<ReportsPackageReportsDetailsRequest> selectedReportDetails;
        /// <summary>
        /// Selects the output path at the end of PrintVesselReports: true opens the publish dialog,
        /// and false queues a zip download. It stays false when the IsPublishReport key is absent.
        /// </summary>
        private bool isPublishReport;
        /// <summary>
        /// Company id used only as the CoyId entry of the publish dialog parameters; the bank
        /// lookup uses SelectedItemIdentifier instead.
        /// </summary>
        private string coyId;

        #endregion

        #region public properties

        private string _selectedItemIdentifier;
        /// <summary>
        /// Identifier from the SelectedItemId parameter. It is sent as the accounting company id
        /// for the bank lookup and as the selected item in both output paths.
        /// </summary>
        public string SelectedItemIdentifier
        {
            get { return _selectedItemIdentifier; }
            set { Set(() => SelectedItemIdentifier, ref _selectedItemIdentifier, value); }
        }

        private string _SelectedItemDescription;
        /// <summary>
        /// Description from the navigation parameters, forwarded alongside the identifier in both
        /// output paths.
        /// </summary>
        public string SelectedItemDescription
        {
            get { return _SelectedItemDescription; }
            set { Set(() => SelectedItemDescription, ref _SelectedItemDescription, value); }
        }

        private bool _isVessel;
        /// <summary>
        /// Filled from the IsVesselView key. The print paths in this class do not read it: publish
        /// sends IsVesselView as true, and the download is always called with true.
        /// </summary>
        public bool IsVessel
        {
            get { return _isVessel; }
            set { Set(() => IsVessel, ref _isVessel, value); }
        }

        private List<ReportDefinitionDetailResponseViewModel> _reportIds;
        /// <summary>
        /// Report definitions to run, read from the ReportId key. Each entry's RdmId picks the
        /// report file names and its IsExcel and IsPdf flags pick the formats.
        /// </summary>
        public List<ReportDefinitionDetailResponseViewModel> ReportIds
        {
            get { return _reportIds; }
            set { Set(() => ReportIds, ref _reportIds, value); }
        }

        private SpecialisedObservableCollection<AccountMaintenanceBankViewModel> _bankList;
        /// <summary>
        /// Bank accounts offered for selection and rebuilt by the lookup. Its SelectedItemCount is
        /// recomputed after every toggle, and the validation rule needs at least one IsSelected
        /// entry.
        /// </summary>
        public SpecialisedObservableCollection<AccountMaintenanceBankViewModel> BankList
        {
            get { return _bankList; }
            set { Set(() => BankList, ref _bankList, value); }
        }

        private List<string> _selectedBankList;
        /// <summary>
        /// Identifiers of ticked banks kept by SelectBankAccount. They are sent as BankList to the
        /// publish dialog or as SelectedBank in the download request.
        /// </summary>
        public List<string> SelectedBankList
        {
            get { return _selectedBankList; }
            set { Set(() => SelectedBankList, ref _selectedBankList, value); }
        }
        #endregion

        #region Commands
        private RelayCommand _printCommand;
        /// <summary>
        /// Gets the command that will run reports.
        /// </summary>
        public RelayCommand PrintCommand
        {
            // Created lazily on first access. Cleanup nulls the field, so a later access builds a
            // new command.
            get { return _printCommand ?? (_printCommand = new RelayCommand(Print)); }
        }

        private RelayCommand<AccountMaintenanceBankViewModel> _selectBankAccountCommand;
        /// <summary>
        /// Gets the command that will select or deselect a bank account.
        /// </summary>
        public RelayCommand<AccountMaintenanceBankViewModel> SelectBankAccountCommand
        {
            // Receives the bank whose checkbox changed and uses the same lazy creation as
            // PrintCommand.
            get { return _selectBankAccountCommand ?? (_selectBankAccountCommand = new RelayCommand<AccountMaintenanceBankViewModel>(SelectBankAccount)); }
        }
        #endregion

        #region constructors & destructors

        /// <summary>
        /// Passes the same text for both title arguments and null for the third argument of the
        /// navigation base class.
        /// </summary>
        public ReportsPackageRunReportDialogViewModel()
            : base("Reports Package", "Reports Package", null)
        { }
        #endregion

        #region overriden methods

        protected override void Initialise()
        {
            // Rules are registered first so that the Validate call in Print has the bank check in
            // place.
            CreateValidationRules();
            // The collections are created here, before any Refresh, because the lookup only fills
            // BankList when it is not null and SelectBankAccount adds to SelectedBankList
            // directly.
            BankList = new SpecialisedObservableCollection<AccountMaintenanceBankViewModel>();
            SelectedBankList = new List<string>();
            selectedReportDetails = new List<ReportsPackageReportsDetailsRequest>();
            // Subscribes to queue responses for the life of the dialog. The matching unsubscribe
            // is in Cleanup; without it the notification service would keep a reference to this
            // instance and keep calling ReportCreated.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();
        }

        /// <summary>
        /// Must return void to override the base method, so callers cannot await the bank lookup.
        /// base.Refresh runs only after the lookup has finished.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            // Any parameter that is not a dictionary is ignored. Every key is optional, and a
            // missing key leaves its field with the value it already had. A stored value of
            // another type makes the cast throw.
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> inputparameter = parameter as Dictionary<string, object>;

                if (inputparameter.ContainsKey("SelectedItemId"))
                    SelectedItemIdentifier = (string)inputparameter["SelectedItemId"];

                if (inputparameter.ContainsKey("SelectedItemDescription"))
                    SelectedItemDescription = (string)inputparameter["SelectedItemDescription"];

                if (inputparameter.ContainsKey("IsVesselView"))
                    IsVessel = (bool)inputparameter["IsVesselView"];

                // The key is named ReportId but holds the whole list of report definitions.
                if (inputparameter.ContainsKey("ReportId"))
                    ReportIds = (List<ReportDefinitionDetailResponseViewModel>)inputparameter["ReportId"];

                if (inputparameter.ContainsKey("CurrencyId"))
                    coyCurrency = (string)inputparameter["CurrencyId"];

                // A stored null is accepted because the cast target is a nullable DateTime.
                if (inputparameter.ContainsKey("FinancialYearStart"))
                    financialYearStart = (DateTime?)inputparameter["FinancialYearStart"];

                if (inputparameter.ContainsKey("IsPublishReport"))
                    isPublishReport = (bool)inputparameter["IsPublishReport"];

                if (inputparameter.ContainsKey("CoyId"))
                    coyId = (string)inputparameter["CoyId"];

                // The value must be an Action. It is stored here and not invoked.
                if (inputparameter.ContainsKey("OnRefreshComplete"))
                    refreshList = (Action)inputparameter["OnRefreshComplete"];
            }
            // Runs even when no parameters were given, using the current SelectedItemIdentifier,
            // which may still be null on a first call.
            await IntialiseBankAccountLookupAsync(SelectedItemIdentifier);
            base.Refresh(parameter);
        }
        #endregion


        /// <summary>
        /// Create validation rules for this entity.
        /// </summary>
        private void CreateValidationRules()
        {
            // Registered against BankList. It returns an empty message when at least one entry is
            // ticked and an error message otherwise. A null BankList yields no message, so it
            // passes.
            AddPropertyValidation(() => BankList, () =>
            {
                string message = string.Empty;
                if (BankList != null && !BankList.Where(x => x.IsSelected).Any())
                {
                    message = "Bank account is missing.";
                }
                return message;
            });
        }

        /// <summary>
        /// Initialise bank account lookup data asynchronously using the specified accounting company id.
        /// </summary>
        private async Task IntialiseBankAccountLookupAsync(string accountingCompanyId)
        {
            // Get all the bank accounts allocated to the selected accounting company. 
            List<DataServices.Shared.Contracts.Accounts.AccountingCompanyBankDetail> bankList = null;
            // The request names only the company; PaymentType is None and both search fields are
            // null.
            GetBankDetailByCoyIdAndPayTypeRequest request = new GetBankDetailByCoyIdAndPayTypeRequest()
            {
                AccountingCompanyId = accountingCompanyId,
                PaymentType = InvoicePaymentTypeEnum.None,
                SearchAccountCode = null,
                SearchAccountDescription = null,
            };

            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy indicator is
            // released on success, on cancellation and on any other exception.
            AddIsBusy();
            try
            {
                // A cancelled call is swallowed and leaves bankList null, which skips the rebuild
                // below. Any other exception propagates after the finally block.
                bankList = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailByCoyIdAndPayType(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { /* Ignore cancellations */ }
            finally { RemoveIsBusy(); }

            // An empty or missing result leaves the existing BankList entries untouched instead of
            // clearing them.
            if (bankList != null && bankList.Any() && BankList != null)
            {
                if (BankList.Any())
                {
                    // Clearing first makes a repeated Refresh replace the list rather than append
                    // duplicates.
                    BankList.Clear();
                }
                // Each bank becomes a lookup whose identifier is the chart account number and
                // whose description joins number and name. For example, account 4100 with
                // description Operating gives 4100 - Operating.
                BankList.AddRange(bankList.Select(x => new AccountMaintenanceBankViewModel()
                {
                    BankDetails = new Lookup()
                    {
                        Identifier = x.ChartDetailAccountNo,
                        Description = x.ChartDetailAccountNo + " - "  + x.AccountDesc,
                    }
                }).ToList());
            }
        }

        /// <summary>
        /// Select Bank account for generating report.
        /// </summary>
        private void SelectBankAccount(AccountMaintenanceBankViewModel selectedBank)
        {
            // The branch treats selectedBank.IsSelected as the state to apply, and the limit
            // counts every ticked entry including this one. With four ticked the count is 4, the
            // check fails, the warning is shown and this bank is unticked again, leaving three.
            if (selectedBank != null && BankList != null && BankList.Where(x => x.IsSelected).Count() <= 3)
            {
                if (selectedBank.IsSelected)
                {
                    // No duplicate check is made here, so each call on a ticked bank adds one
                    // entry.
                    SelectedBankList.Add(selectedBank.BankDetails.Identifier);
                }
                else
                {
                    if (SelectedBankList != null && SelectedBankList.Any())
                    {
                        string result = SelectedBankList.Select(x => x = selectedBank.BankDetails.Identifier).FirstOrDefault();
                        if (result != null)
                        {
                            SelectedBankList.Remove(result);
                        }
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Can not add more than 3 bank accounts.");
                selectedBank.IsSelected = false;
            }
            // Recomputed on every call, whichever branch ran, so the count also matches the ticks
            // after a rejected selection.
            BankList.SelectedItemCount = BankList.Where(x => x.IsSelected).Count();
        }

        /// <summary>
        /// Validates the dialog and, when valid, runs the selected vessel reports.
        /// </summary>
        private void Print()
        {
            // Cleared before validation, so a failed validation also leaves the list empty instead
            // of holding the previous run's requests.
            selectedReportDetails.Clear();
            // Applies the rule from CreateValidationRules; with no bank ticked, nothing is built
            // or sent.
            if (this.Validate())
            {
                // PrintVesselReports is async void, so Print returns before the download request
                // completes.
                PrintVesselReports();
            }
        }

        /// <summary>
        /// This method print reports for vessel
        /// </summary>
        private async void PrintVesselReports()
        {
            // Each definition is matched on its RdmId code, and a code that no branch lists adds
            // nothing. Most branches add one entry per ticked format. A TB item with both IsExcel
            // and IsPdf adds two requests, the first with IsExcel true and the second with IsExcel
            // false; with neither flag it adds none.
            foreach (var item in ReportIds)
            {

                #region vessels reports

                // Every request copies the header id, the RdmId and the date range from the
                // definition and differs only in ReportFileName and IsExcel.
                if (item.RdmId == "TB")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.TrialBalanceVesselAsExcel.GetKeyValue(),
                        });
                    }
                    // Inside a PDF branch item.IsPdf is true, so !item.IsPdf sets IsExcel to
                    // false. The same pattern repeats in every branch below.
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.TrialBalanceVesselAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "GL")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VSGeneralLedgerAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VSGeneralLedgerAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "CTB")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.ComparativeTrialBalanceVesselAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.ComparativeTrialBalanceVesselAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "GI")
                {
                    // The GI code has only an Excel file name, so a GI item ticked only for PDF
                    // adds no request.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VesselIncomeStatementAsExcel.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "OI")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VesselOtherIncomeStatementAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VesselOtherIncomeStatementAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "4" || item.RdmId == "6" || item.RdmId == "17")
                {
                    // Codes 4, 6 and 17 share one file pair. The RdmId copied into each request
                    // keeps the original code.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VesselProfitnLossStatementExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VesselProfitnLossStatementPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "1" || item.RdmId == "5" || item.RdmId == "11" || item.RdmId == "12")
                {
                    // Four codes map to the same balance sheet files, again keeping their own
                    // RdmId in the request.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VesselBalanceSheetAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VesselBalanceSheetAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "50")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VSBalanceSheetISExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VSBalanceSheetISPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "14" || item.RdmId == "51")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.CashFlowStatementAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.CashFlowStatementAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "60")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.InvestmentvsRunningCostOverviewExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.InvestmentvsRunningCostOverviewPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "61")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VSEquipmentOverview_CashFlowWithWarrantyProvExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VSEquipmentOverview_CashFlowWithWarrantyProvPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "15" || item.RdmId == "25" || item.RdmId == "35")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.InvestmentvsRunningCostAllCountriesExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.InvestmentvsRunningCostAllCountriesPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "34")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VesselDepreciationAmortizationAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VesselDepreciationAmortizationAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "36")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VesselBudgetVsActualsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VesselBudgetVsActualsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "22" || item.RdmId == "23")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.CCBvsCCAAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.CCBvsCCAAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "19")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.FinanceSummaryAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.FinanceSummaryAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "24")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.FinanceSummaryAuditorsAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.FinanceSummaryAuditorsAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "91")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.FinanceSummaryColourSchemeAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.FinanceSummaryColourSchemeAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "16")
                {
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.VesselCashFlowForecastAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.VesselCashFlowForecastAsPDF.GetKeyValue(),
                        });
                    }
                }
                else if (item.RdmId == "96")
                {
                    // Code 96 adds exactly one request whatever the format flags. It always names
                    // the PDF report file and passes item.IsExcel through as given.
                    selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                    {
                        RdhId = item.ReportHeaderId,
                        RdmId = item.RdmId,
                        FromDate = item.FromDate,
                        ToDate = item.ToDate,
                        IsExcel = item.IsExcel,
                        ReportFileName = ReportMaster.VesselProfitAndLossBankWisePdf.GetKeyValue(),
                    });
                }
                else if (item.RdmId == "49")
                {
                    // Same single-request pattern as code 96, using the revenue variant of the
                    // bank-wise file.
                    selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                    {
                        RdhId = item.ReportHeaderId,
                        RdmId = item.RdmId,
                        FromDate = item.FromDate,
                        ToDate = item.ToDate,
                        IsExcel = item.IsExcel,
                        ReportFileName = ReportMaster.VesselProfitAndLossBankWiseRevenuePdf.GetKeyValue(),
                    });
                }
                else if (item.RdmId == "2" || item.RdmId == "32" || item.RdmId == "37" || item.RdmId == "39" || item.RdmId == "40")
                {
                    // Five codes share the comparative balance sheet pair.
                    if (item.IsExcel)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = item.IsExcel,
                            ReportFileName = ReportMaster.ComparativeVesselBalanceSheetAsExcel.GetKeyValue(),
                        });
                    }
                    if (item.IsPdf)
                    {
                        selectedReportDetails.Add(new ReportsPackageReportsDetailsRequest
                        {
                            RdhId = item.ReportHeaderId,
                            RdmId = item.RdmId,
                            FromDate = item.FromDate,
                            ToDate = item.ToDate,
                            IsExcel = !item.IsPdf,
                            ReportFileName = ReportMaster.ComparativeVesselBalanceSheetAsPDF.GetKeyValue(),
                        });
                    }
                }

                #endregion
            }
            // The request list is complete at this point. The flag read in Refresh decides between
            // handing everything to the publish dialog and queuing the zip here.
            if (isPublishReport)
            {
                // The key names mirror those Refresh reads, plus FileName, ReportLights and
                // BankList, and IsVesselView is fixed to true. The dictionary holds references to
                // selectedReportDetails and SelectedBankList, not copies.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                        {
                            { "CoyId", coyId },
                            { "SelectedItemId", SelectedItemIdentifier },
                            {"SelectedItemDescription",SelectedItemDescription},
                            {"IsVesselView",true},
                            {"CurrencyId",coyCurrency},
                            { "FinancialYearStart", financialYearStart },
                            { "FileName","ReportsPackage_"},
                            { "ReportLights", selectedReportDetails},
                            { "BankList", SelectedBankList},
                        };
                // refreshList is passed along only on this path; the download path does not use
                // it.
                VMService.ModuleNavigationService.AccountMaintenance.NavigatePublishReportDialog(NavigationContext, parameters, refreshList);
            }
            else
            {
                // The argument is always true, so every zip request from this dialog is marked as
                // a vessel request.
                await DownloadReportsInZip(true);
            }
        }

        /// <summary>
        /// Queues the package build on the server and reports whether queuing was accepted. The
        /// finished file arrives later through ReportCreated, matched by the id stored here.
        /// </summary>
        private async Task DownloadReportsInZip(bool isForVessel)
        {
            // FileName is a fixed prefix. ReportLights and SelectedBank carry the lists built by
            // PrintVesselReports and SelectBankAccount.
            DownloadReportsInZipRequest req = new DownloadReportsInZipRequest()
            {
                SelectedItemIdentifier = this.SelectedItemIdentifier,
                SelectedItemDescription = this.SelectedItemDescription,
                IsForVessel = isForVessel,
                CoyCurrency = coyCurrency,
                FinancialYearStart = financialYearStart,
                FileName = "ReportsPackage_",
                ReportLights = selectedReportDetails,
                SelectedBank = SelectedBankList
            };

            AddIsBusy();
            try
            {
                // The id is stored in the field rather than a local because ReportCreated needs it
                // later to match the notification.
                reportRequestId = await VMService.DataService.SSFinanceAPI.DownloadReportsInZip(req, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { /* Ignore cancellations */ }
            finally { RemoveIsBusy(); }

            // A null, empty or whitespace id is treated as failure; any other value counts as
            // accepted.
            if (!string.IsNullOrWhiteSpace(reportRequestId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }
        /// <summary>
        /// Called for every queue response the notification service raises, including those for
        /// other requests. Only a response whose ResponseId equals reportRequestId is handled.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == reportRequestId)
            {
                // Success alone is not enough, because the file path must also exist locally. A
                // success message with a missing file falls through to the error alert, which
                // shows the message's own text.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, reportGenerationMessage.MessageContent);
                    // Opens the generated file by handing its path to Process.Start after the
                    // success alert.
                    Process.Start(reportGenerationMessage.FilePath);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, reportGenerationMessage.MessageContent);
                }
            }
        }

        /// <summary>
        /// Null checks use the backing fields and the clearing goes through the properties, so
        /// change notifications still fire as each one is set to null.
        /// </summary>
        public override void Cleanup()
        {

            // The list is the instance taken from the navigation parameters, so clearing it also
            // empties it for any caller that still holds it.
            if (_reportIds != null)
            {
                ReportIds.Clear();
                ReportIds = null;
            }
            if (_bankList != null)
            {
                // Uses the collection's own Cleanup rather than a plain Clear before dropping it.
                BankList.Cleanup();
                BankList = null;
            }
            if (_selectedBankList != null)
            {
                // This is the same instance placed in the publish parameters or the download
                // request, so clearing it empties those too if they are still held.
                SelectedBankList.Clear();
                SelectedBankList = null;
            }
            // Only the reference is dropped; the callback is not invoked here.
            if (refreshList != null)
            {
                refreshList = null;
            }
            // Nulling the command fields lets the getters build new commands if the view binds
            // again.
            _printCommand = null;
            _selectBankAccountCommand = null;
            // Removes the handler added in Initialise so no further queue responses reach this
            // instance, and does so before base.Cleanup runs.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
