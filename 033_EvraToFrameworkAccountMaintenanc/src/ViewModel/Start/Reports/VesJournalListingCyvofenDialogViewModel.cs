/*
 * Runs a dialog that collects a vessel, a journal type, a voucher range, a date range and an
 * output format, then queues a journal listing report on the server. Picking a vessel in the
 * lookup sets the accounting company. That company then fills FromDate with the financial year
 * start and decides whether the consolidated option is shown. Print validates the company and
 * dates, fetches a report definition by file name, fills its parameters from the bound properties
 * and submits it, keeping the returned request id. Queue responses arrive through a notification
 * service event that Initialise subscribes to and Cleanup unsubscribes from, and only a response
 * matching the stored id is acted on.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Accounts;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using System.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations;
using System.Diagnostics;
using EvraTo.Contracts.Custom.Accounts;
using System.IO;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports
{
    public class VesJournalListingCyvofenDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Holds the id returned by the last report submission. ReportCreated matches incoming
        /// queue responses against it, and PrintAsync resets it to null at its start.
        /// </summary>
        private string _reportRequestId = null;

        private EvraTo.Framework.Common.Module.ViewModel.Lookups.VesselLookupControlViewModel _vesselLookupControl;

        public EvraTo.Framework.Common.Module.ViewModel.Lookups.VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        /// <summary>
        /// Set only from the vessel lookup callback. It is null when no vessel is chosen or the
        /// vessel has no company id, which fails the company validation rule.
        /// </summary>
        private string _accountingCompanyId;

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        private List<JournalTypeDetails> _journalTypeList;

        public List<JournalTypeDetails> JournalTypeList
        {
            get { return _journalTypeList; }
            set { Set(() => JournalTypeList, ref _journalTypeList, value); }
        }
        private JournalTypeDetails _selectedJournalType;

        public JournalTypeDetails SelectedJournalType
        {
            get { return _selectedJournalType; }
            set { Set(() => SelectedJournalType, ref _selectedJournalType, value); }
        }

        private string _voucherFrom;

        public string VoucherFrom
        {
            get { return _voucherFrom; }
            set { Set(() => VoucherFrom, ref _voucherFrom, value); }
        }

        private string _voucherTo;

        public string VoucherTo
        {
            get { return _voucherTo; }
            set { Set(() => VoucherTo, ref _voucherTo, value); }
        }

        private DateTime? _fromDate;

        public DateTime? FromDate
        {
            get { return _fromDate; }
            set { Set(() => FromDate, ref _fromDate, value); }
        }

        private DateTime? _toDate;

        public DateTime? ToDate
        {
            get { return _toDate; }
            set { Set(() => ToDate, ref _toDate, value); }
        }

        private bool _isPDF;

        public bool IsPDF
        {
            get { return _isPDF; }
            set { Set(() => IsPDF, ref _isPDF, value); }
        }

        private bool _isExcel;

        public bool IsExcel
        {
            get { return _isExcel; }
            set { Set(() => IsExcel, ref _isExcel, value); }
        }

        private bool _isShowConsolidated;

        public bool IsShowConsolidated
        {
            get { return _isShowConsolidated; }
            set { Set(() => IsShowConsolidated, ref _isShowConsolidated, value); }
        }

        private bool _isShowConsolidatedVisible;

        /// <summary>
        /// Both this and IsShowConsolidated are reset by CheckIsParent on every company change, and
        /// they become true only when the company is a consolidated parent.
        /// </summary>
        public bool IsShowConsolidatedVisible
        {
            get { return _isShowConsolidatedVisible; }
            set { Set(() => IsShowConsolidatedVisible, ref _isShowConsolidatedVisible, value); }
        }




        private RelayCommand _printCommand;

        /// <summary>
        /// The command is created lazily on first read and kept until Cleanup drops it.
        /// </summary>
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand
                    ?? (_printCommand = new RelayCommand(Print));
            }
        }

        public VesJournalListingCyvofenDialogViewModel()
            : base("Journal Listing Cyvofen", "Journal Listing Cyvofen", null)
        {
        }

        /// <summary>
        /// Because this is async void, the caller regains control at the await. The default journal
        /// type, the Excel default, the event subscription and base.Initialise therefore run only
        /// after GetJournalType finishes.
        /// </summary>
        protected override async void Initialise()
        {
            AddValidationRule();
            this.VesselLookupControl = new EvraTo.Framework.Common.Module.ViewModel.Lookups.VesselLookupControlViewModel(base.NavigationContext, VesselLookupControl_SelectedItemChanged);

            await GetJournalType();

            // Picks the entry whose JournalType equals the key value of VesselJournal. If nothing
            // matches, FirstOrDefault leaves SelectedJournalType null.
            if (JournalTypeList != null && JournalTypeList.Any())
                SelectedJournalType = JournalTypeList.Where(x => x.JournalType == EnumsHelper.GetKeyValue(JournalType.VesselJournal)).FirstOrDefault();


            IsExcel = true;
            // Every queue response reaches ReportCreated, which filters by request id. Cleanup
            // removes this same handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            base.Initialise();

        }

        private void AddValidationRule()
        {
            // A null, empty or whitespace company id reports the company as missing.
            AddPropertyValidation(() => AccountingCompanyId, () => string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Company name is missing." : null);
            AddPropertyValidation(() => FromDate, () =>
            {
                var fromDateValidation = string.Empty;

                if (!FromDate.HasValue)
                    fromDateValidation = "From date is missing.";

                return fromDateValidation;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                var toDateValidation = string.Empty;

                if (!ToDate.HasValue)
                    toDateValidation = "To date is missing.";

                // Only the date parts are compared. For example, a From of 14:00 and a To of 09:00
                // on the same day passes, because both reduce to the same date.
                if (FromDate.HasValue && ToDate.HasValue && ToDate.Value.Date < FromDate.Value.Date)
                    toDateValidation = "To Date should be greater than or equal to From Date.";

                return toDateValidation;
            });
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // A whitespace company id is turned into null, so the company rule still flags it and
            // no lookups are started.
            AccountingCompanyId = selectedVessel != null && selectedVessel.Entity != null && !string.IsNullOrWhiteSpace(selectedVessel.Entity.AccountingCompanyId) ? selectedVessel.Entity.AccountingCompanyId : null;
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                // Both lookups start together and are not awaited, so this handler returns before
                // FromDate, ToDate and the consolidated flags are updated.
                Task.WhenAll(new List<Task> { GetAccountingCompanyDetails(AccountingCompanyId), CheckIsParent() });
            }

            // Refreshes the commands so their enabled state reflects the new company.
            RaiseCommandChanges();
        }

        private async Task GetAccountingCompanyDetails(string coyId)
        {
            AccountingCompanyPreview accountingCompanyPreview = null;

            AddIsBusy();
            try
            {
                // The request uses the AccountingCompanyId property rather than coyId. The two
                // hold the same value when called from the vessel callback.
                accountingCompanyPreview = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyByCoyId(new GetAccountingCompanyByCoyIdRequest()
                {
                    AccountingCompanyId = this.AccountingCompanyId,
                    IsCalledFromAP = false
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // On cancellation the preview stays null and the current dates are left unchanged.
            if (accountingCompanyPreview != null)
            {
                FromDate = accountingCompanyPreview.FinancialYearStartDate;
                // ToDate includes the current time of day; PrintAsync later strips the time before
                // sending it.
                ToDate = DateTime.Now;
            }
        }

        private async Task CheckIsParent()
        {
            var result = false;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSFinanceAPI.CheckIsParentVesselConsolidated(AccountingCompanyId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Both flags are cleared first so a previous vessel's consolidated state never carries
            // over. A cancelled check leaves result false, which hides the option.
            IsShowConsolidatedVisible = false;
            IsShowConsolidated = false;
            if (result)
            {
                IsShowConsolidatedVisible = true;
                IsShowConsolidated = true;
            }
        }

        private async Task GetJournalType()
        {
            // Swaps in a fresh cancellation token for this load.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // On cancellation JournalTypeList keeps its prior value, which is null on first
                // load, so Initialise then skips the default selection.
                JournalTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityJournalType(cancelToken);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async void Print()
        {
            // Validate evaluates the company and date rules, and the report is requested only when
            // they pass.
            if (Validate())
                await PrintAsync();

        }

        public async Task PrintAsync()
        {
            // A new token is created here and shared by both server calls below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Clearing the id means a cancelled or empty print leaves nothing for the finally
            // block to announce.
            _reportRequestId = null;
            ReportLight reportRequest = null;

            AddIsBusy();
            try
            {
                // Excel is checked first when choosing the definition. If neither flag is set,
                // reportRequest stays null and "No details found" is shown.
                if (IsExcel)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.JournalList_Ledger), token);
                else if (IsPDF)
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.AccountsJournalReport), token);

                if (reportRequest != null)
                {
                    // The format is PDF only when IsPDF is set, otherwise Excel.
                    reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : ReportExportTypes.Excel;
                    // Parameter names are matched with Contains against every key in turn. A name
                    // containing several keys ends up with the value of the last matching test.
                    foreach (var item in reportRequest.ReportParameters)
                    {
                        if (item.ParameterName.Contains("@COY_ID"))
                            item.ValueToSet = new List<object> { AccountingCompanyId };
                        if (item.ParameterName.Contains("@DateStart"))
                            item.ValueToSet = new List<object> { new DateTime(FromDate.Value.Year, FromDate.Value.Month, FromDate.Value.Day) };
                        if (item.ParameterName.Contains("@DateEnd"))
                            item.ValueToSet = new List<object> { new DateTime(ToDate.Value.Year, ToDate.Value.Month, ToDate.Value.Day) };
                        // SelectedJournalType has no validation rule, so it may be null here and
                        // then passes null.
                        if (item.ParameterName.Contains("@JournalType"))
                            item.ValueToSet = new List<object> { SelectedJournalType?.JournalType };
                        if (item.ParameterName.Contains("@VoucherFrom"))
                            item.ValueToSet = new List<object> { VoucherFrom };
                        if (item.ParameterName.Contains("@VoucherTo"))
                            item.ValueToSet = new List<object> { VoucherTo };
                        // The flag is sent even when the option is hidden. In that case
                        // CheckIsParent has already set it to false.
                        if (item.ParameterName.Contains("@IsShowConsolidated"))
                            item.ValueToSet = new List<object> { IsShowConsolidated };
                        // This key has no "@" prefix, so any parameter whose name contains
                        // JournalDescription receives the selected description, or null when none
                        // is selected.
                        if (item.ParameterName.Contains("JournalDescription"))
                            item.ValueToSet = new List<object> { SelectedJournalType?.JournalDesc };
                    }

                    // The returned id is what ReportCreated later compares responses against.
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();

                // This check runs in finally, so it also runs after a cancelled or failed lookup.
                // The id is cleared at the start of each print, so only this print's id passes.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Report print request has been queued for processing.");

                    SendRequestMessenger();
                }
            }
        }

        private void SendRequestMessenger()
        {
            // Asks the receiver to open the downloaded file and show the success message once the
            // queued report is ready.
            var reportQueueMessage = new EvraTo.Framework.Common.Model.CustomQueueRequest
            {
                RequestId = this._reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true,
                SuccessMessage = "Report generated successfully.",
            };
            // Broadcast on the MVVM Light default messenger, tagged as Viewed and carrying this
            // view's navigation context id.
            Messenger.Default.Send(new EvraTo.Framework.Common.Messaging.EntityChangedMessage<EvraTo.Framework.Common.Model.CustomQueueRequest>(reportQueueMessage, EvraTo.Framework.Common.Messaging.ChangeTypes.Viewed, NavigationContext.ID));
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Ignores null responses and responses for other requests, including those for earlier
            // prints of this dialog.
            if (reportGenerationMessage != null && reportGenerationMessage.ResponseId == _reportRequestId)
            {
                // A successful response counts only if its file exists locally; otherwise the
                // failure alert is shown.
                if (reportGenerationMessage.IsSuccess && File.Exists(reportGenerationMessage.FilePath))
                {
                    // Opens the file with whatever application the shell associates with its type.
                    Process.Start(reportGenerationMessage.FilePath);

                    VMService.DialogService.AlertOnUI(MessageType.Warning, string.Format("Report generated successfully."));
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Failed to generate report."));
                }
            }
        }

        /// <summary>
        /// Releases the lookup and journal list. It also removes the notification handler;
        /// otherwise the service's event would keep referencing this view model and keep invoking
        /// ReportCreated.
        /// </summary>
        public override void Cleanup()
        {
            if (_printCommand != null)
            {
                _printCommand = null;
            }
            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }
            if (_journalTypeList != null)
            {
                _journalTypeList.Clear();
                _journalTypeList = null;
            }
            if (_selectedJournalType != null)
            {
                _selectedJournalType = null;
            }
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
