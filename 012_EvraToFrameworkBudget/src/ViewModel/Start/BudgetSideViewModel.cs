/*
 * Holds the side-panel filter for budget bid requests and passes a change of the user's filter
 * selection to an owner through the ApplyFilterAction callback. At run time, Initialise creates
 * the BidRequestFilters collection once, subscribes to its ValueChanged event and reloads it on
 * every call. When a selection with an entity arrives, RaiseFilterChange invokes the callback. In
 * the designer, the parameterless constructor builds sample bid requests and turns them into a
 * nested menu: year, vessel type, vessel sub-type, bid request number, option number. Cleanup
 * drops the callback and the filter collection before the base cleanup runs.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Budget.ViewModel.Start.Filter;
using BidRequestStatus = EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BidRequestStatus;
using BudgetOptionStatus = EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations.BudgetOptionStatus;

#endregion //Using Directives

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    /// <summary>
    ///     view model for side view budget
    /// </summary>
    public class BudgetSideViewModel : BaseFilterViewModel
    {
        /// <summary>
        ///     Applying filter action for side view budget
        /// </summary>
        public Action ApplyFilterAction;

        #region Private Fields

        /// <summary>
        /// Backing field for BidRequestFilters; it stays null until Initialise or the design-time
        /// builder creates it, and Cleanup sets it back to null.
        /// </summary>
        private BidRequestFilters _bidRequestFilters;

        #endregion //Private Fields

        #region public properties

        /// <summary>
        ///     Get or set bid request filters
        /// </summary>
        public BidRequestFilters BidRequestFilters
        {
            get { return _bidRequestFilters; }
            // Set assigns the field and raises change notification for bindings; the setter itself
            // does not attach the ValueChanged handler, which only Initialise does when it creates
            // the instance.
            set { Set(() => BidRequestFilters, ref _bidRequestFilters, value); }
        }

        #endregion public properties

        #region Constructors

        /// <summary>
        ///     Constructor
        /// </summary>
        /// <param name="navigationContext">navigation context</param>
        public BudgetSideViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        ///     Constructor
        /// </summary>
        public BudgetSideViewModel()
            : base(NavigationContext.DesignContext())
        {
            // design time instance - only for designer use
            if (IsInDesignMode)
            {
                // Fills the filter tree with sample data so the designer has a menu to render; at
                // run time this branch is skipped and the collection stays null until Initialise
                // runs.
                GetDesignTimeData();
            }
        }



        #endregion Constructors

        #region Private Methods
        /// <summary>
        ///     This method is used to change event on filter value
        /// </summary>
        /// <param name="sender">control sender</param>
        /// <param name="eventArgs">event arguments</param>
        private void BidRequestFiltersOnValueChanged(object sender, EventArgs<IFilterItem> eventArgs)
        {
            // A value change with no filter collection, no selected item or a selected item
            // without an entity is ignored, so the owner's callback only runs for a concrete
            // selection.
            if (BidRequestFilters != null && BidRequestFilters.SelectedItem != null && BidRequestFilters.SelectedItem.Entity != null)
            {
                RaiseFilterChange();
            }
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        ///     Initialise to fill filters data on budget side view page
        /// </summary>
        public void Initialise()
        {
            // Marks the view model busy for the duration of the load; the matching RemoveIsBusy
            // call follows the filter initialisation.
            AddIsBusy();

            // The collection is created only on the first call, so later calls reuse it and the
            // ValueChanged handler is attached exactly once; a second subscription would make each
            // change raise the callback twice.
            if (BidRequestFilters == null)
            {
                BidRequestFilters = new BidRequestFilters(NavigationContext);
                BidRequestFilters.ValueChanged += BidRequestFiltersOnValueChanged;
            }
            // Runs on every call, including the first, so calling Initialise again reloads the
            // filter data into the existing collection.
            BidRequestFilters.Initialise();

            RemoveIsBusy();
        }

        /// <summary>
        /// Get dummy data for designer
        /// </summary>
        private void GetDesignTimeData()
        {
            // Sample requests exist only as a source for the menu tree; after this method returns,
            // only the derived BidRequestFilterItem nodes are kept.
            SpecialisedObservableCollection<DummyBidRequestViewModel> items =
                new SpecialisedObservableCollection<DummyBidRequestViewModel>();

            // First sample request, created two years before today, so it falls under the year
            // node for the current year minus two. It is the only sample with two budget options,
            // and its preferred crew list is reused by every later sample.
            DummyBidRequestViewModel bidRequest4 = new DummyBidRequestViewModel
            {
                BidRequestNumber = "BR.00005",
                BidRequestStatus = BidRequestStatus.Approved,
                StatusColor = KPI.Green,
                CreatedDate = DateTime.Now.Date.AddYears(-2),
                DueDate = DateTime.Now.Date.AddDays(15),
                BidRequestType = Data.Enumerations.BidRequestType.ClientRequest,
                Client = "Seaway Shipping Ltd",
                ManagementType = "Full Management",
                VesselType = "Tanker",
                VesselSubType = "Chemical Tanker",
                Currency = "USD",
                ManagementFees = (Decimal)100000.00,
                VesselNames = "XYZ, LMN",
                VesselBuiltYear = 2017,
                VesselBuiltLocation = "",
                EngineSpecification = "",
                ImoNumber = "904364",
                DeadWeight = (Decimal)23423.00,
                Flag = "Algeria",
                TradingArea = "World Wide",
                BudgetPeriod = "2017",
                PreferredOfficeLocation = "North Office",
                GroupServiceExcluded = "Agency Services",
                HullValue = (Decimal)20.00,
                ITF = true,
                AdditionalRemarks = "Test",
                CrewComplement = 22,
                CBA = false,
                SalesForceLink = "Seaway Shipping Ltd",
                OwnerName = "Sample Owner",

                BudgetOptions = new List<BidRequestBudgetOption>
                                {
                                    new BidRequestBudgetOption
                                    {
                                        // Budget option numbers are integers here; the tree
                                        // builder turns them into strings such as "1" and "2" for
                                        // the leaf nodes.
                                        OptionNumber = 1,
                                        OfficersNationality = "Indian",
                                        RatingsNationality = "Filipino",
                                        CrewComplement = 20,
                                        BudgetOptionStatus = BudgetOptionStatus.Approved,
                                        StatusColor = KPI.Green,
                                        BudgetOptionType = DataServices.Shared.Enumerations.Accounts.BudgetType.Client,
                                        CrewCost = (Decimal)1056965.4,
                                        TechnicalCost = (Decimal)1556500.4,
                                        IsOptionChecked = false
                                    },
                                    new BidRequestBudgetOption
                                    {
                                        OptionNumber = 2,
                                        OfficersNationality = "Indian",
                                        RatingsNationality = "Indian",
                                        CrewComplement = 22,
                                        BudgetOptionStatus = BudgetOptionStatus.Draft,
                                        StatusColor = KPI.None,
                                        BudgetOptionType = BudgetType.StandardMarket,
                                        CrewCost = (Decimal)1056965.4,
                                        TechnicalCost = (Decimal)1556500.4,
                                        IsOptionChecked = false
                                    }
                                },
                PreferredCrewNationalityOptions = new List<PreferredCrewNationality>()
                {
                    new PreferredCrewNationality
                    {
                        // Preferred crew nationality entries carry a text option label and are not
                        // read by the menu builder below.
                        OptionNumber = "Option A",
                        OfficersNationality = "Indian",
                        RatingsNationality = "Filipino"
                    },
                    new PreferredCrewNationality
                    {
                        OptionNumber = "Option B",
                        OfficersNationality = "Indian",
                        RatingsNationality = "Indian"
                    },
                    new PreferredCrewNationality
                    {
                        OptionNumber = "Option B",
                        OfficersNationality = "Filipino",
                        RatingsNationality = "Filipino"
                    }
               }
            };

            // This must be added before the later samples are built, because their
            // PreferredCrewNationalityOptions read items[0] and so share this same list instance.
            items.Add(bidRequest4);
          
            // Created one year back, this request lands under the year node for the previous year,
            // with a single budget option that yields one leaf, "1".
            DummyBidRequestViewModel bidRequest7 = new DummyBidRequestViewModel
            {
                BidRequestNumber = "BR.00006",
                BidRequestStatus = BidRequestStatus.Draft,
                StatusColor = KPI.None,
                CreatedDate = DateTime.Now.Date.AddYears(-1),
                DueDate = DateTime.Now.Date.AddDays(16),
                BidRequestType = Data.Enumerations.BidRequestType.ClientRequest,
                Client = "Seaway Shipping Ltd",
                ManagementType = "Full Management",
                VesselType = "Tanker",
                VesselSubType = "Chemical Tanker",
                Currency = "USD",
                ManagementFees = (Decimal)100000.00,
                VesselNames = "ABC, PQR",
                VesselBuiltYear = 2017,
                VesselBuiltLocation = "",
                EngineSpecification = "",
                ImoNumber = "904364",
                DeadWeight = (Decimal)21000.00,
                Flag = "Algeria",
                TradingArea = "World Wide",
                BudgetPeriod = "2016",
                PreferredOfficeLocation = "North Office",
                GroupServiceExcluded = "Agency Services",
                HullValue = (Decimal)20.00,
                ITF = true,
                AdditionalRemarks = "Test",
                CrewComplement = 20,
                CBA = false,
                SalesForceLink = "Seaway Shipping Ltd",
                OwnerName = "Sample Owner",
                BudgetOptions = new List<BidRequestBudgetOption>
                                {
                                    new BidRequestBudgetOption
                                    {
                                        OptionNumber = 1,
                                        OfficersNationality = "Indian",
                                        RatingsNationality = "Filipino",
                                        CrewComplement = 20,
                                        BudgetOptionStatus = BudgetOptionStatus.Approved,
                                        StatusColor = KPI.Green,
                                        BudgetOptionType = DataServices.Shared.Enumerations.Accounts.BudgetType.Client,
                                        CrewCost = (Decimal)1056965.4,
                                        TechnicalCost = (Decimal)1556500.4,
                                        IsOptionChecked = false
                                    }
                                },
                PreferredCrewNationalityOptions = items[0].PreferredCrewNationalityOptions
            };
            // The collection now holds two requests, one for each of the two earliest years in the
            // menu.
            items.Add(bidRequest7);

            // Created four days before today, this request usually falls under the current year;
            // during the first four days of January it falls under the previous year instead. It
            // has no budget options, so its request-number node ends up with no children.
            DummyBidRequestViewModel bidRequest8 = new DummyBidRequestViewModel
            {
                BidRequestNumber = "BR.00007",
                BidRequestStatus = BidRequestStatus.Open,
                StatusColor = KPI.Amber,
                CreatedDate = DateTime.Now.Date.AddDays(-4),
                DueDate = DateTime.Now.Date.AddDays(17),
                BidRequestType = Data.Enumerations.BidRequestType.Benchmark,
                Client = "Seaway Shipping Ltd",
                ManagementType = "Full Management",
                VesselType = "Tanker",
                VesselSubType = "Chemical Tanker",
                Currency = "USD",
                ManagementFees = (Decimal)100000.00,
                VesselNames = "XYZ, PQR",
                VesselBuiltYear = 2016,
                VesselBuiltLocation = "",
                EngineSpecification = "",
                ImoNumber = "904364",
                DeadWeight = (Decimal)23423.00,
                Flag = "Algeria",
                TradingArea = "World Wide",
                BudgetPeriod = "2015",
                PreferredOfficeLocation = "North Office",
                GroupServiceExcluded = "Agency Services",
                HullValue = (Decimal)20.00,
                ITF = true,
                AdditionalRemarks = "Test",
                CrewComplement = 17,
                SalesForceLink = "Seaway Shipping Ltd",
                OwnerName = "Sample Owner",
                PreferredCrewNationalityOptions = items[0].PreferredCrewNationalityOptions
            };
            // The Benchmark type on this request does not affect the tree, which groups only by
            // date, vessel fields, request number and options.
            items.Add(bidRequest8);

            // Created one day before today, this usually shares the current-year branch with
            // BR.00007; it also has no budget options.
            DummyBidRequestViewModel bidRequest9 = new DummyBidRequestViewModel
            {
                BidRequestNumber = "BR.00008",
                BidRequestStatus = BidRequestStatus.Rejected,
                StatusColor = KPI.Red,
                CreatedDate = DateTime.Now.Date.AddDays(-1),
                DueDate = DateTime.Now.Date.AddDays(16),
                BidRequestType = Data.Enumerations.BidRequestType.ClientRequest,
                Client = "Seaway Shipping Ltd",
                ManagementType = "Full Management",
                VesselType = "Tanker",
                VesselSubType = "Chemical Tanker",
                Currency = "USD",
                ManagementFees = (Decimal)100000.00,
                VesselNames = "XYZ, ABC",
                VesselBuiltYear = 2018,
                VesselBuiltLocation = "",
                EngineSpecification = "",
                ImoNumber = "904364",
                DeadWeight = (Decimal)26500,
                Flag = "Algeria",
                TradingArea = "World Wide",
                BudgetPeriod = "2018",
                PreferredOfficeLocation = "North Office",
                GroupServiceExcluded = "Agency Services",
                HullValue = (Decimal)20.00,
                ITF = true,
                AdditionalRemarks = "Test",
                CrewComplement = 17,
                SalesForceLink = "Seaway Shipping Ltd",
                OwnerName = "Sample Owner",
                PreferredCrewNationalityOptions = items[0].PreferredCrewNationalityOptions
            };
            // Added after BR.00007, so within the same sub-type branch its request-number node
            // follows BR.00007's node.
            items.Add(bidRequest9);

            // Created one year ahead of today, this is the only sample under the year node for
            // next year, which fills the last slot of the four-year range.
            DummyBidRequestViewModel bidRequest10 = new DummyBidRequestViewModel
            {
                BidRequestNumber = "BR.00009",
                BidRequestStatus = BidRequestStatus.Rejected,
                StatusColor = KPI.Red,
                CreatedDate = DateTime.Now.Date.AddYears(1),
                DueDate = DateTime.Now.Date.AddDays(16),
                BidRequestType = Data.Enumerations.BidRequestType.ClientRequest,
                Client = "Seaway Shipping Ltd",
                ManagementType = "Full Management",
                VesselType = "Tanker",
                VesselSubType = "Chemical Tanker",
                Currency = "USD",
                ManagementFees = (Decimal)100000.00,
                VesselNames = "XYZ, ABC",
                VesselBuiltYear = 2018,
                VesselBuiltLocation = "",
                EngineSpecification = "",
                ImoNumber = "904364",
                DeadWeight = (Decimal)26500,
                Flag = "Algeria",
                TradingArea = "World Wide",
                BudgetPeriod = "2018",
                PreferredOfficeLocation = "North Office",
                GroupServiceExcluded = "Agency Services",
                HullValue = (Decimal)20.00,
                ITF = true,
                AdditionalRemarks = "Test",
                CrewComplement = 17,
                SalesForceLink = "Seaway Shipping Ltd",
                OwnerName = "Sample Owner",
                PreferredCrewNationalityOptions = items[0].PreferredCrewNationalityOptions
            };
            items.Add(bidRequest10);

            // Fixed window of four calendar years around today; for a current year Y the list is
            // Y-2, Y-1, Y, Y+1, in that order, which is also the order of the top-level menu.
            List<int> years = new List<int>();

            int currentYear = DateTime.Now.Year;
            years.Add(currentYear - 2);
            years.Add(currentYear - 1);
            years.Add(currentYear);
            years.Add(currentYear + 1);

            List<BidRequestFilterMenuItem> itemsList = new List<BidRequestFilterMenuItem>();

            // Each nested level filters the samples again by every key chosen above it, so a node
            // only lists values that occur under its own parents.
            foreach (var year in years)
            {
                // Top-level year node; Identifier is null on every node built from design data.
                BidRequestFilterMenuItem innerItem1 = new BidRequestFilterMenuItem
                {
                    DisplayText = year.ToString(),
                    HasChildren = true,
                    Identifier = null,
                    MenuItemType = BidRequestFilterMenuItemType.Year,
                    Children = new List<BidRequestFilterMenuItem>()
                };

                var vesselTypes = new List<string>();
                // Distinct vessel types among samples created in this year; for a year with no
                // samples the list is empty and the inner loop never runs.
                vesselTypes.AddRange(items.Where(x => x.CreatedDate.Year == year).Select(y => y.VesselType).Distinct());
                
                foreach (var type in vesselTypes)
                {
                    // Second-level node for one vessel type within the year.
                    BidRequestFilterMenuItem innerItem2 = new BidRequestFilterMenuItem
                    {
                        DisplayText = type,
                        HasChildren = true,
                        Identifier = null,
                        MenuItemType = BidRequestFilterMenuItemType.VesselType,
                        Children = new List<BidRequestFilterMenuItem>()
                    };

                    var vesselSubTypes = new List<string>();
                    // Sub-types are matched on both year and vessel type, so a sub-type used under
                    // another type or year does not appear here.
                    vesselSubTypes.AddRange(items.Where(x => x.CreatedDate.Year == year && x.VesselType == type).Select(y => y.VesselSubType).Distinct());
                
                    foreach (var subType in vesselSubTypes)
                    {
                        // Third-level node for one vessel sub-type.
                        BidRequestFilterMenuItem innerItem3 = new BidRequestFilterMenuItem
                        {
                            DisplayText = subType,
                            HasChildren = true,
                            Identifier = null,
                            MenuItemType = BidRequestFilterMenuItemType.VesselSubType,
                            Children = new List<BidRequestFilterMenuItem>()
                        };

                        var bidRequestNumbers = new List<string>();
                        // Request numbers are unique in the samples, so Distinct yields one node
                        // per request that matches year, type and sub-type.
                        bidRequestNumbers.AddRange(items.Where(x => x.CreatedDate.Year == year && x.VesselType == type && x.VesselSubType == subType).Select(y => y.BidRequestNumber).Distinct());
                    
                        foreach (string bidRequestNo in bidRequestNumbers)
                        {
                            // Fourth-level node for one request; it starts with children and an
                            // empty list, which the check below may clear.
                            BidRequestFilterMenuItem innerItem4 = new BidRequestFilterMenuItem
                            {
                                DisplayText = bidRequestNo,
                                HasChildren = true,
                                Identifier = null,
                                MenuItemType = BidRequestFilterMenuItemType.BidRequestNumber,
                                Children = new List<BidRequestFilterMenuItem>()
                            };

                            List<string> optionNumbers = new List<string>();
                            // Requests whose BudgetOptions is null are excluded first, because
                            // SelectMany would throw on a null sequence. Flattening the remaining
                            // requests' options and applying Distinct on the string form merges
                            // equal option numbers.
                            optionNumbers.AddRange(items.Where(x => x.CreatedDate.Year == year 
                            && x.VesselType == type && x.VesselSubType == subType && x.BidRequestNumber == bidRequestNo 
                            && x.BudgetOptions != null)
                                .SelectMany(y => y.BudgetOptions).Select(z => z.OptionNumber.ToString()).Distinct().ToList());

                            // A request without options becomes a leaf. For example, BR.00007 and
                            // BR.00008 have null BudgetOptions, so their nodes get HasChildren
                            // false and Children null, while BR.00005 keeps children "1" and "2".
                            if(!optionNumbers.Any())
                            {
                                innerItem4.HasChildren = false;
                                innerItem4.Children = null;
                            }

                            // When Children was set to null above, this list is empty and the loop
                            // body never touches the null Children.
                            foreach (var let in optionNumbers)
                            {
                                // Option numbers are the deepest level and are always created as
                                // leaves.
                                BidRequestFilterMenuItem innerItem5 = new BidRequestFilterMenuItem
                                {
                                    DisplayText = let,
                                    HasChildren = false,
                                    Identifier = null,
                                    MenuItemType = BidRequestFilterMenuItemType.OptionNumber
                                };
                                innerItem4.Children.Add(innerItem5);
                            }

                            // The finished request node, with its options, is attached under its
                            // sub-type.
                            innerItem3.Children.Add(innerItem4);
                        }

                        // The sub-type node is attached once all its request numbers are added.
                        innerItem2.Children.Add(innerItem3);
                    }

                    // The vessel-type node is attached to its year once its sub-types are
                    // complete.
                    innerItem1.Children.Add(innerItem2);
                    // The year node is added to the list inside the vessel-type loop. It therefore
                    // appears only for years that have at least one sample, and it is added once
                    // for each vessel type found; the samples all use "Tanker", so each year with
                    // samples is added once.
                    itemsList.Add(innerItem1);
                }
            }

            // Each year node is wrapped in a BidRequestFilterItem bound to this navigation
            // context, with null passed as the second constructor argument.
            var bidRequsetItem = itemsList.Select(x => new BidRequestFilterItem(NavigationContext, 
                null, x)).ToList();

            // Writes the field directly rather than the property, so the Set call is bypassed.
            // Unlike Initialise, no ValueChanged handler is attached. An existing collection is
            // reused rather than replaced.
            _bidRequestFilters = _bidRequestFilters ?? new BidRequestFilters(NavigationContext);
            _bidRequestFilters.AddRange(bidRequsetItem);
            // Expanded so the designer shows the nested levels open instead of only the year
            // headers.
            _bidRequestFilters.IsExpanded = true;
        }
        #endregion Public Methods

        #region Internal Methods

        /// <summary>
        /// Override called through BidRequestFiltersOnValueChanged; it forwards the change to
        /// whatever the owner assigned to ApplyFilterAction.
        /// </summary>
        protected override void RaiseFilterChange()
        {
            // With no callback assigned, a filter change does nothing instead of throwing a
            // NullReferenceException on the null delegate.
            if (ApplyFilterAction != null)
            {
                ApplyFilterAction();
            }
        }



        /// <summary>
        /// Releases what this view model holds before the base class cleans up its own state.
        /// </summary>
        public override void Cleanup()
        {
            // clear references
            if (ApplyFilterAction != null)
            {
                // Dropping the delegate stops this instance from keeping the owner's target object
                // reachable and stops further callbacks.
                ApplyFilterAction = null;
            }

            // Cleanup can run before Initialise, or after an earlier Cleanup, while the collection
            // is still null, so the calls are guarded.
            if (BidRequestFilters != null)
            {
                // The collection's items are cleaned before the collection itself, and the
                // reference is cleared through the property only after both calls have run.
                BidRequestFilters.CleanupItems();
                BidRequestFilters.Cleanup();
                BidRequestFilters = null;
            }
            // Base cleanup runs last, after this class has released its own references.
            base.Cleanup();
        }


        #endregion Internal Methods
    }
}
