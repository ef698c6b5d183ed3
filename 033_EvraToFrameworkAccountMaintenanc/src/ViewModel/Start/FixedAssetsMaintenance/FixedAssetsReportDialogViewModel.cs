/*
 * Drives a dialog that builds a fixed-asset register or disposal report request and queues it for
 * generation. Refresh picks vessel or accounting-company selection and register or disposal mode.
 * A selection callback then stores the company id and fetches the financial-year start to prefill
 * the date range. Initialise registers validation rules and loads the asset statuses, filtered by
 * report mode. PrintCommand validates, fetches the report definition, fills its parameters from
 * the dialog state, submits it and broadcasts the returned request id through the messenger. Each
 * service call is wrapped in a paired AddIsBusy/RemoveIsBusy and runs on a freshly replaced
 * cancellation token.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    internal class FixedAssetsReportDialogViewModel : BaseNavigationViewModel
    {
        #region Private Fields
        /// <summary>
        /// Request id returned by InitiateReportRequest in PrintReport; a null or blank value there
        /// means submission failed or was cancelled.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Status choices for the report; its SelectedItemCount is kept by CheckUncheck and checked
        /// by the status validation rule.
        /// </summary>
        private SpecialisedObservableCollection<LookupViewModel> _fixedAssetsStatusList;
        private AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        private string _accountingCompanyId;
        /// <summary>
        /// Upper bound of the date range; only sent to the report when IsDisposalReport is true,
        /// otherwise the date parameters get null.
        /// </summary>
        private DateTime? _toDisposalDate;
        private DateTime? _fromDisposalDate;
        /// <summary>
        /// Output format flags; when building the request PDF wins over Excel, and Word is used
        /// only when neither is set.
        /// </summary>
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;
        /// <summary>
        /// Chooses the report definitions, the dialog title, which statuses are offered and whether
        /// date and disposal parameters are filled.
        /// </summary>
        private bool _isDisposalReport;
        /// <summary>
        /// When true a vessel lookup supplies the company id instead of the accounting-company
        /// lookup.
        /// </summary>
        private bool _isVessel;
        private VesselLookupControlViewModel _vesselLookup;
        private RelayCommand<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel> _statusColumnCheckUnchecked;
        private RelayCommand _printCommand;
        #endregion

        #region Public Properties
        public SpecialisedObservableCollection<LookupViewModel> FixedAssetsStatusList
        {
            get
            {
                return _fixedAssetsStatusList;
            }
            set
            {
                Set(() => FixedAssetsStatusList, ref _fixedAssetsStatusList, value);
            }
        }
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

        public DateTime? ToDispoalDate
        {
            get
            {
                return _toDisposalDate;
            }
            set
            {
                Set(() => ToDispoalDate, ref _toDisposalDate, value);
            }
        }

        public DateTime? FromDisposalDate
        {
            get
            {
                return _fromDisposalDate;
            }
            set
            {
                Set(() => FromDisposalDate, ref _fromDisposalDate, value);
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

        public bool IsDisposalReport
        {
            get
            {
                return _isDisposalReport;
            }
            set
            {
                Set(() => IsDisposalReport, ref _isDisposalReport, value);
            }
        }
        public bool IsVessel
        {
            get
            {
                return _isVessel;
            }
            set
            {
                Set(() => IsVessel, ref _isVessel, value);
            }
        }
        public VesselLookupControlViewModel VesselLookup
        {
            get
            {
                return _vesselLookup;
            }
            set
            {
                Set(() => VesselLookup, ref _vesselLookup, value);
            }
        }

        /// <summary>
        /// Created lazily on first read and reused after that; Cleanup nulls the field, so a later
        /// read builds a new command.
        /// </summary>
        public RelayCommand<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel> StatusColumnCheckUnchecked
        {
            get
            {
                if (_statusColumnCheckUnchecked == null)
                {
                    _statusColumnCheckUnchecked = new RelayCommand<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel>(CheckUncheck);
                }
                return _statusColumnCheckUnchecked;
            }
        }
        public RelayCommand PrintCommand
        {
            get
            {
                if (_printCommand == null)
                {
                    _printCommand = new RelayCommand(Print);
                }
                return _printCommand;
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Both title strings start as the register title; Refresh switches Title for disposal
        /// mode.
        /// </summary>
        public FixedAssetsReportDialogViewModel() : base("Assets Register", "Assets Register", null)
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Rules are registered before any data loads so later property changes are validated;
        /// Excel is the default output format.
        /// </summary>
        protected override async void Initialise()
        {
            CreateValidationRules();
            IsExcel = true;
            await GetAssetStatusList();
        }

        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; holding "IsVessel" and "Is Disposal Report"
        /// values convertible to bool. For example IsVessel true and Is Disposal Report false
        /// builds a vessel lookup and keeps the "Assets Register" title.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var keyValues = parameter as Dictionary<string, object>;
            IsVessel = Convert.ToBoolean(keyValues["IsVessel"]);
            GetLookUpByVessel(IsVessel);

            if (parameter != null)
            {
                IsDisposalReport = Convert.ToBoolean(keyValues["Is Disposal Report"]);
                Title = IsDisposalReport ? "Assets Disposal Report" : "Assets Register";
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// A cleared selection or one without an entity yields an empty id; the follow-up load then
        /// does nothing because the id is blank.
        /// </summary>
        private void AccountingCompany_SelectionChanged(AccountingCompanyPreviewViewModel selectedItem)
        {
            AccountingCompanyId = selectedItem == null || selectedItem.Entity == null ? string.Empty : selectedItem.Entity.AccountingCompanyId;
            // Started without awaiting; the discard only drops the returned task.
            var _ = GetAccCompanyDetails();
        }

        private async Task GetAccCompanyDetails()
        {
            // With a blank company id both dates keep their previous values.
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                var currentDate = DateTime.Now;
                // Today with the time part removed, so a call at 14:35 gives that day at 00:00.
                ToDispoalDate = new DateTime(currentDate.Year, currentDate.Month, currentDate.Day);

                // The token is replaced before the request so this load runs on its own token.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                #region GetAccCompanyAdditionalInfo
                AccountingCompanyDetail financialYearDetail = null;

                // Busy state is raised before the call and cleared in finally, so it is cleared on
                // success, cancellation or an exception.
                AddIsBusy();
                try
                {
                    financialYearDetail = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(AccountingCompanyId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                #endregion

                // A cancelled or empty response leaves FromDisposalDate unchanged; otherwise the
                // default range runs from the financial-year start to today.
                if (financialYearDetail != null)
                {
                    FromDisposalDate = financialYearDetail.FinancialYearStartDate;
                }
            }
        }

        /// <summary>
        /// Loads all fixed-asset statuses and keeps only those that apply to the current report
        /// mode, reading IsDisposalReport at the moment of filtering.
        /// </summary>
        private async Task GetAssetStatusList()
        {
            #region GetAssetStatusList
            List<Lookup> response = null;

            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetStatusList(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            #endregion

            // A null result, including after cancellation, or an empty list still produces an
            // empty collection. Its SelectedItemCount of 0 then fails the status rule with "Report
            // Status must be selected."
            if (response != null && response.Any())
            {
                if (IsDisposalReport)
                {
                    response.RemoveAll(x => x.Identifier == EnumsHelper.GetKeyValue(FixedAssetStatus.Active) ||
                    x.Identifier == EnumsHelper.GetKeyValue(FixedAssetStatus.New));
                }
                else
                {
                    // For the register report Disposed, Fully_Depreciated and Inactive are
                    // removed. For the disposal report only Active and New are removed.
                    response.RemoveAll(x =>
                    (x.Identifier == EnumsHelper.GetKeyValue(FixedAssetStatus.Disposed) ||
                    x.Identifier == EnumsHelper.GetKeyValue(FixedAssetStatus.Fully_Depreciated)) ||
                    x.Identifier == EnumsHelper.GetKeyValue(FixedAssetStatus.Inactive));
                }

                // Each remaining lookup is wrapped in a LookupViewModel bound to the same
                // navigation context as the collection.
                FixedAssetsStatusList = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel>(NavigationContext, response.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel(x, NavigationContext, false)));
            }
            else
            {
                FixedAssetsStatusList = new SpecialisedObservableCollection<EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// Each rule returns null or an empty string when valid and a message when invalid.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId, () =>
            {
                return string.IsNullOrWhiteSpace(AccountingCompanyId) ? "Entity name is missing." : null;
            });
            // Only a non-null list with no selected items fails; a null list passes this rule.
            AddPropertyValidation(() => FixedAssetsStatusList, () =>
            {
                var errorMessage = string.Empty;

                if (FixedAssetsStatusList != null && FixedAssetsStatusList.SelectedItemCount == 0)
                {
                    errorMessage = "Report Status must be selected.";
                }

                return errorMessage;
            });

            // The check runs only when both dates are set, and equal dates pass. For example a To
            // date one day before the From date gives "To date cannot be less than From date."
            AddPropertyValidation(() => ToDispoalDate, () =>
            {
                var errorMessage = string.Empty;

                if (FromDisposalDate.HasValue && ToDispoalDate.HasValue && ToDispoalDate.HasValue &&  ToDispoalDate.Value < FromDisposalDate.Value)
                {
                    errorMessage = "To date cannot be less than From date.";
                }

                return errorMessage;
            });
        }

        /// <summary>
        /// Runs on every checkbox toggle after IsSelected has changed. Checking two statuses and
        /// unchecking one leaves a count of 1. The count stays correct only if every toggle reaches
        /// this command exactly once.
        /// </summary>
        private void CheckUncheck(LookupViewModel item)
        {
            if (item.IsSelected)
            {
                FixedAssetsStatusList.SelectedItemCount++;
            }
            else
            {
                FixedAssetsStatusList.SelectedItemCount--;
            }
        }

        /// <summary>
        /// Selected identifiers are joined with commas, so selections "A" and "D" give "A,D". The
        /// string is built before validation but used only when Validate succeeds.
        /// </summary>
        private void Print()
        {
            var selectedFixedAssetStatus = FixedAssetsStatusList.Where(x => x.IsSelected == true).Select(y => y.Identifier).ToList();
            var selectedFixedAssetStatusString = string.Join(",", selectedFixedAssetStatus);

            if (Validate())
            {
                // Started without awaiting so the command returns at once; results reach the user
                // through alerts.
                var _ = PrintReport(selectedFixedAssetStatusString);
            }
        }
        /// <summary>
        /// Works in two service calls: fetch the report definition by file name, fill its
        /// parameters, then submit it. Each call uses its own fresh cancellation token and busy
        /// scope.
        /// </summary>
        private async Task PrintReport(string selectedFixedAssetStatusString)
        {
            ReportLight reportRequest = null;

            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Both file-name keys are chosen by report mode, disposal or register.
            var pdfReport = EnumsHelper.GetKeyValue(IsDisposalReport ? ReportMaster.Disposed_Assets_PDF : ReportMaster.Assets_Register_PDF);
            var wordReport = EnumsHelper.GetKeyValue(IsDisposalReport ? ReportMaster.Disposed_Assets_WORD : ReportMaster.Assets_Register_WORD);

            try
            {
                if (IsPDF || IsWord)
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(pdfReport, token);
                }
                else
                {
                    reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(wordReport, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A missing definition, a cancelled fetch or a definition without parameters all end
            // in the "No details found." alert.
            if (reportRequest != null && reportRequest.ReportParameters != null && reportRequest.ReportParameters.Any())
            {
                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : IsExcel ? ReportExportTypes.Excel : ReportExportTypes.Word;

                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    // Parameters are matched by substring, so any parameter name containing the
                    // token receives the value.
                    if (reportParameter.ParameterName.Contains("@sCoyId"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }

                    if (reportParameter.ParameterName.Contains("@sStatusList"))
                    {
                        reportParameter.ValueToSet = new List<object> { selectedFixedAssetStatusString };
                    }

                    // bIsDisposal is only written in disposal mode; for register reports it keeps
                    // whatever value the definition already holds.
                    if (IsDisposalReport)
                    {
                        if (reportParameter.ParameterName.Contains("bIsDisposal"))
                        {
                            reportParameter.ValueToSet = new List<object> { IsDisposalReport };
                        }
                    }

                    // Register reports always send null dates, even if dates were entered.
                    if (reportParameter.ParameterName.Contains("@dFromDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsDisposalReport ? FromDisposalDate : null };
                    }
                    if (reportParameter.ParameterName.Contains("@dToDate"))
                    {
                        reportParameter.ValueToSet = new List<object> { IsDisposalReport ? ToDispoalDate : null };
                    }
                }

                // The same mode switch sets the download file name as the title.
                reportRequest.FriendlyFileName = IsDisposalReport ? "Assets Disposal Report" : "Assets Register";

                AddIsBusy();
                // The fetch token is replaced before submitting so the submission runs on a new
                // token.
                ReleaseCurrentCancelationToken();
                var token1 = CreateCurrentCancelationToken();

                try
                {
                    _reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A blank id covers both a cancelled submission and an empty service response.
                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                    // Hands the queued request id to other listeners through the messenger.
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
        /// Builds a queue message that asks for the downloaded file to be opened and a success
        /// message to be shown. It is sent as a View change tagged with this dialog's navigation
        /// context id.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest _customQueueRequest = new CustomQueueRequest();
            _customQueueRequest.RequestId = _reportRequestId;
            _customQueueRequest.OpenDownloadedFile = true;
            _customQueueRequest.ShowFileDownloadedMessage = true;
            _customQueueRequest.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(_customQueueRequest, ChangeTypes.View, NavigationContext.ID));
        }

        /// <summary>
        /// Creates only the lookup that matches the flag and leaves the other lookup as it was. The
        /// vessel lookup passes false as its third argument.
        /// </summary>
        public void GetLookUpByVessel(bool isVessel)
        {
            if (isVessel)
            {
                VesselLookup = new VesselLookupControlViewModel(
                          NavigationContext,
                          VesselAccountingCompany_SelectionChanged, false);
            }
            else
            {
                AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompany_SelectionChanged);
            }
        }
        /// <summary>
        /// Same handling as the accounting-company callback: the id comes from the vessel wrapper's
        /// entity, or is empty when nothing is selected.
        /// </summary>
        private void VesselAccountingCompany_SelectionChanged(BaseScrollItem<VesselLookupWrapper> item)
        {
            AccountingCompanyId = item == null || item.Entity == null ? string.Empty : item.Entity.AccountingCompanyId;
            var _ = GetAccCompanyDetails();
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Each child collection and lookup is cleaned up and then released. The two commands are
        /// nulled so their getters would rebuild them lazily.
        /// </summary>
        public override void Cleanup()
        {
            if (AccountingCompanyLookup != null)
            {
                AccountingCompanyLookup.Cleanup();
                AccountingCompanyLookup = null;
            }
            if (_fixedAssetsStatusList != null)
            {
                _fixedAssetsStatusList.Cleanup();
                _fixedAssetsStatusList = null;
            }

            _statusColumnCheckUnchecked = null;
            _printCommand = null;

            if (_vesselLookup != null)
            {
                _vesselLookup.Cleanup();
                _vesselLookup = null;
            }
        }
        #endregion
    }
}
