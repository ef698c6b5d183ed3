/*
 * Backs an accounting company detail screen. It derives status flags from AscId and CoyDeactivated
 * dates, and fills in dependent fields when others change: financial year end and period, a
 * default local currency, a short name and the status. It also builds child view models for the
 * company, the chart headers, vessel management rows and vessel company rows from Entity.
 * AfterInitialised must run before OnEntityChanged, because it creates the child view models that
 * OnEntityChanged gives entities to and registers the property validators. Most validators only
 * look up rules in a dictionary that AddCustomValidation fills and RemoveCustomValidation empties.
 * The company code duplicate check runs asynchronously and reports back through a flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// Builds on AccCompanyDetailViewModel, which supplies the Coy*, AscId and Entity members and
    /// the Before/After hooks overridden below.
    /// </summary>
    public class BasicInfoAcccompanyEntityViewModel : AccCompanyDetailViewModel
    {
        #region 'Class Members'

        #region reference data

        /// <summary>
        /// Set by ValidateCoyId from the server check, reset on each entity change, and read only
        /// by the CoyId validator.
        /// </summary>
        private bool _isAccountingCompanyIdDuplicate;
        /// <summary>
        /// Maps a property name to a function that returns an error text, or an empty string when
        /// the value is acceptable. It stays empty until AddCustomValidation is called, and while
        /// it is empty the delegating validators report no error.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _customValidationRules = new Dictionary<string, Func<string>>();

        #endregion

        #region Child View Model

        /// <summary>
        /// The three child view models are created in AfterInitialised, receive their entities in
        /// OnEntityChanged, and are cleaned up and nulled in Cleanup.
        /// </summary>
        public AccountMaintenanceCompanyEntityViewModel CompanyViewModel { get; private set; }
        public ChartHeaderDetailViewModel ChartHeaderViewModel { get; private set; }
        public ClientChartHeaderDetailViewModel ClientChartHeaderViewModel { get; private set; }
        /// <summary>
        /// Rebuilt from Entity.VesselManagementDetail on every entity change; the
        /// CoyDateDeactivated validator reads its last row.
        /// </summary>
        public SpecialisedObservableCollection<AccountMaintenanceVesselManagementDetailEntityViewModel> VesselManagements { get; private set; }
        public SpecialisedObservableCollection<AccountVessaccompDetailsViewModel> VesselCompanies { get; private set; }

        #endregion

        #endregion
        #region 'Properties'
        /// <summary>
        /// True only for the Activate and AgreementEnded statuses; a blank AscId gives false.
        /// </summary>
        public bool IsActivated
        {
            get
            {
                if (string.IsNullOrWhiteSpace(AscId))
                {
                    return false;
                }
                else
                {
                    if (AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Activate) || AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.AgreementEnded))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// True only when the status is Approved or Pending.
        /// </summary>
        public bool IsAddNewRow
        {
            get
            {
                if (!string.IsNullOrWhiteSpace(AscId))
                {
                    if (AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Approved) || AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Pending))
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// A blank AscId counts as pending, which differs from IsStatusInPending: that one compares
        /// AscId directly and gives false for blank.
        /// </summary>
        public bool IsPending
        {
            get
            {
                if (string.IsNullOrWhiteSpace(AscId))
                {
                    return true;
                }
                else
                {
                    if (AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Pending))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
        }

        public bool IsAgreementEnd
        {
            get
            {
                if (AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.AgreementEnded))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// True once today is strictly later than the deactivation date; on the deactivation day
        /// itself it is still false. The result depends on DateTime.Now, so it changes without any
        /// property change being raised.
        /// </summary>
        public bool IsInactivate
        {
            get
            {
                if (CoyDateDeactivated != null)
                {
                    if (DateTime.Compare(DateTime.Now.Date, ((DateTime)CoyDateDeactivated).Date) > 0)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        #endregion

        #region 'Constructor'
        public BasicInfoAcccompanyEntityViewModel(INavigationContext navigationContext) 
            : base(navigationContext)
        {
        }
        #endregion

        #region 'Private Property'

        /// <summary>
        /// True while the company status is Pending.
        /// </summary>
        private bool IsStatusInPending => AscId == EnumsHelper.GetKeyValue(AccountingCompanyStatus.Pending);

        /// <summary>
        /// Only IsActivated is re-announced here when AscId changes.
        /// </summary>
        protected override void AfterAscIdChanged()
        {
            RaisePropertyChanged(() => IsActivated);
        }

        protected override void AfterCoyDateDeactivatedChanged()
        {
            RaisePropertyChanged(() => IsAgreementEnd);
            RaisePropertyChanged(() => IsInactivate);
        }

        /// <summary>
        /// The duplicate check runs only for new, non-blank codes. The task is not awaited, so the
        /// new value is accepted at once and the duplicate flag is updated later.
        /// </summary>
        protected override void BeforeCoyIdChanging(ref string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                if (IsNew)
                {
                    string localCoy = value;
                    Task tsk = ValidateCoyId(localCoy);
                }
            }
        }

        /// <summary>
        /// Raising CoyId after the server answers makes bindings re-read CoyId, so its validator
        /// sees the updated duplicate flag.
        /// </summary>
        public async Task ValidateCoyId(string localCoy)
        {
            _isAccountingCompanyIdDuplicate = await DoesCompanyCodeExistsAsync(accountingCompanyId: localCoy);
            RaisePropertyChanged(() => CoyId);
        }

        /// <summary>
        /// Copies the functional currency into the local currency only while the local currency is
        /// still empty, so a value the user already chose is kept.
        /// </summary>
        protected override void AfterCoyCurrChanged()
        {
            if (string.IsNullOrWhiteSpace(CoyLocalCurr))
            {
                CoyLocalCurr = CoyCurr;
            }
        }

        /// <summary>
        /// End is start plus 12 months minus one day, and the period is the month count from start
        /// to end, inclusive. Example: start on day 1 of month 4 in year Y gives an end on the last
        /// day of month 3 in Y+1, and period 1 + ((1*12 + 3) - 4) = 12. A start mid-month would
        /// give an end in month 4 and a period of 13. Clearing the start clears the end and zeroes
        /// the period.
        /// </summary>
        protected override void AfterCoyFinYearStartChanged()
        {
            if (CoyFinYearStart != null)
            {
                CoyFinYearEnd = ((DateTime)CoyFinYearStart).AddMonths(12).AddDays(-1);
                CoyFinYearPeriod = (short)
                    (1 + (
                        ((((DateTime)CoyFinYearEnd).Year - ((DateTime)CoyFinYearStart).Year) * 12 + ((DateTime)CoyFinYearEnd).Month)
                        - ((DateTime)CoyFinYearStart).Month
                      )
                    );
            }
            else
            {
                CoyFinYearEnd = null;
                CoyFinYearPeriod = (short)0;
            }
        }

        /// <summary>
        /// Forces any incoming start date to the first day of its month, which keeps the derived
        /// period above at 12.
        /// </summary>
        protected override void BeforeCoyFinYearStartChanging(ref DateTime? value)
        {
            if (value != null)
            {
                value = new DateTime(((DateTime)value).Year, ((DateTime)value).Month, 1);
            }
        }

        /// <summary>
        /// CoyName takes at most the first 30 characters of the company name; for example, a
        /// 45-character name keeps only characters 1 to 30.
        /// </summary>
        protected override void AfterCoyCmpNameChanged()
        {
            CoyName = CoyCmpName.Length > 30 ? CoyCmpName.Substring(0, 30) : CoyCmpName;
        }

        /// <summary>
        /// Sets ToBeActivated only for an owner company that is not already ToBeActivated and has a
        /// non-zero CoyInactive. Every other case, including non-owner companies, CoyInactive reset
        /// to 0, or an owner company already ToBeActivated, sets AgreementEnded.
        /// </summary>
        protected override void AfterCoyInactiveChanged()
        {
            if (CoyCoyType == AccountingCompanyType.OwnerCompany && AscId != EnumsHelper.GetKeyValue(AccountingCompanyStatus.ToBeActivated) && CoyInactive != 0)
            {
                AscId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.ToBeActivated);
            }
            else
            {
                AscId = EnumsHelper.GetKeyValue(AccountingCompanyStatus.AgreementEnded);
            }
        }

        /// <summary>
        /// A null entity leaves every child and collection as it was.
        /// </summary>
        protected override void OnEntityChanged()
        {
            if (Entity == null)
            {
                return;
            }

            // Set Reference Data
            _isAccountingCompanyIdDuplicate = false;

            // Local viewmodel memory clean up
            CleanupLocal();

            // Raise all property changed
            RaisePropertyChanges();

            // Every vessel management row gets the VmoId of the first detail, or null when there
            // are none, plus a back reference to this view model.
            var firstVmoId = Entity.VesselManagementDetail.FirstOrDefault()?.VmoId;
            VesselManagements = new SpecialisedObservableCollection<AccountMaintenanceVesselManagementDetailEntityViewModel>(
                Entity.VesselManagementDetail.Select(vm => new AccountMaintenanceVesselManagementDetailEntityViewModel(vm,
                    NavigationContext, firstVmoId, this)).ToList());

            VesselCompanies =
                   new SpecialisedObservableCollection<AccountVessaccompDetailsViewModel>(
                       Entity.Vessaccomps.Select(vm => new AccountVessaccompDetailsViewModel(vm, NavigationContext))
                           .ToList());

            // track entity welneren changes.
            Entity.WelnerenRemovedEntitiesTracker = new List<AccountVesselManagementDetail>();

            // These dereference the child view models, so AfterInitialised must already have
            // created them.
            CompanyViewModel.Entity = Company;
            ChartHeaderViewModel.Entity = ChartHeader;
            ClientChartHeaderViewModel.Entity = ClientChartHeader;
        }

        /// <summary>
        /// Reads Entity without a null check, so an entity must be present by the time this runs.
        /// The validators are registered here once; the custom rules they consult are added
        /// separately.
        /// </summary>
        protected override void AfterInitialised()
        {
            CompanyViewModel = new AccountMaintenanceCompanyEntityViewModel(NavigationContext);
            ChartHeaderViewModel = new ChartHeaderDetailViewModel(NavigationContext);
            ClientChartHeaderViewModel = new ClientChartHeaderDetailViewModel(NavigationContext);

            var firstVmoId = Entity.VesselManagementDetail.FirstOrDefault()?.VmoId;
            VesselManagements = new SpecialisedObservableCollection<AccountMaintenanceVesselManagementDetailEntityViewModel>(
                Entity.VesselManagementDetail.Select(vm => new AccountMaintenanceVesselManagementDetailEntityViewModel(vm,
                    NavigationContext, firstVmoId, this)).ToList());

            VesselCompanies =
                   new SpecialisedObservableCollection<AccountVessaccompDetailsViewModel>(
                       Entity.Vessaccomps.Select(vm => new AccountVessaccompDetailsViewModel(vm, NavigationContext))
                           .ToList());

            // track entity welneren changes.
            Entity.WelnerenRemovedEntitiesTracker = new List<AccountVesselManagementDetail>();

            // Registers the validators but does not fill the rule dictionary; callers enable the
            // rules through AddCustomValidation.
            AddValidationRules();
        }

        /// <summary>
        /// Fills or overwrites the rule dictionary by property name, so calling it again replaces
        /// the rules instead of duplicating them.
        /// </summary>
        public void AddCustomValidation()
        {
            _customValidationRules[ObservableObject.GetPropertyName(() => CoySourceId)] =
                () => CoySourceId == null ? "Accounting company office source is missing." : string.Empty;

            _customValidationRules[ObservableObject.GetPropertyName(() => CoyContractCompany)] =
                () => CoyContractCompany == null ? "Ship management contract company is missing." : string.Empty;

            // Invoicing addresses 1 and 2 are required only when the alternative invoicing address
            // option is on.
            _customValidationRules[ObservableObject.GetPropertyName(() => CoyInvaddr1)] =
                () => CoyAltInvAddress && string.IsNullOrWhiteSpace(CoyInvaddr1) ? "Invoicing Address 1 is mandatory." : string.Empty;
            _customValidationRules[ObservableObject.GetPropertyName(() => CoyInvaddr2)] =
                () => CoyAltInvAddress && string.IsNullOrWhiteSpace(CoyInvaddr2) ? "Invoicing Address 2 is mandatory." : string.Empty;

            _customValidationRules[ObservableObject.GetPropertyName(() => CoyFinYearStart)] =
                () =>
                {
                    if (CoyFinYearStart == null)
                    {
                        return "Financial start date is missing.";
                    }
                    // The start date can only be later than the end date if the end date was set
                    // without going through AfterCoyFinYearStartChanged.
                    if (CoyFinYearStart != null && CoyFinYearEnd != null)
                    {
                        if (CoyFinYearStart > CoyFinYearEnd)
                        {
                            return "Financial start date cannot be after financial end date.";
                        }
                    }
                    return string.Empty;
                };

            _customValidationRules[ObservableObject.GetPropertyName(() => ChhId)] =
                () => ChhId == null ? "Chart header is missing." : string.Empty;

            // Local currency is required only for companies that are not owner companies and whose
            // status is not Pending.
            _customValidationRules[ObservableObject.GetPropertyName(() => CoyLocalCurr)] =
                () => CoyCoyType != AccountingCompanyType.OwnerCompany && IsStatusInPending == false &&
                    CoyLocalCurr == null ? "Local currency is missing." : string.Empty;

            _customValidationRules[ObservableObject.GetPropertyName(() => CoyCurr)] =
                () => CoyCurr == null ? "Functional currency is missing." : string.Empty;

            _customValidationRules[ObservableObject.GetPropertyName(() => CoyId)] =
                () =>
                {
                    // A blank code is reported as missing; otherwise the pattern is checked first
                    // and then the length. The pattern needs one or more ASCII letters or digits
                    // and is matched against the trimmed code. The length check uses the untrimmed
                    // value and requires at least 3 characters.
                    if (!string.IsNullOrWhiteSpace(CoyId))
                    {
                        var regexItem = new Regex("^[A-Za-z0-9][A-Za-z0-9]*$");
                        if (!regexItem.IsMatch(CoyId.ToString()?.Trim()))
                        {
                            return "Only alphanumeric characters are valid for Accounting company code.";
                        }
                        else if (CoyId.Length < 3)
                        {
                            return "Accounting company has to be atleast 3 characters in length.";
                        }

                        return string.Empty;
                    }
                    else return "Company Code is missing.";
                };

            _customValidationRules[ObservableObject.GetPropertyName((() => CoyReportingOrAlternativeCode))] =
               () =>
               {
                   // The reporting code is optional: blank passes, and only a non-blank value must
                   // be alphanumeric.
                   if (!string.IsNullOrWhiteSpace(CoyReportingOrAlternativeCode))
                   {
                       var regexItem = new Regex("^[A-Za-z0-9][A-Za-z0-9]*$");
                       if (!regexItem.IsMatch(CoyReportingOrAlternativeCode.ToString()?.Trim()))
                       {
                           return "Only alphanumeric characters are valid for Reporting / Alternative code.";
                       }
                       return string.Empty;
                   }
                   return string.Empty;
               };

            _customValidationRules[ObservableObject.GetPropertyName(() => CoyCmpName)] =
                () => string.IsNullOrWhiteSpace(CoyCmpName) ? "Accounting company name is missing." : string.Empty;

            // Business stream is required only for companies that are not owner companies.
            _customValidationRules[ObservableObject.GetPropertyName(() => AbsId)] =
                () => CoyCoyType != AccountingCompanyType.OwnerCompany && AbsId == null ? "Business stream is missing." : string.Empty;
        }

        /// <summary>
        /// Cancels any check still running before starting a new one, so only the latest code typed
        /// is checked. A cancelled call returns false, meaning not a duplicate.
        /// </summary>
        private async Task<bool> DoesCompanyCodeExistsAsync(string accountingCompanyId)
        {
            // Cancel current token and create new
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Busy is added before the call and removed in finally, so it is released on success,
            // cancellation and any other exception.
            AddIsBusy();

            try
            {
                return await VMService.DataService.AccountsServiceCoreAPI.CheckAccCompanyCodeExist(accountingCompanyId,
                    cancelToken);
            }
            catch (OperationCanceledException)
            {
                return false;
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Re-announces the bound fields and derived flags after a new entity is loaded, so the
        /// view refreshes its values and re-runs validation for them.
        /// </summary>
        private void RaisePropertyChanges()
        {
            RaisePropertyChanged(() => CoyId);
            RaisePropertyChanged(() => CoyCmpName);
            RaisePropertyChanged(() => AbsId);
            RaisePropertyChanged(() => CoyLogoFileName);
            RaisePropertyChanged(() => IsActivated);
            RaisePropertyChanged(() => IsPending);
            RaisePropertyChanged(() => CoyDateDeactivated);
            RaisePropertyChanged(() => IsAgreementEnd);
            RaisePropertyChanged(() => IsInactivate);
            RaisePropertyChanged(() => CoyCurr);
            RaisePropertyChanged(() => CoyLocalCurr);
            RaisePropertyChanged(() => CoyFinYearStart);
            RaisePropertyChanged(() => CoyFinYearEnd);
            RaisePropertyChanged(() => CoyMgmtStart);
            RaisePropertyChanged(() => CoyMgmtEnd);
            RaisePropertyChanged(() => CoyFinYearPeriod);
            RaisePropertyChanged(() => CoyAltInvAddress);
            RaisePropertyChanged(() => CoyInvaddr1);
            RaisePropertyChanged(() => CoyInvaddr2);
            RaisePropertyChanged(() => CoyInvaddr3);
            RaisePropertyChanged(() => CoyInvaddr4);
            RaisePropertyChanged(() => CoyInvaddr5);
            RaisePropertyChanged(() => CoyInvaddr6);
            RaisePropertyChanged(() => CoyInactive);
            RaisePropertyChanged(() => CoyContractCompany);
            RaisePropertyChanged(() => CoyReportingOrAlternativeCode);
            RaisePropertyChanged(() => CoyHomeServer);
        }

        #endregion

        #region 'Validations'

        /// <summary>
        /// Most validators return whatever the matching dictionary rule returns. The ones for
        /// CoyId, ChhId, CoyMgmtStart and CoyDateDeactivated add their own checks.
        /// </summary>
        private void AddValidationRules()
        {
            AddPropertyValidation(() => ChhId, () =>
            {
                var customValidationError =
                 _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => ChhId))
                     ? _customValidationRules[ObservableObject.GetPropertyName(() => ChhId)]()
                     : string.Empty;

                // The chart header rule's message is shown only while ChhId is null; any value
                // clears the error even if the rule would say otherwise.
                return ChhId == null ? customValidationError : string.Empty;
            });

            AddPropertyValidation(() => CoyMgmtStart, () =>
            {
                // Applies only to owner companies that have unsaved edits. The start date is
                // required unless the company is activated, and when both dates are present the
                // start must not be after the end.
                if (CoyCoyType == AccountingCompanyType.OwnerCompany && CoyMgmtStart == null && IsActivated == false && IsDirty)
                {
                    return "Coy start date is missing.";
                }
                else if (CoyCoyType == AccountingCompanyType.OwnerCompany && IsDirty && CoyMgmtStart != null && CoyMgmtEnd != null && CoyMgmtStart > CoyMgmtEnd)
                {
                    return "Coy end date has to be after coy start date " + ((DateTime)CoyMgmtStart).ToString(Constants.ApplicationDateFormat) + ".";
                }
                return string.Empty;
            });

            AddPropertyValidation(() => CoyFinYearStart,
                   () =>
                   {
                       var customValidationError =
                         _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CoyFinYearStart))
                             ? _customValidationRules[ObservableObject.GetPropertyName(() => CoyFinYearStart)]()
                             : string.Empty;

                       return customValidationError;
                   });

            AddPropertyValidation(() => CoyLocalCurr,
                () =>
                {
                    var customValidationError =
                        _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CoyLocalCurr))
                            ? _customValidationRules[ObservableObject.GetPropertyName(() => CoyLocalCurr)]()
                            : string.Empty;
                    return customValidationError;
                }
            );

            AddPropertyValidation(() => CoyCurr,
                () =>
                {
                    var customValidationError =
                        _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CoyCurr))
                            ? _customValidationRules[ObservableObject.GetPropertyName(() => CoyCurr)]()
                            : string.Empty;

                    return customValidationError;
                }
           );

            AddPropertyValidation(() => CoyId,
                () =>
                {
                    var customValidationError =
                        _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CoyId))
                            ? _customValidationRules[ObservableObject.GetPropertyName(() => CoyId)]()
                            : string.Empty;

                    // A rule error from the dictionary takes precedence. The duplicate message
                    // appears only when the code is otherwise valid, and no error gives null
                    // rather than an empty string.
                    if (string.IsNullOrWhiteSpace(customValidationError))
                    {
                        if (_isAccountingCompanyIdDuplicate)
                        {
                            return "Company code already exists.";
                        }
                    }
                    else
                    {
                        return customValidationError;
                    }

                    return null;
                }
            );

            AddPropertyValidation(() => CoyCmpName,
                () =>
                {
                    var customValidationError =
                        _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CoyCmpName))
                            ? _customValidationRules[ObservableObject.GetPropertyName(() => CoyCmpName)]()
                            : string.Empty;

                    return customValidationError;
                }
           );

            AddPropertyValidation(() => AbsId,
                () =>
                {
                    var customValidationError =
                        _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => AbsId))
                            ? _customValidationRules[ObservableObject.GetPropertyName(() => AbsId)]()
                            : string.Empty;

                    return customValidationError;
                }
            );

            AddPropertyValidation(() => CoyInvaddr1,
                () =>
                {
                    var customValidationError =
                        _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CoyInvaddr1))
                            ? _customValidationRules[ObservableObject.GetPropertyName(() => CoyInvaddr1)]()
                            : string.Empty;

                    return customValidationError;
                }
            );

            AddPropertyValidation(() => CoyInvaddr2,
                () =>
                {
                    var customValidationError =
                        _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CoyInvaddr2))
                            ? _customValidationRules[ObservableObject.GetPropertyName(() => CoyInvaddr2)]()
                            : string.Empty;

                    return customValidationError;
                }
            );

            AddPropertyValidation(() => CoyDateDeactivated,
                () =>
                {
                    string customValidationError = null;

                    if (string.IsNullOrWhiteSpace(customValidationError))
                    {
                        // Checked only when vessel management rows exist and the status is
                        // AgreementEnded.
                        if (VesselManagements != null && IsAgreementEnd)
                        {
                            if (CoyCoyType != AccountingCompanyType.OwnerCompany)
                            {
                                // Dates come from the last vessel management row. The deactivation
                                // date must be strictly later than its management end, but may
                                // equal its running cost end.
                                var agreementEndDate = VesselManagements.LastOrDefault()?.WelnerenManageEnd;
                                var rCEndDate = VesselManagements.LastOrDefault()?.RCEndDate;

                                // check if agreemnet date is not null 

                                if (agreementEndDate != null && CoyDateDeactivated != null && DateTime.Compare((DateTime)CoyDateDeactivated, (DateTime)agreementEndDate) <= 0)
                                {
                                    return "Deactivation date should be greater than agreement / management end date.";
                                }
                                // check running cost date
                                else if (rCEndDate != null && CoyDateDeactivated != null && DateTime.Compare((DateTime)CoyDateDeactivated, (DateTime)rCEndDate) < 0)
                                {
                                    return "Deactivation date cannot be before running cost end date.";
                                }
                            }
                            else if (CoyCoyType == AccountingCompanyType.OwnerCompany && CoyDateDeactivated == null)
                            {
                                return "Deactivation date is mandatory.";
                            }
                        }
                    }
                    else
                    {
                        return customValidationError;
                    }

                    return null;
                }
            );

            AddPropertyValidation(() => CoyReportingOrAlternativeCode,
                () =>
                {
                    var customValidationError =
                        _customValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CoyReportingOrAlternativeCode))
                            ? _customValidationRules[ObservableObject.GetPropertyName(() => CoyReportingOrAlternativeCode)]()
                            : string.Empty;
                    return customValidationError;
                }
            );
        }

        /// <summary>
        /// After clearing, the delegating validators report no error; CoyId can still report the
        /// duplicate flag.
        /// </summary>
        public void RemoveCustomValidation()
        {
            if (_customValidationRules != null && _customValidationRules.Any())
            {
                _customValidationRules.Clear();
            }
        }
        #endregion

        /// <summary>
        /// Cleans and nulls each collection only when its View is set; otherwise the existing
        /// reference is left in place.
        /// </summary>
        private void CleanupLocal()
        {
            if (VesselCompanies != null && VesselCompanies.View != null)
            {
                VesselCompanies.Cleanup();
                VesselCompanies = null;
            }

            if (VesselManagements != null && VesselManagements.View != null)
            {
                VesselManagements.Cleanup();
                VesselManagements = null;
            }
        }

        /// <summary>
        /// Child view models are released first, then the local collections and custom rules, and
        /// the base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (CompanyViewModel != null)
            {
                CompanyViewModel.Cleanup();
                CompanyViewModel = null;
            }

            if (ChartHeaderViewModel != null)
            {
                ChartHeaderViewModel.Cleanup();
                ChartHeaderViewModel = null;
            }

            if (ClientChartHeaderViewModel != null)
            {
                ClientChartHeaderViewModel.Cleanup();
                ClientChartHeaderViewModel = null;
            }

            CleanupLocal();
            RemoveCustomValidation();
            base.Cleanup();
        }
    }
}
