/*
 * Loads and holds the vessel details for a budget being renewed, cloned or newly created, and
 * writes values derived from them back onto the shared request parameter. Refresh is the entry
 * point: it records the starting chart of accounts, loads trading areas, builds a fresh details
 * object, and then either loads the vessel directly (renew) or sets up a vessel lookup whose
 * selection callback loads it (clone, new). SetVesselDetailsAsync fills BudgetVesselDetails from
 * the service and then sets the parameter's chart of accounts, management type, clone year, start
 * and end dates and wage group. Changes on the child re-run tab validation once the child has been
 * validated, and Cleanup unhooks handlers and releases the children.
 */
using GalaSoft.MvvmLight;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Budget.ViewModel.Start.Lookups;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;

namespace EvraTo.Framework.Budget.ViewModel.Start.ExistingBudgets.CloneRenewBudget
{
    /// <summary>
    /// Clone Budget Vessel Details ViewModel
    /// </summary>
    public class NewCloneRenewBudgetVesselDetailsViewModel : TabItemViewModel<CreateBudgetOptionRequestViewModel>
    {
        #region Variable

        /// <summary>
        /// _budgetChartOfAccountId
        /// </summary>
        private string _budgetChartOfAccountId;

        /// <summary>
        /// Variable for BudgetVesselDetails
        /// </summary>
        private CreateBudgetVesselDetailsViewModel _budgetVesselDetails;

        /// <summary>
        /// Variable for VesselIdChangedEventHandler
        /// </summary>
        public event System.Action VesselIdChanged;

        /// <summary>
        /// Variable for Vessel Detail Lookup
        /// </summary>
        private BudgetManagementVesselLookupControlViewModel _vesselDetailLookup;

        /// <summary>
        /// Variable for _tradingAreaList
        /// </summary>
        private List<Lookup> _tradingAreaList;

        #endregion

        #region Public Properties

        /// <summary>
        /// BudgetVesselDetails
        /// </summary>
        public CreateBudgetVesselDetailsViewModel BudgetVesselDetails
        {
            get { return _budgetVesselDetails; }
            set
            {
                // Replacing this object does not move the OnPropertyChanged subscription; Refresh,
                // SetVesselDetailsAsync, SelectedVesselChanged and Cleanup attach and detach it
                // themselves around each assignment.
                Set(() => BudgetVesselDetails, ref _budgetVesselDetails, value);
            }
        }

        /// <summary>
        /// VesselDetailLookup
        /// </summary>
        public BudgetManagementVesselLookupControlViewModel VesselDetailLookup
        {
            get { return _vesselDetailLookup; }
            set { Set(() => VesselDetailLookup, ref _vesselDetailLookup, value); }
        }

        /// <summary>
        /// TradingAreaList
        /// </summary>
        public List<Lookup> TradingAreaList
        {
            get { return _tradingAreaList; }
            // SetTradingAreaAsync replaces this only with a non-empty result, so an earlier list
            // survives an empty or cancelled fetch.
            set
            {
                Set(() => TradingAreaList, ref _tradingAreaList, value);
            }
        }

        #endregion

        #region ConstructorS

        public NewCloneRenewBudgetVesselDetailsViewModel() { }

        /// <summary>
        /// parametarised constructor
        /// </summary>
        /// <param name="context"></param>
        public NewCloneRenewBudgetVesselDetailsViewModel(INavigationContext context)
            : base(context, "VESSEL DETAILS", true, true) { }

        #endregion

        #region Private Method

