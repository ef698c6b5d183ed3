/*
 * Drives a report screen that collects an accounting company, a date range, an optional account
 * range, up to three auxiliary types and an output format, then queues a server-side report.
 * Initialise loads the auxiliary type list and registers validation rules before it creates the
 * company lookup. Choosing a company fetches its details, sets the dates to run from the financial
 * year start to now, and rebuilds the From and To account lookups filtered by that company's chart
 * header. PrintCommand validates the input, picks a report template, fills its parameters from the
 * current selections, queues it, and broadcasts the returned request id through the MVVM Light
 * messenger. Each async service call first calls ReleaseCurrentCancelationToken and
 * CreateCurrentCancelationToken, and is bracketed by AddIsBusy and RemoveIsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.DtoClasses;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityReports
{
    public class EntityAuxiliaryCodeAnalysisViewModel : BaseNavigationViewModel
    {
        #region Fields
        /// <summary>
        /// EntityChanged writes this field directly rather than through the property, so loading a
        /// company raises no change notification for AccoutingCompanyDetails.
        /// </summary>
        private AccCompanyDetail _accoutingCompanyDetails;
        public AccountingCompanyLookupControlViewModel _accountingCompanyLookup;
        /// <summary>
        /// Created in Initialise with Active set, and released through its own Cleanup in Cleanup.
        /// </summary>
        private GeneralAuxiliaryRequestViewModel _auxiliaryRequest;
        private ChartDetailAccountLookupControlViewModel _fromAccountLookup;
        private ChartDetailAccountLookupControlViewModel _toAccountLookup;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private List<Lookup> _entityAuxiliaryTypeList;
        private Lookup _selectedAuxType1;
        private Lookup _selectedAuxType2;
        private Lookup _selectedAuxType3;

        private bool _isauxiliaryOneIsChecked;
        private bool _isauxiliaryTwoIsChecked;
        private string _accountingCompanyId;
        private string _toAccountId;
        private bool _isPDF;
        private bool _isExcel;
        private bool _isWord;

        #endregion

        #region Properties

        public AccCompanyDetail AccoutingCompanyDetails
        {
            get
            {
                return _accoutingCompanyDetails;
            }
            set
            {
                Set(() => AccoutingCompanyDetails, ref _accoutingCompanyDetails, value);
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

        public GeneralAuxiliaryRequestViewModel AuxiliaryRequest
        {
            get { return _auxiliaryRequest; }
            set
            {
                Set(() => AuxiliaryRequest, ref _auxiliaryRequest, value);
            }
        }

        /// <summary>
        /// Null until a company whose details carry a ChhId has been loaded, and replaced by a new
        /// instance on every such load, so any earlier From selection is dropped.
        /// </summary>
        public ChartDetailAccountLookupControlViewModel FromAccountLookup
        {
            get
            {
                return _fromAccountLookup;
            }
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

        /// <summary>
        /// Set by EntityChanged to the company's financial year start; required by validation, and
        /// PrintExport reads .Value on the strength of that rule.
        /// </summary>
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
            get { return _toDate; }
            set
            {
                Set(() => ToDate, ref _toDate, value);
            }
        }

        public List<Lookup> EntityAuxiliaryTypeList
        {
            get { return _entityAuxiliaryTypeList; }
            set
            {
                Set(() => EntityAuxiliaryTypeList, ref _entityAuxiliaryTypeList, value);
            }
        }

        /// <summary>
        /// Sent as the Level1 report parameter and required by validation; Level2 and Level3 come
        /// from the next two selections, and Print rejects a third selection without a second.
        /// </summary>
        public Lookup SelectedAuxType1
        {
            get { return _selectedAuxType1; }
            set
            {
                Set(() => SelectedAuxType1, ref _selectedAuxType1, value);
            }
        }

        public Lookup SelectedAuxType2
        {
            get { return _selectedAuxType2; }
            set
            {
                Set(() => SelectedAuxType2, ref _selectedAuxType2, value);
            }
        }

        public Lookup SelectedAuxType3
        {
            get { return _selectedAuxType3; }
            set
            {
                Set(() => SelectedAuxType3, ref _selectedAuxType3, value);
            }
        }

        /// <summary>
        /// When true, PrintExport uses the EntityPayratesAnalysisChequebook report or its Excel
        /// variant; when false, it uses the auxiliary code analysis report.
        /// </summary>
        public bool IsAuxiliaryOneIsChecked
        {
            get { return _isauxiliaryOneIsChecked; }
            set
            {
                Set(() => IsAuxiliaryOneIsChecked, ref _isauxiliaryOneIsChecked, value);
            }
        }

        public bool IsAuxiliaryTwoIsChecked
        {
            get { return _isauxiliaryTwoIsChecked; }
            set
            {
                Set(() => IsAuxiliaryTwoIsChecked, ref _isauxiliaryTwoIsChecked, value);
            }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            set
            {
                Set(() => AccountingCompanyId, ref _accountingCompanyId, value);
            }
        }

        /// <summary>
        /// Serves as the key for the To-account validation rule, which checks ToAccountLookup
        /// rather than this value.
        /// </summary>
        public string ToAccountId
        {
            get { return _toAccountId; }
            set
            {
                Set(() => ToAccountId, ref _toAccountId, value);
            }
        }

        /// <summary>
        /// The format flags resolve in order: PDF first, then Excel, otherwise Word. With both
        /// IsPDF and IsExcel true, the output is PDF and the non-Excel template is used.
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
        #endregion

        #region Class

        public EntityAuxiliaryCodeAnalysisViewModel() : base("Auxiliary Code Analysis", "Auxiliary Code Analysis")
        {
        }
        #endregion

        #region Commands

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                // Created on first access and has no CanExecute predicate, so the command stays
                // enabled and Print does the gating through Validate.
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// As an async void override, this returns to its caller at the first await. Validation
        /// rules, the company lookup and base.Initialise are set up only after the auxiliary type
        /// request finishes, fails or is cancelled.
        /// </summary>
        protected async override void Initialise()
        {
            IsExcel = true;
            IsAuxiliaryTwoIsChecked = true;
            // Set before the list is fetched, so on this path the null check in
            // GetEntityAuxiliaryTypeList finds a request already present and keeps it.
            AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(new GeneralAuxiliaryRequest { Active = true }, NavigationContext, false);
            await GetEntityAuxiliaryTypeList();
            AddValidationRules();

            AccountingCompanyLookup = new AccountingCompanyLookupControlViewModel(NavigationContext, AccountingCompanyLookup_SelectedItemChanged);

            base.Initialise();
        }

        /// <summary>
        /// Callback from the From lookup; it keeps From not after To and never leaves a To account
        /// without a From account.
        /// </summary>
        private void FromAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            if (FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                // string.Compare with two strings uses the current culture's ordering; for
                // example, From "2000" against To "1000" compares as 1, so From is cleared.
                if (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sequence of From Account and To Account is invalid.");
                    FromAccountLookup.SelectedItem = null;
                }
            }

            // Clearing From also clears To, so a reversed pair leaves both sides empty and the
            // user starts the range again.
            if (FromAccountLookup.SelectedItem == null)
            {
                ToAccountLookup.SelectedItem = null;
            }
            RaiseCommandChanges();
        }




        /// <summary>
        /// Mirror of FromAccountCodeChanged, except a reversed pair clears only the To side and the
        /// From selection is kept.
        /// </summary>
        private void ToAccountCodeChanged(ChartAccountDetailResponseViewModel item)
        {
            if (FromAccountLookup.SelectedItem != null && ToAccountLookup.SelectedItem != null)
            {
                if (string.Compare(FromAccountLookup.SelectedItem.AccountId, ToAccountLookup.SelectedItem.AccountId) == 1)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Sequence of From Account and To Account is invalid.");
                    ToAccountLookup.SelectedItem = null;
                }
            }
            RaiseCommandChanges();
        }

        /// <summary>
        /// Callback passed to the company lookup; it runs for both a new selection and a cleared
        /// one.
        /// </summary>
        private void AccountingCompanyLookup_SelectedItemChanged(AccountingCompanyPreviewViewModel accountingCompany)
        {

            RaiseCommandChanges();
            // The null-conditional turns a cleared selection into a null id; nothing is reloaded
            // then, so existing dates and account lookups stay as they were.
            AccountingCompanyId = accountingCompany?.AccountingCompanyId;

            if (!string.IsNullOrWhiteSpace(AccountingCompanyId))
            {
                EntityChanged(AccountingCompanyId);
            }
        }

        /// <summary>
        /// Async void, so callers do not wait for it; dates and account lookups appear only after
        /// the company fetch completes.
        /// </summary>
        private async void EntityChanged(string accId)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // If the call is cancelled, the field keeps whatever details were loaded before.
                _accoutingCompanyDetails = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyById(accId, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // Checked after the await; details without a ChhId leave dates and account lookups
            // unchanged.
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && _accoutingCompanyDetails != null && _accoutingCompanyDetails.ChhId != null)
            {
                FromDate = _accoutingCompanyDetails.CoyFinYearStart;
                // Includes the current time of day; PrintExport later rebuilds the date from year,
                // month and day only.
                ToDate = DateTime.Now;

                FromAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, FromAccountCodeChanged, "DEBIT");
                // Both lookups share the same filter: accounts of this company's chart header,
                // postable only, not paying accounts, and inactive accounts included.
                FromAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = _accoutingCompanyDetails.ChhId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Postable),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };

                ToAccountLookup = new ChartDetailAccountLookupControlViewModel(NavigationContext, ToAccountCodeChanged, "CREDIT");
                ToAccountLookup.Filter = new ChartAccountDetailRequest
                {
                    ChartHeaderId = _accoutingCompanyDetails.ChhId,
                    ChdPosting = EnumsHelper.GetKeyValue(AccountType.Postable),
                    IsPayingAccount = false,
                    FetchOnlyActiveAccounts = false
                };
            }
        }

        /// <summary>
        /// Fetches the auxiliary types once during Initialise and publishes them through
        /// EntityAuxiliaryTypeList.
        /// </summary>
        private async Task GetEntityAuxiliaryTypeList()
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Starts as an empty list, so a cancelled or failed call still yields a non-null list
            // here.
            List<Lookup> entityAuxiliaryTypeList = new List<Lookup>();
            AddIsBusy();
            try
            {
                entityAuxiliaryTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetEntityAuxiliaryType(cancelToken);
            }
            catch (OperationCanceledException) { }
            // Any other failure keeps the empty list so initialisation can finish.
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
            }
            finally { RemoveIsBusy(); }


            // A request object is created only when the service returned at least one type and
            // none exists yet; the one created here has Active left unset.
            if (entityAuxiliaryTypeList != null && entityAuxiliaryTypeList.Any())
            {
                if (AuxiliaryRequest == null)
                {
                    AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(new GeneralAuxiliaryRequest(), NavigationContext, false);
                }
            }

            // The published list always comes from
            // EntityAuxiliaryTypeListHelper.GetEntityAuxiliaryVessel, including when the fetch was
            // empty, failed or cancelled.
            EntityAuxiliaryTypeList = EntityAuxiliaryTypeListHelper.GetEntityAuxiliaryVessel(entityAuxiliaryTypeList);
        }

        /// <summary>
        /// Registers one rule each for company, To account, From date, To date and the first
        /// auxiliary type; Print relies on Validate running these rules.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountingCompanyId,
                () =>
                {
                    if (string.IsNullOrWhiteSpace(AccountingCompanyId))
                    {
                        return "Entity name is missing.";
                    }
                    return null;
                });

            AddPropertyValidation(() => ToAccountId,
            () =>
            {
                string validationMessage = string.Empty;

                // A To account is required only once a From account is chosen, so an empty range
                // passes and the account parameters are sent as null.
                if (FromAccountLookup != null && FromAccountLookup.SelectedItem != null)
                {
                    if (ToAccountLookup == null || ToAccountLookup.SelectedItem == null || string.IsNullOrWhiteSpace(ToAccountLookup.SelectedItem.AccountId))
                    {
                        validationMessage = "To account is missing.";
                    }
                }

                return validationMessage;
            });

            AddPropertyValidation(() => FromDate,
               () =>
               {
                   string validationMessage = string.Empty;

                   // Both operands test the same thing, so this fires exactly when FromDate has no
                   // value.
                   if (!FromDate.HasValue && !FromDate.HasValue)
                   {
                       validationMessage = "From date is missing.";
                   }

                   return validationMessage;
               });

            AddPropertyValidation(() => ToDate,
              () =>
              {
                  string validationMessage = string.Empty;

                  if (ToDate == null && ToDate == null)
                  {
                      validationMessage = "To date is missing.";
                  }

                  // This check runs last and overwrites the message; for example, a ToDate one day
                  // before FromDate gives the ordering message.
                  if (FromDate != null && ToDate != null)
                  {
                      if (ToDate.Value < FromDate.Value)
                      {
                          validationMessage = "To Date should be greater than or equal to From Date.";
                      }
                  }

                  return validationMessage;
              });

            AddPropertyValidation(() => SelectedAuxType1,
             () =>
             {
                 if (SelectedAuxType1 == null)
                 {
                     return "Auxiliary 1 is missing.";
                 }
                 return null;
             });
        }

        /// <summary>
        /// Beyond the registered rules, this adds one cross-field check: Auxiliary 3 may only be
        /// set when Auxiliary 2 is set.
        /// </summary>
        private void Print()
        {
            if (Validate())
            {
                if (SelectedAuxType3 != null && SelectedAuxType2 == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Auxiliary 2 can not be blank");
                }
                else
                {
                    // The task is not awaited, so Print returns at once; PrintExport reports its
                    // own outcome through dialogs.
                    Task printTask = PrintExport();
                }
            }
        }

        /// <summary>
        /// Runs in two phases: it fetches the report definition, then fills its parameters and
        /// queues it. Each phase has its own token and busy bracket.
        /// </summary>
        private async Task PrintExport()
        {
            string reportRequestId = null;
            ReportLight reportRequest = null;
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // The template depends on two choices. PDF or Word selects the standard report,
                // anything else selects the Excel variant, and IsAuxiliaryOneIsChecked switches
                // between the chequebook and auxiliary code analysis families.
                if (IsPDF || IsWord)
                {
                    if (IsAuxiliaryOneIsChecked)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityPayratesAnalysisChequebook), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityAuxiliaryCodeAnalysis), token);
                    }
                }
                else
                {
                    if (IsAuxiliaryOneIsChecked)
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityPayratesAnalysisChequebookExcel), token);
                    }
                    else
                    {
                        reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.EntityAuxiliaryCodeAnalysisExcel), token);
                    }
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A null definition, whether not found or cancelled, ends the run with the "No details
            // found." warning.
            if (reportRequest != null)
            {

                reportRequest.ReportFormat = IsPDF ? ReportExportTypes.PDF : (IsExcel == true ? ReportExportTypes.Excel : ReportExportTypes.Word);

                // Parameters are matched by substring, so one parameter may pass several checks;
                // when that happens, the later assignment wins.
                foreach (var reportParameter in reportRequest.ReportParameters)
                {
                    if (reportParameter.ParameterName.Contains("@Company"))
                    {
                        reportParameter.ValueToSet = new List<object> { AccountingCompanyId };
                    }

                    if (reportParameter.ParameterName.Contains("@DateFrom"))
                    {
                        // Rebuilding the date from year, month and day strips the time, so a
                        // ToDate of now at 15:42 is sent as midnight of that day.
                        reportParameter.ValueToSet = new List<object> { new DateTime(this.FromDate.Value.Year, this.FromDate.Value.Month, this.FromDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@DateTo"))
                    {
                        reportParameter.ValueToSet = new List<object> { new DateTime(this.ToDate.Value.Year, this.ToDate.Value.Month, this.ToDate.Value.Day) };
                    }

                    if (reportParameter.ParameterName.Contains("@AccountFrom"))
                    {

                        // A missing lookup or selection sends null instead of an account id.
                        reportParameter.ValueToSet = new List<object> { this.FromAccountLookup != null && this.FromAccountLookup.SelectedItem != null ? this.FromAccountLookup.SelectedItem.AccountId : null };

                    }
                    if (reportParameter.ParameterName.Contains("@AccountTo"))
                    {

                        reportParameter.ValueToSet = new List<object> { this.ToAccountLookup != null && this.ToAccountLookup.SelectedItem != null ? this.ToAccountLookup.SelectedItem.AccountId : null };
                    }

                    // These names are matched without the @ prefix used above; an unselected level
                    // is sent as an empty string instead of null.
                    if (reportParameter.ParameterName.Contains("Level1"))
                    {
                        reportParameter.ValueToSet = new List<object> { this.SelectedAuxType1 != null && this.SelectedAuxType1.Identifier != null ? this.SelectedAuxType1.Identifier : string.Empty };
                    }

                    if (reportParameter.ParameterName.Contains("Level2"))
                    {
                        reportParameter.ValueToSet = new List<object>
                    {this.SelectedAuxType2 != null && this.SelectedAuxType2.Identifier != null ? this.SelectedAuxType2.Identifier: string.Empty};
                    }

                    if (reportParameter.ParameterName.Contains("Level3"))
                    {
                        reportParameter.ValueToSet = new List<object>
                    {this.SelectedAuxType3 != null && this.SelectedAuxType3.Identifier != null ? this.SelectedAuxType3.Identifier: string.Empty};
                    }
                }

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                // A fresh token is taken here because the one from the definition fetch was
                // released above.
                var token1 = CreateCurrentCancelationToken();
                try
                {
                    reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token1);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }

                // A blank id, including the null left by a cancelled call, is reported as a failed
                // request.
                if (!string.IsNullOrWhiteSpace(reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");
                    SendRequestMessenger(reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "The request could not be completed. Please try again.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found.");
            }
        }

        /// <summary>
        /// Announces the queued request to any recipient registered for
        /// EntityChangedMessage&lt;CustomQueueRequest&gt;, tagged with this screen's
        /// NavigationContext.ID.
        /// </summary>
        private void SendRequestMessenger(string reportRequestId)
        {
            var messageDetail = new CustomQueueRequest();
            messageDetail.RequestId = reportRequestId;
            // Asks the recipient to open the file and show the success message once the download
            // completes.
            messageDetail.OpenDownloadedFile = true;
            messageDetail.ShowFileDownloadedMessage = true;
            messageDetail.SuccessMessage = "Report generated successfully.";
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(messageDetail, ChangeTypes.Updated, NavigationContext.ID));
        }

        #endregion

        #region CLEAN UP

        /// <summary>
        /// Releases child view models through their own Cleanup before dropping them, writes fields
        /// directly so no change notifications fire, then hands off to base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_accoutingCompanyDetails != null)
            {
                _accoutingCompanyDetails = null;
            }

            if (_accountingCompanyLookup != null)
            {
                _accountingCompanyLookup.Cleanup();
                _accountingCompanyLookup = null;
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

            if (_entityAuxiliaryTypeList != null)
            {
                // Clear empties the list instance itself, so anything else still holding this
                // reference also sees it empty.
                _entityAuxiliaryTypeList.Clear();
                _entityAuxiliaryTypeList = null;
            }

            if (_auxiliaryRequest != null)
            {
                _auxiliaryRequest.Cleanup();
                _auxiliaryRequest = null;
            }


            if (_selectedAuxType1 != null)
            {
                _selectedAuxType1 = null;
            }


            if (_selectedAuxType2 != null)
            {
                _selectedAuxType2 = null;
            }


            if (_selectedAuxType3 != null)
            {
                _selectedAuxType3 = null;
            }

            _printCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
