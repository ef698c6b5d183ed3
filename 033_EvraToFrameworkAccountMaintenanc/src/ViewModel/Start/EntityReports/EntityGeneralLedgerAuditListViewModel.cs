/*
 * Runs a screen that queues the general ledger audit list for one accounting company over a date
 * range, as PDF, Excel or Word. Initialise defaults the format to Excel, registers rules for
 * company and both dates, and builds a company lookup. Selecting a company fetches its full record
 * to default FromDate to its financial year start and ToDate to now; clearing the selection
 * empties both dates. The print command validates, then PrintAsync picks the detailed or summary
 * report definition by format, fills company and date parameters, submits it, and broadcasts the
 * returned request id tagged with this view's navigation id. The selection handler and PrintAsync
 * each release the view's current cancellation token and create a new one.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityGeneralLedgerAuditListViewModel : BaseNavigationViewModel
    {
        #region Variable Declaration

        /// <summary>
        /// Holds the id from the latest InitiateReportRequest call; PrintAsync checks it right
        /// after the call returns.
        /// </summary>
        private string _reportRequestId;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        /// <summary>
        /// Copied from the selected company and reset to null in Initialise or when the selection
        /// is cleared; no report parameter reads it.
        /// </summary>
        private string _chartHeaderId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Format flags read only by PrintAsync: IsPDF wins, then IsExcel, and Word is used when
        /// neither is set.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;

        #endregion

        #region Public Properties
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

            public string ChartHeaderId
            {
                get
                {
                    return _chartHeaderId;
                }
                set
                {
                    Set(() => ChartHeaderId, ref _chartHeaderId, value);
                }
            }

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
                    // Created on first access and reused until Cleanup drops it.
                    return _printCommand ?? (_printCommand = new RelayCommand(Print));
                }

            }

        #endregion

        #region Constructor
            public EntityGeneralLedgerAuditListViewModel() : base("Entity General Ledger Audit List")
            {
                // Sample chart header, company and dates exist only in the designer; runtime setup
                // happens in Initialise.
                if (IsInDesignMode)
                {
                    ChartHeaderId = "ABM100100000";
                    AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(Services.Default.NavigationContext.DesignContext());
                    AccountingCompanyLookup.SelectedItem = new AccountingCompanyPreviewViewModel()
                    {
                        Entity = new AccountingCompanyPreview()
                        {
                            AccountingCompanyId = "VPLN"
                        }
                    };
                    FromDate = DateTime.Now;
                    ToDate = DateTime.Now;
                }
            }
        #endregion

        #region Overridden Methods

            protected override void Initialise()
            {
                // Excel is the default, which makes PrintAsync use the summary report definition
                // unless PDF or Word is chosen.
                IsExcel = true;
                CreateValidationRules();
                ChartHeaderId = null;
                // The lookup's callback fills the company id, chart header and default dates
                // whenever the selection changes.
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            }

            private void CreateValidationRules()
            {
                AddPropertyValidation(() => AccountingCompanyId, () =>
                {
                    // Returns null rather than an empty string when the id is present.
                    return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
                });

                AddPropertyValidation(() => FromDate, () =>
                {
                    string errorMessage = string.Empty;
                    if (!FromDate.HasValue && !FromDate.HasValue)
                    {
                        errorMessage = "From date is missing.";
                    }
                    return errorMessage;
                });

                AddPropertyValidation(() => ToDate, () =>
                {
                    string errorMessage = string.Empty;
                    if (!ToDate.HasValue && !ToDate.HasValue)
                    {
                        errorMessage = "To date is missing.";
                    }

                    // Checked after the missing-date test and overrides its message. Only the date
                    // parts are compared, so equal days pass even when ToDate carries a later
                    // time, while From on the 10th and To on the 5th fail.
                    if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                    {
                        errorMessage = "To Date should be greater than or equal to From Date.";
                    }
                    return errorMessage;
                });
            }

            private async void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
            {
                // A null selection gives an empty id and a null chart header, which takes the else
                // branch below.
                AccountingCompanyId = selectedItem != null ? selectedItem.Entity.AccountingCompanyId : string.Empty;
                ChartHeaderId = selectedItem != null ? selectedItem.Entity.ChartHeaderId : null;
                if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
                {
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    AccountingCompanyPreview selectedAccountingcompany = null;
                    AddIsBusy();
                    try
                    {
                        // Loads the full company record to read its financial year start. If the
                        // call is cancelled, the record stays null and both dates keep their
                        // previous values.
                        selectedAccountingcompany = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                        {
                            AccountingCompanyId = selectedItem.Entity.AccountingCompanyId,
                            IsCalledFromAP=false
                        }, token);
                    }
                    catch (OperationCanceledException e)
                    {
                        //Ignore
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }

                    if (selectedAccountingcompany != null)
                    {
                        FromDate = selectedAccountingcompany.FinancialYearStartDate;
                        // ToDate includes the current time here; PrintAsync strips the time before
                        // sending it.
                        ToDate = DateTime.Now;
                    }
                }
                else
                {
                    // Clearing both dates makes the missing-date rules fail until another company
                    // is chosen.
                    FromDate = null;
                    ToDate = null;
                }

                // Runs after either branch, so command states are refreshed once the dates have
                // settled.
                RaiseCommandChanges();
            }
        #endregion

        #region Print

            public void Print()
            {
                var rr = Validate();
                if (rr)
                {
                    // The task is discarded, so Print returns immediately; PrintAsync handles its
                    // own busy state and alerts.
                    var task = PrintAsync();
                }
            }

            private async Task PrintAsync()
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                try
                {
                    ReportLight reportRequest;
                    // PDF and Word use the detailed definition, and Excel uses the summary
                    // definition.
                    if (IsPDF || IsWord)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityGeneralLedgerAuditListProcess), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityGeneralLedgerAuditListSummaryProcess), token);
                    }

                    if (reportRequest != null)
                    {
                        reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word);
                        // Every output format gets this fixed file name.
                        reportRequest.FriendlyFileName = "Entity General Ledger Audit List";
                        foreach (var reportParameter in reportRequest.ReportParameters)
                        {
                            // Parameter names are matched by substring, and each one is tested
                            // against all three patterns.
                            if(reportParameter.ParameterName.Contains("@CoyID"))
                            {
                                reportParameter.ValueToSet = new List<object>() { AccountingCompanyId };
                            }

                            if (reportParameter.ParameterName.Contains("@FromDate"))
                            {
                                // Date.Ticks drops the time and the new DateTime has Unspecified
                                // kind, so a ToDate of now at 14:30 is sent as midnight of that
                                // day.
                                reportParameter.ValueToSet = new List<object>() { new DateTime(FromDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                            }

                            if (reportParameter.ParameterName.Contains("@ToDate"))
                            {
                                reportParameter.ValueToSet = new List<object>() { new DateTime(ToDate.Value.Date.Ticks, DateTimeKind.Unspecified) };
                            }
                        }

                        // This call sits inside the same try as the lookup, so a cancellation at
                        // either await goes straight to the catch and no alert is shown.
                        _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                        if (string.IsNullOrEmpty(_reportRequestId))
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                            SendRequestMessenger(_reportRequestId);

                        }
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "No details found.");
                    }
                }
                catch (OperationCanceledException e)
                {
                    //Ignore
                }
                finally
                {
                    // Pairs with the single AddIsBusy at the start, whichever path PrintAsync
                    // took.
                    RemoveIsBusy();
                }
            }

            /// <summary>
            /// Sends the request id in a CustomQueueRequest that asks for the file to be opened and
            /// a success message shown. It goes through the default messenger as a ValueChanged
            /// message carrying this view's navigation id.
            /// </summary>
            private void SendRequestMessenger(string _reportRequestId)
            {
                CustomQueueRequest message = new Framework.Common.Model.CustomQueueRequest();
                message.RequestId = _reportRequestId;
                message.OpenDownloadedFile = true;
                message.ShowFileDownloadedMessage = true;
                message.SuccessMessage = "Report generated successfully.";
                Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(message, ChangeTypes.ValueChanged, base.NavigationContext.ID));
            }
        #endregion

        #region Cleanup 
            /// <summary>
            /// Goes through the AccountingCompanyLookup property, so setting it to null raises
            /// change notification before the command is dropped and the base cleanup runs.
            /// </summary>
            public override void Cleanup()
            {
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