        /// <summary>
        /// Set Vessel
        /// </summary>
        private async Task SetVesselDetailsAsync(string vesselId, string coyId)
        {
            // Both ids are required; if either is blank nothing is fetched and neither
            // BudgetVesselDetails nor Parameter changes.
            if (!string.IsNullOrWhiteSpace(vesselId) && !string.IsNullOrWhiteSpace(coyId))
            {
                VesselSearchItem helpDeskSearchItem = new VesselSearchItem()
                {
                    VesId = vesselId,
                    CoyId = coyId,
                };

                // The busy marker is released in finally, so it is cleared on success, on
                // cancellation and on any other exception, which still propagates to the caller.
                AddIsBusy();
                BudgetVesselDetail vesselDetail = null;
                try
                {

                    // A cancelled request is swallowed and leaves vesselDetail null, so the whole
                    // update block below is skipped.
                    vesselDetail = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetVesselDetails(helpDeskSearchItem,
                        CreateCurrentCancelationToken());

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (vesselDetail != null && Parameter != null)
                {
                    // The requested ids are written onto the returned detail, so the VesselId and
                    // CoyId copied to BudgetVesselDetails further down are the ones that were
                    // asked for.
                    vesselDetail.VesselId = vesselId;
                    vesselDetail.CoyId = coyId;

                    // After Refresh the details object already exists; it is rebuilt here only
                    // after SelectedVesselChanged cleared it, and it gets the same default trading
                    // area, handler and dirty marking that Refresh gives it.
                    if (BudgetVesselDetails == null)
                    {
                        BudgetVesselDetails = new CreateBudgetVesselDetailsViewModel(NavigationContext);
                        BudgetVesselDetails.SelectedTradingArea = GetDefaultTradeArea();
                        BudgetVesselDetails.PropertyChanged += OnPropertyChanged;
                        // Mark IsDirty to true to allow save when directly get this tab when selected existing budget after save
                        BudgetVesselDetails.SetStartMarkDirty();
                    }

                    BudgetVesselDetails.VesselName = vesselDetail.VesselName;

                    // The group id and description become VesselType, while the service's vessel
                    // type becomes VesselSubType.
                    BudgetVesselDetails.VesselTypeId = vesselDetail.VesTypeGroupId;
                    BudgetVesselDetails.VesselType = vesselDetail.VesTypeGroupDesc;

                    BudgetVesselDetails.VesselSubTypeId = vesselDetail.VesselTypeId;
                    BudgetVesselDetails.VesselSubType = vesselDetail.VesselTypeDesc;

                    BudgetVesselDetails.ClientId = vesselDetail.ClientId;
                    BudgetVesselDetails.Client = vesselDetail.ClientName;

                    // The management office id is turned into a ManagementType by parsing the name
                    // the enum helper returns; when the helper finds no match the property is set
                    // to null instead of parsing.
                    BudgetVesselDetails.ManagementType = EnumsHelper.GetEnumItemFromKeyValue(typeof(ManagementType), vesselDetail.VesManagementOfficeId) != null ?
                        (ManagementType?)Enum.Parse(typeof(ManagementType), EnumsHelper.GetEnumItemFromKeyValue(typeof(ManagementType), vesselDetail.VesManagementOfficeId))
                        : null;

                    BudgetVesselDetails.VesselFlagId = vesselDetail.VesselFlagId;
                    BudgetVesselDetails.VesselFlagName = vesselDetail.VesselFlagCountry;

                    // A missing deadweight is stored as 0 rather than left as it was.
                    BudgetVesselDetails.DeadWeight = vesselDetail.VesSumDwt.HasValue ? Convert.ToDouble(vesselDetail.VesSumDwt.Value) : 0;
                    BudgetVesselDetails.StartDate = vesselDetail.ManagementStartDate;
                    BudgetVesselDetails.EndDate = vesselDetail.ManagementEndDate;

                    BudgetVesselDetails.Currency = vesselDetail.Currency;

                    BudgetVesselDetails.COAId = vesselDetail.ChartOfAccountId;
                    BudgetVesselDetails.ChartOfAccount = vesselDetail.ChartOfAccountDesc;

                    BudgetVesselDetails.IMONumber = vesselDetail.VesImonumber;
                    BudgetVesselDetails.BuiltYear = vesselDetail.VesDateBuilt;
                    BudgetVesselDetails.LastBudgetYear = vesselDetail.LastBudgetYear;

                    BudgetVesselDetails.VesselId = vesselDetail.VesselId;
                    BudgetVesselDetails.CoyId = vesselDetail.CoyId;

                    BudgetVesselDetails.FinancialYearStartDate = vesselDetail.FinancialYearStartDate;
                    BudgetVesselDetails.FinancialYearEndDate = vesselDetail.FinancialYearEndDate;

                    BudgetVesselDetails.WageGroupId = vesselDetail.WageGroupId;
                    BudgetVesselDetails.WageGroupDescription = vesselDetail.WageGroupDescription;

                    // A blank maker description leaves MainEngineMaker unchanged, so when the
                    // details object is reused the previous vessel's maker stays.
                    if (!string.IsNullOrWhiteSpace(vesselDetail.MEMakerDescription))
                    {
                        // The trimmed text is capped at 60 characters; a 75-character description
                        // keeps its first 60, while a 40-character one is stored whole.
                        if (vesselDetail.MEMakerDescription.Trim().Length > 60)
                        {
                            BudgetVesselDetails.MainEngineMaker = vesselDetail.MEMakerDescription.Trim().Substring(0, 60);
                        }
                        else
                        {
                            BudgetVesselDetails.MainEngineMaker = vesselDetail.MEMakerDescription.Trim();
                        }                        
                    }
                    if (!string.IsNullOrWhiteSpace(vesselDetail.MEModelDescription))
                    {
                        BudgetVesselDetails.MainEngineModel = vesselDetail.MEModelDescription;
                    }
                    // The MCR value is turned into text and parsed back as a double; only a value
                    // above zero is stored, so zero, a negative or an unparsed value keeps the
                    // previous MainEngineMCR.
                    if (vesselDetail.MEMCR != null)
                    {
                        double mcr = 0;
                        bool isValid = double.TryParse(vesselDetail.MEMCR.Value.ToString(), out mcr);
                        if (mcr > 0)
                        {
                            BudgetVesselDetails.MainEngineMCR = mcr;
                        }
                        
                    }


                    // From here the loaded vessel is written back to the shared request, so the
                    // other tabs that read Parameter see this vessel's chart of accounts,
                    // management type and dates.
                    Parameter.ChartOfAccountId = vesselDetail.ChartOfAccountId;
                    Parameter.BudgetVesselDetails = BudgetVesselDetails.Entity;
                    Parameter.BudgetManagementTypeId = vesselDetail.VesManagementOfficeId;
                    // Only a clone recomputes the year: with no last budget year (0) it uses the
                    // current moment, otherwise January 1 of the year after the last budget year,
                    // so last year Y gives Y+1; renew and new keep the existing CloneBudgetYear.
                    Parameter.CloneBudgetYear = Parameter.ActionType == BudgetActionType.CreateBudgetClone ?
                        BudgetVesselDetails.LastBudgetYear == 0 ? DateTime.Now : new DateTime(BudgetVesselDetails.LastBudgetYear + 1, 1, 1) :
                        Parameter.CloneBudgetYear;

                    // Both financial-year bounds are needed to place the budget period; if either
                    // is missing StartDate and EndDate on Parameter stay as they were.
                    if (vesselDetail.FinancialYearStartDate.HasValue && vesselDetail.FinancialYearEndDate.HasValue)
                    {
                        int cloneYear = Parameter.CloneBudgetYear.GetValueOrDefault().Year;
                        Parameter.StartDate = new DateTime(cloneYear, vesselDetail.FinancialYearStartDate.Value.Month, vesselDetail.FinancialYearStartDate.Value.Day);

                        // Year 1 is used only so the two month/day pairs can be compared
                        // regardless of their real years.
                        DateTime startMonthDay = new DateTime(1, vesselDetail.FinancialYearStartDate.Value.Month, vesselDetail.FinancialYearStartDate.Value.Day);
                        DateTime endMonthDay = new DateTime(1, vesselDetail.FinancialYearEndDate.Value.Month, vesselDetail.FinancialYearEndDate.Value.Day);
                        int endYear = cloneYear;
                        // When the end month/day falls before the start month/day the period
                        // crosses a year boundary: start month 4 day 1 with end month 3 day 31 in
                        // clone year Y gives an end in Y+1, while start month 1 and end month 12
                        // both stay in Y.
                        if (endMonthDay < startMonthDay)
                        {
                            endYear += 1;
                        }
                        Parameter.EndDate = new DateTime(endYear, vesselDetail.FinancialYearEndDate.Value.Month, vesselDetail.FinancialYearEndDate.Value.Day);
                    }

                    // A null wage group from the service keeps whatever wage group Parameter
                    // already had.
                    Parameter.WageGroupId = vesselDetail.WageGroupId != null ? vesselDetail.WageGroupId : Parameter.WageGroupId;
                }
            }
        }

        /// <summary>
        /// On Property Changed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Revalidation starts only after the child has been validated once; Validate also sets
            // IsTabValid, and the result is combined with the child's IsValid.
            if (BudgetVesselDetails != null && BudgetVesselDetails.IsValidated)
            {
                IsTabValid = Validate() && BudgetVesselDetails.IsValid;
            }

        }

