/*
 * Backs the budget details tab of a bid request editor: it loads lookup lists from the data
 * services, shows the saved choices as selections, and writes changed selections back to the
 * shared BidRequestMainViewModel parameter. Refresh first awaits the management types and builds
 * the fixed yes/no options. It then runs the office, request type and currency loaders
 * concurrently, and only once all lists are in place matches each one against the parameter's
 * stored identifiers. Validate combines the registered property rules with explicit checks on the
 * parameter, and Cleanup empties the lists and resets selections without writing to the parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Budget.ViewModel.Start.AddEditBidRequest
{
    /// <summary>
    /// Tab view model whose Parameter is the main bid request view model; each selection here
    /// mirrors an identifier held on that parameter.
    /// </summary>
    public class AddEditBidRequestBudgetDetailViewModel : TabItemViewModel<BidRequestMainViewModel>
    {
        #region MEMBERS
        /// <summary>
        /// Lists are replaced on each refresh and bound through their properties; a null list means
        /// it has not been loaded, its load was cancelled, or Cleanup has run.
        /// </summary>
        private List<Lookup> _managementTypeList;
        private Lookup _selectedManagementType;

        private List<Lookup> _marineOperationTechnicalOfficeList;
        private Lookup _selectedMarineOperationTechnicalOffice;

        /// <summary>
        /// Fixed two-entry option list; the bool Value is what reaches the parameter, and the
        /// string Key is the display text.
        /// </summary>
        private List<KeyValuePair<string, bool>> _yesNoOptions;
        /// <summary>
        /// A struct, so "no selection" is the default pair with a null Key rather than null.
        /// </summary>
        private KeyValuePair<string, bool> _selectedIsDircetEmployment;

        private List<Lookup> _sfRequestTypesList;
        private Lookup _sfRequestType;

        private List<Lookup> _currencyList;
        private Lookup _selectedCurency;
        #endregion

        #region PROPERTIES
        /// <summary>
        /// Determines if this view model is initialised or not.
        /// </summary>
        public bool IsInitialised { get; private set; }

        public List<Lookup> ManagementTypeList
        {
            get
            {
                return this._managementTypeList;
            }
            set
            {
                this.Set(() => this.ManagementTypeList, ref this._managementTypeList, value);
            }
        }
        public Lookup SelectedManagementType
        {
            get
            {
                return this._selectedManagementType;
            }
            set
            {
                // The parameter is updated only when Set reports a real change, so assigning the
                // current value again writes nothing; a null selection stores a null identifier.
                if (this.Set(() => this.SelectedManagementType, ref this._selectedManagementType, value))
                {
                    if (this.Parameter != null)
                    {
                        this.Parameter.ManagementTypeId = value?.Identifier;
                    }
                }
            }
        }

        public List<Lookup> MarineOperationTechnicalOfficeList
        {
            get
            {
                return this._marineOperationTechnicalOfficeList;
            }
            set
            {
                this.Set(() => this.MarineOperationTechnicalOfficeList, ref this._marineOperationTechnicalOfficeList, value);
            }
        }
        public Lookup SelectedMarineOperationTechnicalOffice
        {
            get
            {
                return this._selectedMarineOperationTechnicalOffice;
            }
            set
            {
                if (this.Set(() => this.SelectedMarineOperationTechnicalOffice, ref this._selectedMarineOperationTechnicalOffice, value))
                {
                    if (this.Parameter != null)
                    {
                        this.Parameter.MarineOperationsTechnicalOffice = value?.Identifier;
                    }
                }
            }
        }

        public List<KeyValuePair<string, bool>> YesNoOptions
        {
            get
            {
                return this._yesNoOptions;
            }
            set
            {
                this.Set(() => this.YesNoOptions, ref this._yesNoOptions, value);
            }
        }
        public KeyValuePair<string, bool> SelectedIsDircetEmployment
        {
            get
            {
                return this._selectedIsDircetEmployment;
            }
            set
            {
                if (this.Set(() => this.SelectedIsDircetEmployment, ref this._selectedIsDircetEmployment, value))
                {
                    if (this.Parameter != null)
                    {
                        // Value on a default pair is false, so clearing this selection records
                        // false on the parameter rather than no value.
                        this.Parameter.IsDirectEmployment = value.Value;
                    }
                }
            }
        }

        public List<Lookup> SfRequestTypesList
        {
            get
            {
                return this._sfRequestTypesList;
            }
            set
            {
                this.Set(() => this.SfRequestTypesList, ref this._sfRequestTypesList, value);
            }
        }

        public Lookup SfRequestType
        {
            get
            {
                return this._sfRequestType;
            }
            set
            {
                if (this.Set(() => this.SfRequestType, ref this._sfRequestType, value))
                {
                    // Unlike the other selections, this one also requires the parameter's Entity;
                    // with no Entity the choice stays local and the parameter's BrtId is left as
                    // it was.
                    if (this.Parameter != null && this.Parameter.Entity != null)
                    {
                        this.Parameter.BrtId = value?.Identifier;
                    }
                }
            }
        }

        public List<Lookup> CurrencyList
        {
            get
            {
                return this._currencyList;
            }
            set
            {
                this.Set(() => this.CurrencyList, ref this._currencyList, value);
            }
        }

        public Lookup SelectedCurency
        {
            get
            {
                return this._selectedCurency;
            }
            set
            {
                if (this.Set(() => this.SelectedCurency, ref this._selectedCurency, value))
                {
                    if (this.Parameter != null)
                    {
                        this.Parameter.CurId = value?.Identifier;
                    }
                }
            }
        }

        #endregion

        ///Constructor
        public AddEditBidRequestBudgetDetailViewModel() : base(NavigationContext.DesignContext(), "BUDGET DETAILS", false)
        {
        }

        /// <summary>
        /// Runtime constructor: it uses the same header text as the design constructor, but hands
        /// the supplied navigation context and a different set of flags to the base.
        /// </summary>
        public AddEditBidRequestBudgetDetailViewModel(INavigationContext context) : base(context, "BUDGET DETAILS", true, false)
        {
        }

        /// <summary>
        ///  GetMarineOpertaionTechnicalOperation
        /// </summary>
        /// <param name="token">cancellation token</param>
        private async Task GetMarineOpertaionTechnicalOperation(CancellationToken token)
        {
            // The existing list is emptied before being dropped, so anything still holding that
            // instance sees it empty. Setting the property to null means a cancelled load leaves
            // no stale entries.
            if (this.MarineOperationTechnicalOfficeList != null)
            {
                this.MarineOperationTechnicalOfficeList.Clear();
                this.MarineOperationTechnicalOfficeList = null;
            }

            // Each loader adds and removes its own busy entry, with the removal in finally so the
            // pair stays balanced whether the call completes, is cancelled or throws.
            this.AddIsBusy();
            try
            {
                // The enum members are sent by name, so the service receives the strings "Office"
                // and "Site".
                var globalSiteTypes = new List<GlobalSiteType>
                {
                   GlobalSiteType.Office,
                   GlobalSiteType.Site
                };

                // Cancellation is swallowed, leaving the list null, which makes Refresh skip
                // restoring this selection.
                this.MarineOperationTechnicalOfficeList = await this.VMService.DataService.SSSharedAPI.GetGlobalSite(globalSiteTypes.Select(x => x.ToString()).ToList(), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        ///GetSfRequestType
        private async Task GetSfRequestType(CancellationToken token)
        {
            if (this.SfRequestTypesList != null)
            {
                this.SfRequestTypesList.Clear();
                this.SfRequestTypesList = null;
            }

            this.AddIsBusy();
            try
            {
                // Same clear, load and swallow-cancellation pattern as the office loader; a
                // cancelled call leaves the list null.
                this.SfRequestTypesList = await this.VMService.DataService.AccountsServiceCoreAPI.GetSFRequestType(false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// GetCurrencyList
        /// </summary>
        /// <param name="token">cancellation token</param>
        private async Task GetCurrencyList(CancellationToken token)
        {
            if (this.CurrencyList != null)
            {
                this.CurrencyList.Clear();
                this.CurrencyList = null;
            }

            this.AddIsBusy();

            try
            {
                // A cancelled currency load leaves CurrencyList null, so Refresh leaves
                // SelectedCurency untouched.
                this.CurrencyList = await this.VMService.DataService.AccountsServiceCoreAPI.GetCurrenciesForLookup(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }
        #region Validation

        /// <summary>
        /// AddPropertyValidation
        /// </summary>
        private void AddPropertyValidation()
        {
            // Each rule returns an empty string when valid and a message when invalid; every
            // message here depends only on whether the selection is null.
            this.AddPropertyValidation(() => this.SelectedManagementType, () =>
            {
                if (this.SelectedManagementType == null)
                {
                    return "Management Type cannot be blank.";
                }

                return string.Empty;
            });

            this.AddPropertyValidation(() => this.SelectedMarineOperationTechnicalOffice, () =>
            {
                if (this.SelectedMarineOperationTechnicalOffice == null)
                {
                    return "Marine Operation Technical Office cannot be blank.";
                }

                return string.Empty;
            });

            this.AddPropertyValidation(() => this.SelectedCurency, () =>
            {
                if (this.SelectedCurency == null)
                {
                    return "Currency cannot be blank.";
                }

                return string.Empty;
            });

            this.AddPropertyValidation(() => this.SelectedIsDircetEmployment, () =>
            {
                // Checks Key because the pair is a struct and cannot be null; the default pair's
                // Key is null.
                if (this.SelectedIsDircetEmployment.Key == null)
                {
                    return "Direct employment cannot be blank.";
                }

                return string.Empty;
            });

            // The rule always returns an empty string, so the request type never fails property
            // validation.
            this.AddPropertyValidation(() => this.SfRequestType, () => string.Empty);
        }
        #endregion

        /// <summary>
        /// Initialise the view model.
        /// </summary>
        public override void Initialise()
        {
            this.AddPropertyValidation();
            base.Initialise();
        }

        /// <summary>
        /// Refresh the view model.
        /// </summary>
        /// <param name="parameter">View model parameter.</param>
        public async override void Refresh(BidRequestMainViewModel parameter)
        {
            // The outer busy entry spans the whole refresh, including the concurrent loaders,
            // which add their own entries inside it.
            this.AddIsBusy();
            if (this.ManagementTypeList != null)
            {
                this.ManagementTypeList.Clear();
                this.ManagementTypeList = null;
            }

            try
            {
                // Management types load on their own and are awaited before the other lists start;
                // a cancelled load leaves the list null.
                this.ManagementTypeList = await this.VMService.DataService.AccountsServiceCoreAPI.GetBudgetManagementType(this.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }

            if (this.YesNoOptions != null)
            {
                this.YesNoOptions.Clear();
                this.YesNoOptions = null;
            }

            // Rebuilt as a new list on every refresh, so it is never null after this point.
            this.YesNoOptions = new List<KeyValuePair<string, bool>> { new KeyValuePair<string, bool>("YES", true), new KeyValuePair<string, bool>("NO", false) };

            // Each loader receives the current cancellation token, and they run concurrently. All
            // of them must finish before selections are restored, because the matching below reads
            // their lists.
            await Task.WhenAll
            (
                   this.GetMarineOpertaionTechnicalOperation(this.GetCurrentCancellationToken()),
                   this.GetSfRequestType(this.GetCurrentCancellationToken()),
                   this.GetCurrencyList(this.GetCurrentCancellationToken())
             );

            // Selections are assigned through their setters, so each match also writes its
            // identifier back. When nothing matches, FirstOrDefault gives null, and that null is
            // written back if it differs from the current selection. For example, a
            // ManagementTypeId absent from the list leaves SelectedManagementType null and then
            // clears the parameter's ManagementTypeId.
            if (this.Parameter != null)
            {
                if (this.ManagementTypeList != null)
                {
                    this.SelectedManagementType = this.ManagementTypeList.FirstOrDefault(x => x.Identifier == this.Parameter.ManagementTypeId);
                }

                if (this.YesNoOptions != null)
                {
                    // If no option's Value matches, the default pair with a null Key is selected,
                    // and validation then reports it as blank.
                    this.SelectedIsDircetEmployment = this.YesNoOptions.FirstOrDefault(x => x.Value == this.Parameter.IsDirectEmployment);
                }

                if (this.MarineOperationTechnicalOfficeList != null)
                {
                    this.SelectedMarineOperationTechnicalOffice = this.MarineOperationTechnicalOfficeList.FirstOrDefault(x => x.Identifier == this.Parameter.MarineOperationsTechnicalOffice);
                }

                // Reads BrtId from the parameter's Entity, and only when an Entity exists.
                if (this.SfRequestTypesList != null && this.Parameter.Entity != null)
                {
                    this.SfRequestType = this.SfRequestTypesList.FirstOrDefault(x => x.Identifier == this.Parameter.Entity.BrtId);
                }

                if (this.CurrencyList != null)
                {
                    // Compared with string.Equals, so two null identifiers count as a match.
                    this.SelectedCurency = this.CurrencyList.FirstOrDefault(x => string.Equals(x.Identifier, this.Parameter.CurId));
                }
            }

            // Marked initialised only after the lists are loaded and the selections restored.
            this.IsInitialised = true;
            this.RemoveIsBusy();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Validate the view model.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Starts as invalid so that a missing Parameter returns false.
            this.IsTabValid = false;

            if (this.Parameter != null)
            {
                // BudgetYear is recomputed from the year part of SelectedYear each time Validate
                // runs. It becomes null when no year is selected, which then fails the check
                // below.
                this.Parameter.BudgetYear = this.Parameter.SelectedYear.HasValue ? this.Parameter.SelectedYear.Value.Year : (int?)null;

                // Besides the base and property rules, it requires a budget year and month on the
                // parameter and the management type, office and direct employment selections.
                // Currency and request type are not checked explicitly here.
                this.IsTabValid = base.Validate() && this.IsValid
                    && this.Parameter.BudgetYear != null && this.Parameter.BudgetMonth != null
                    && this.SelectedManagementType != null && this.SelectedMarineOperationTechnicalOffice != null && this.SelectedIsDircetEmployment.Key != null;
            }

            return this.IsTabValid;
        }

        /// <summary>
        /// Cleanup view model.
        /// </summary>
        public override void Cleanup()
        {
            // Lists go through the same clear-then-null sequence as the loaders.
            if (this.ManagementTypeList != null)
            {
                this.ManagementTypeList.Clear();
                this.ManagementTypeList = null;
            }

            // Writing the backing field skips Set, so the setter's write back to the parameter
            // does not run.
            this._selectedManagementType = null;

            if (this.MarineOperationTechnicalOfficeList != null)
            {
                this.MarineOperationTechnicalOfficeList.Clear();
                this.MarineOperationTechnicalOfficeList = null;
            }

            this._selectedMarineOperationTechnicalOffice = null;

            if (this.YesNoOptions != null)
            {
                this.YesNoOptions.Clear();
                this.YesNoOptions = null;
            }

            if (this.SfRequestTypesList != null)
            {
                this.SfRequestTypesList.Clear();
                this.SfRequestTypesList = null;
            }

            if (this.CurrencyList != null)
            {
                this.CurrencyList.Clear();
                this.CurrencyList = null;
            }

            // Like the other selections, the currency is reset through its backing field, so the
            // parameter keeps its CurId on cleanup.
            this._selectedCurency = null;
            this._sfRequestType = null;
            // Base cleanup runs last, after this class's own state is reset.
            base.Cleanup();
        }
    }
}