        /// <summary>
        /// Selected Vessel changed event
        /// </summary>
        /// <param name="vesselDetails">vesselDetails</param>
        private async void SelectedVesselChanged(BaseScrollItem<BudgetManagementVesselLookupDetailViewModel> vesselDetails)
        {
            // Only a selection carrying a non-blank VesselId loads details; a null item, null
            // entity or blank id is treated as a cleared selection.
            if (vesselDetails != null && vesselDetails.Entity != null && !string.IsNullOrWhiteSpace(vesselDetails.Entity.VesselId))
            {
                if (vesselDetails != null)
                {
                    BudgetManagementVesselLookupDetailViewModel vesselData = vesselDetails.Entity;
                    {
                        if (vesselData != null && Parameter != null)
                        {
                            await SetVesselDetailsAsync(vesselData.VesselId, vesselData.AccountingCompanyId);
                        }

                        // Listeners are notified after the load finishes, including when Parameter
                        // is null and nothing was loaded.
                        VesselIdChanged?.Invoke();
                    }
                }
            }
            else
            {
                //If Vesel selection cleared remove vesel details
                if (BudgetVesselDetails != null)
                {
                    // The handler is detached before cleanup and the object is dropped, so the
                    // next selection rebuilds it inside SetVesselDetailsAsync.
                    BudgetVesselDetails.PropertyChanged -= OnPropertyChanged;
                    BudgetVesselDetails.Cleanup();
                    BudgetVesselDetails = null;
                }
            }
        }

        /// <summary>
        /// Set Trading Area
        /// </summary>
        public async Task SetTradingAreaAsync()
        {
            // Starting from an empty list means a cancelled call reaches the check below with an
            // empty list instead of null.
            List<Lookup> tradingAreaList = new List<Lookup>();

            AddIsBusy();

            try
            {

                tradingAreaList = await VMService.DataService.AccountsServiceCoreAPI.GetTradingArea(true, null, GetCurrentCancellationToken());

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (tradingAreaList != null && tradingAreaList.Any())
            {
                TradingAreaList = tradingAreaList;
            }
        }

        /// <summary>
        /// OnChart Of Accounts Changed
        /// </summary>
        private void OnChartOfAccountsChanged()
        {
            if (Parameter != null)
            {
                // Copying from the technical budget is enabled only while the current chart of
                // accounts equals the one recorded in Refresh, and the copy flag is forced to
                // match, so moving to another chart also switches the copy off; two null ids count
                // as equal.
                Parameter.IsCopyFromTechnicalEnable = string.Equals(_budgetChartOfAccountId, Parameter.ChartOfAccountId);
                Parameter.IsCopyTechnicalBudget = Parameter.IsCopyFromTechnicalEnable;
            }
        }

        /// <summary>
        /// set default trade area
        /// </summary>
        private Lookup GetDefaultTradeArea()
        {
            // The first loaded trading area is the default, or null when none were loaded.
            return TradingAreaList != null && TradingAreaList.Any() ? TradingAreaList.First() : null;
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Refresh
        /// </summary>
        /// <param name="parameter"></param>
        public override async void Refresh(CreateBudgetOptionRequestViewModel parameter)
        {
            if (parameter != null)
            {
                // The chart of accounts present at refresh becomes the baseline that
                // OnChartOfAccountsChanged compares against.
                _budgetChartOfAccountId = Parameter.BudgetChartOfAccountId = Parameter.ChartOfAccountId;
                // Trading areas are loaded before the details object is created so
                // GetDefaultTradeArea has a list to pick from.
                await SetTradingAreaAsync();
                BudgetVesselDetails = new CreateBudgetVesselDetailsViewModel(NavigationContext);
                BudgetVesselDetails.SelectedTradingArea = GetDefaultTradeArea();
                BudgetVesselDetails.SetStartMarkDirty();

                BudgetVesselDetails.PropertyChanged += OnPropertyChanged;

                // Lets later chart-of-accounts changes on the request recompute the
                // copy-from-technical flags.
                Parameter.OnChartOfAccountsChanged += OnChartOfAccountsChanged;
                // A renewal gets no vessel lookup: the vessel is fixed and is loaded straight from
                // the request.
                if (parameter.ActionType.Equals(BudgetActionType.RenewBudget))
                {
                    if (parameter.BudgetVesselDetails != null)
                    {
                        await SetVesselDetailsAsync(parameter.BudgetVesselDetails.VesselId, parameter.BudgetVesselDetails.CoyId);
                    }
                }

                else if (parameter.ActionType.Equals(BudgetActionType.CreateBudgetClone))
                {

                    // A clone offers a lookup whose selection goes to SelectedVesselChanged,
                    // filtered to the three listed fleet types and to vessels currently in
                    // management.
                    VesselDetailLookup = new BudgetManagementVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged);
                    VesselDetailLookup.SearchFilter = new BudgetManagementVesselLookupFilterViewModel(NavigationContext);

                    VesselDetailLookup.SearchFilter.Entity.FleetTypeList = new List<FleetType>() { FleetType.InMode, FleetType.Interimmode, FleetType.Reserved };
                    VesselDetailLookup.SearchFilter.IsVesselsCurrentlyInManagement = true;

                    if (parameter.BudgetVesselDetails != null)
                    {
                        await SetVesselDetailsAsync(parameter.BudgetVesselDetails.VesselId, parameter.BudgetVesselDetails.CoyId);
                    }
                    // After any preloaded vessel is fetched, the lookup's selection is seeded with
                    // its id, company and name so the lookup shows the current vessel.
                    if (BudgetVesselDetails != null)
                    {
                        VesselDetailLookup.SelectedItem = new BaseScrollItem<BudgetManagementVesselLookupDetailViewModel>()
                        {
                            Entity = new BudgetManagementVesselLookupDetailViewModel(new BudgetManagementVesselLookupDetail()
                            {
                                VesselId = BudgetVesselDetails.VesselId,
                                AccountingCompanyId = BudgetVesselDetails.CoyId,
                                VesselName = BudgetVesselDetails.VesselName,
                            }, NavigationContext)
                        };
                    }
                }

                else if (parameter.ActionType.Equals(BudgetActionType.CreateBudgetNew))
                {

                    // A new budget gets the same filtered lookup but no preloaded vessel; details
                    // load only once the user picks one.
                    VesselDetailLookup = new BudgetManagementVesselLookupControlViewModel(NavigationContext, SelectedVesselChanged);
                    VesselDetailLookup.SearchFilter = new BudgetManagementVesselLookupFilterViewModel(NavigationContext);

                    VesselDetailLookup.SearchFilter.Entity.FleetTypeList = new List<FleetType>() { FleetType.InMode, FleetType.Interimmode, FleetType.Reserved };
                    VesselDetailLookup.SearchFilter.IsVesselsCurrentlyInManagement = true;
                }
            }
        }

        /// <inheritdoc>
        ///     <cref></cref>
        /// </inheritdoc>
        public override bool Validate()
        {
            bool hasNoError = true;
            if (BudgetVesselDetails != null)
            {
                // The child's Validate is called before the && so it always runs and can mark its
                // own errors; a missing child counts as no error.
                hasNoError = BudgetVesselDetails.Validate() && hasNoError;
            }

            // base.Validate always runs, and the combined result is both stored in IsTabValid and
            // returned.
            return (IsTabValid = (base.Validate() && hasNoError));
        }

        /// <inheritdoc>
        ///     <cref></cref>
        /// </inheritdoc>
        public override void Cleanup()
        {
            if (BudgetVesselDetails != null)
            {
                // The handler is detached before the child is cleaned up, so changes raised during
                // its cleanup do not re-run validation on this tab.
                BudgetVesselDetails.PropertyChanged -= OnPropertyChanged;
                BudgetVesselDetails.Cleanup();
                BudgetVesselDetails = null;
            }

            if (VesselDetailLookup != null)
            {
                VesselDetailLookup.Cleanup();
                VesselDetailLookup = null;
            }

            if (TradingAreaList != null)
            {
                // The list is emptied before the reference is dropped.
                TradingAreaList.Clear();
                TradingAreaList = null;
            }

            if (VesselIdChanged != null)
            {
                // Each subscriber is removed one by one before the event is set to null, so no
                // listener remains attached after cleanup.
                foreach (System.Action a in VesselIdChanged.GetInvocationList())
                {
                    VesselIdChanged -= a;
                }
                VesselIdChanged = null;
            }

            base.Cleanup();
        }

        #endregion

    }
}
