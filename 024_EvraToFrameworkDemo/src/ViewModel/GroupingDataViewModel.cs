/*
 * Backs a landing-page tab that lists vessels and a small grid of orders. Each vessel has five
 * count figures, a pie list and a doughnut list of category values. The runtime constructor fills
 * InnerList and LandingPageItems with generated sample data, while the parameterless constructor
 * builds one sample vessel only inside a designer. Every figure carries a delegate to
 * OnCommandClick and a parameter dictionary whose first entry is its vessel name, so a click on a
 * figure leads back to the owning vessel. OnCommandClick keeps a single SelectedItem, clears the
 * flags of the vessel it touches, toggles the clicked figure, and recomputes that vessel's pie and
 * doughnut flags. Cleanup releases the collections and the selected entity before handing over to
 * the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel
{
    /// <summary>
    /// Set, IsInDesignMode and the overridable Cleanup are not declared here, so they come from the
    /// tab item base class or its ancestors.
    /// </summary>
    public class GroupingDataViewModel : Common.Module.Patterns.Tabs.TabItemViewModel
    {
        /// <summary>
        /// Backing field for ValueFor, which starts false and is set to false again by both
        /// constructors.
        /// </summary>
        private bool _valueFor = false;
        /// <summary>
        /// Backing field for HasRights; it is only written by the HasRights setter and is never
        /// read in this class.
        /// </summary>
        private bool _hasRights;
        /// <summary>
        /// Write-only property with no getter, so a binding can push a value into it but cannot
        /// read one back.
        /// </summary>
        public bool HasRights { set { _hasRights = false; } }

        /// <summary>
        /// Bindable flag that raises a change notification through Set; no code in this class reads
        /// it.
        /// </summary>
        public bool ValueFor
        {
            get { return _valueFor; }
            set
            {
                // Set assigns the backing field and raises PropertyChanged for ValueFor, so bound
                // controls refresh. Passing the property as a lambda keeps the raised name tied to
                // the property.
                Set(() => ValueFor, ref _valueFor, value);
            }
        }

        /// <summary>
        /// Holds the vessel rows. SetData or the design-time constructor replaces it as a whole,
        /// and OnCommandClick only searches it and changes flags on its entities.
        /// </summary>
        private SpecialisedObservableCollection<DummyLandingPageEntity> _landingPageItems;

        /// <summary>
        /// OnCommandClick searches this collection by VesselName. It must therefore be populated
        /// before any figure is clicked, or the lookup throws on a null collection.
        /// </summary>
        public SpecialisedObservableCollection<DummyLandingPageEntity> LandingPageItems
        {
            get { return _landingPageItems; }
            set
            {
                Set(() => LandingPageItems, ref _landingPageItems, value);
            }
        }

        /// <summary>
        /// The single vessel currently marked selected, or null when none is. OnCommandClick is the
        /// only code here that changes it.
        /// </summary>
        private DummyLandingPageEntity _selectedItem;
        /// <summary>
        /// OnCommandClick keeps this in step with the entity's own IsSelected flag. The previous
        /// entity is cleared before another is assigned, and the current one is cleared before this
        /// is set to null.
        /// </summary>
        public DummyLandingPageEntity SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                Set(() => SelectedItem, ref _selectedItem, value);
            }
        }

        /// <summary>
        /// Rows for the inner order grid, built once by SetData and released in Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<DummyInnerGridData> _innerList;
        public SpecialisedObservableCollection<DummyInnerGridData> InnerList
        {
            get { return _innerList; }
            set
            {
                Set(() => InnerList, ref _innerList, value);
            }
        }

        /// <summary>
        /// Runtime constructor. The base call passes the navigation context, the tab title and a
        /// flag whose meaning belongs to the base class. SetData then builds the sample
        /// collections, so every bound list has data from the first render.
        /// </summary>
        public GroupingDataViewModel(INavigationContext context)
            : base(context, "Landing Page", false)
        {
            // Assigning through the property rather than the field raises a change notification
            // for any binding that is already attached.
            ValueFor = false;
            // Runs after the base constructor, so Set and the property-changed machinery are
            // already in place when the collections are assigned.
            SetData();
        }

        /// <summary>
        /// Parameterless constructor for designer tooling. At runtime it leaves LandingPageItems,
        /// InnerList and SelectedItem null, and the null checks in Cleanup cover that case.
        /// </summary>
        public GroupingDataViewModel()
        {
            // Sample data is built only when a designer hosts the view model. Outside the designer
            // this constructor leaves the object empty.
            if (IsInDesignMode)
            {
                ValueFor = false;
                // The design-time list holds a single vessel. Its pie values come from a fresh
                // Random per slice, so each slice lands in its own range: for example,
                // Next(50,100) yields 50 to 99 and Next(52,59) yields 52 to 58.
                LandingPageItems
                    = new SpecialisedObservableCollection<DummyLandingPageEntity>
                        {
                               new DummyLandingPageEntity
                               {
                                   // VesselName must equal the "ID" value in every figure's
                                   // ParametersData, because OnCommandClick finds the vessel by
                                   // comparing the two strings.
                                   VesselName = "ATHENIAN PHEONIX",
                                   Date = "21 Oct 2018",
                                   Office =
                                        new LandingPageDetails { ValueData = 28, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   Vessel =
                                        new LandingPageDetails { ValueData = 20, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   InProgress =
                                        new LandingPageDetails { ValueData = 0, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   Delivered =
                                        new LandingPageDetails { ValueData = 14, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   OnTheWay =
                                        new LandingPageDetails { ValueData = 19, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   PieList = new SpecialisedObservableCollection<LandingPageDetails>
                                   {
                                       new LandingPageDetails{ ValueData = new Random().Next(50,100), Description = "SUV", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = new Random().Next(60,100), Description = "INS", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = new Random().Next(80,100), Description = "SUR", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = new Random().Next(20,100), Description = "WO", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = new Random().Next(30,100), Description = "OTHER", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                   },
                                   DoughnutList = new SpecialisedObservableCollection<LandingPageDetails>
                                   {
                                       new LandingPageDetails{ ValueData = new Random().Next(52,59), Description = "SUV", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = new Random().Next(5,59), Description = "INS", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = new Random().Next(45,59), Description = "SUR", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = new Random().Next(35,59), Description = "WO", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = new Random().Next(23,59), Description = "OTHER", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                   },
                                   PieSelected = false,
                                   DoughnutSelected = false,
                                   IsSelected = false
                               },
                        };
            }
        }

        #region Operations
        /// <summary>
        /// Cached instance behind ClickCommand. It stays null until the getter is first read.
        /// </summary>
        RelayCommand<LandingPageDetails> _clickCommand;
        /// <summary>
        /// Bindable command that routes a clicked LandingPageDetails into the same handler as the
        /// CommandData delegates placed on each figure.
        /// </summary>
        public RelayCommand<LandingPageDetails> ClickCommand
        {
            get
            {
                // The null-coalescing assignment creates the RelayCommand on first access and
                // returns the same instance on every later access.
                return _clickCommand
                    ?? (_clickCommand = new RelayCommand<LandingPageDetails>(OnCommandClick));
            }
        }

        /// <summary>
        /// Handles a click on any figure. It looks up the owning vessel and moves the selection to
        /// it, clearing flags on the vessel that loses or repeats the selection. It then toggles
        /// the clicked figure's ArrowFlag and recomputes PieSelected and DoughnutSelected for that
        /// vessel. For example, a first click on a vessel's Office figure selects the vessel and
        /// turns Office on, and a second click on it clears every flag and leaves nothing selected.
        /// </summary>
        private void OnCommandClick(LandingPageDetails detail)
        {
            // Takes the value of the first dictionary entry as the vessel ID, because every figure
            // is built with "ID" as its first entry. If ParametersData is not a Dictionary<string,
            // object>, the as-cast gives null and ToList throws. An empty dictionary gives a null
            // ID, and ID.ToString() then throws.
            object ID= (detail.ParametersData as System.Collections.Generic.Dictionary<string, object>).ToList().FirstOrDefault().Value;
            // Picks out the "List" entry, which is "Pie" or "Doughnut" on slice figures and absent
            // on the five count figures. When it is absent, FirstOrDefault returns a default pair.
            var Parameters = (detail.ParametersData as System.Collections.Generic.Dictionary<string, object>).ToList().Where(x => x.Key == "List").ToList().FirstOrDefault();
            // Matching is exact and case-sensitive. If no vessel matches, landingItem is null, the
            // selection block is skipped, and only the clicked figure's flag is toggled.
            var landingItem = LandingPageItems.Where(x => x.VesselName == ID.ToString()).FirstOrDefault();
            // Captured before any clearing, because SetSelectedItemFalse may reset this same
            // figure's ArrowFlag. The toggle further down must flip the state the figure had when
            // it was clicked.
            var arrowFlag = detail.ArrowFlag;
            // The selection logic runs only for a vessel found in LandingPageItems.
            if (landingItem != null)
            {
                // A click on a different vessel first deselects the old one and wipes all its
                // figure flags, so flags never remain on two vessels at once.
                if (SelectedItem != landingItem && SelectedItem != null)
                {
                    SelectedItem.IsSelected = false;
                    SetSelectedItemFalse(SelectedItem);
                }

                // A repeat click on the selected vessel clears all of its flags, including the
                // clicked figure's. The toggle that follows then turns on just the clicked figure,
                // or leaves it off if it was already on.
                if (SelectedItem == landingItem)
                {
                    SetSelectedItemFalse(SelectedItem);
                }
                else
                {
                    // A newly chosen vessel becomes SelectedItem, and its own IsSelected is set
                    // for bindings on the entity.
                    SelectedItem = landingItem;
                    SelectedItem.IsSelected = true;
                }
            }

            // The clicked figure flips from its saved state. When it started true, it ends false,
            // which triggers the deselection below.
            detail.ArrowFlag = !arrowFlag;

            // Turning a figure off leaves no vessel selected, and IsSelected on the entity is
            // cleared here.
            if (detail.ArrowFlag == false)
            {
                // SelectedItem can already be null here, for example after a click whose ID
                // matched no vessel.
                if (SelectedItem != null)
                    SelectedItem.IsSelected = false;
                SelectedItem = null;
            }

            // Only the vessel that owns the clicked figure has its summary flags recomputed. When
            // landingItem is null, no item matches and nothing changes.
            foreach (var item in LandingPageItems)
            {
                if (item == landingItem)
                {
                    // PieSelected becomes true when at least one pie slice is flagged, and
                    // DoughnutSelected works the same way on the doughnut list. After a click on a
                    // pie slice, for example, PieSelected is true and DoughnutSelected is false,
                    // because the clear above reset every doughnut slice.
                    item.PieSelected = item.PieList.Any(x => x.ArrowFlag == true);
                    item.DoughnutSelected = item.DoughnutList.Any(x => x.ArrowFlag == true);
                }
            }
        }

        /// <summary>
        /// Resets every flag a vessel carries: both summary flags, the five count figures, and each
        /// pie and doughnut slice. It does not touch IsSelected or SelectedItem, which callers
        /// handle themselves.
        /// </summary>
        private void SetSelectedItemFalse(DummyLandingPageEntity selected)
        {
            selected.PieSelected = false;
            selected.DoughnutSelected = false;
            // The five count figures are reset one by one. Office, Vessel, InProgress, Delivered
            // and OnTheWay must all be non-null, or this throws.
            selected.Office.ArrowFlag = false;
            selected.Vessel.ArrowFlag = false;
            selected.InProgress.ArrowFlag = false;
            selected.Delivered.ArrowFlag = false;
            selected.OnTheWay.ArrowFlag = false;
            // ToList makes a snapshot to run ForEach over. Only each element's ArrowFlag changes,
            // and the collection's membership stays the same.
            selected.PieList.ToList().ForEach(x => x.ArrowFlag = false);
            selected.DoughnutList.ToList().ForEach(x => x.ArrowFlag = false);
        }
        #endregion

        /// <summary>
        /// Builds the runtime sample data: six grid orders, then three vessels whose slice values
        /// are random and whose count figures are fixed. Both lists are replaced in full through
        /// their properties, so bindings receive one change notification per list.
        /// </summary>
        private void SetData()
        {
            // One Random instance is shared by every value in this method, so consecutive calls
            // draw different numbers from a single sequence.
            var rnd = new Random();
            // The rows are gathered in a local collection first and published through InnerList in
            // a single assignment.
            SpecialisedObservableCollection<DummyInnerGridData>InnerList1 = new SpecialisedObservableCollection<DummyInnerGridData>();
                // Next(1, 30) excludes its upper bound, so Count and the day part of Date both
                // fall between 1 and 29.
                InnerList1.Add(new DummyInnerGridData() { Name = "Order 1", Count = rnd.Next(1, 30), Date = rnd.Next(1, 30).ToString() + "Oct 2018", Type = "WO" });
                InnerList1.Add(new DummyInnerGridData() { Name = "Order 2", Count = rnd.Next(1, 30), Date = rnd.Next(1, 30).ToString() + "Oct 2018", Type = "WO" });
                InnerList1.Add(new DummyInnerGridData() { Name = "Order 3", Count = rnd.Next(1, 30), Date = rnd.Next(1, 30).ToString() + "Oct 2018", Type = "WO" });
                InnerList1.Add(new DummyInnerGridData() { Name = "Order 4", Count = rnd.Next(1, 30), Date = rnd.Next(1, 30).ToString() + "Oct 2018", Type = "WO" });
                InnerList1.Add(new DummyInnerGridData() { Name = "Order 5", Count = rnd.Next(1, 30), Date = rnd.Next(1, 30).ToString() + "Oct 2018", Type = "WO" });
                InnerList1.Add(new DummyInnerGridData() { Name = "Order 6", Count = rnd.Next(1, 30), Date = rnd.Next(1, 30).ToString() + "Oct 2018", Type = "WO" });
            // Assigning through the property raises the change notification that the inner grid
            // depends on.
            InnerList = InnerList1;  

            {
                // Three vessels, each with pie and doughnut lists of five categories. Next(45)
                // yields 0 to 44, Next(59) yields 0 to 58, and Next(100) yields 0 to 99. Every
                // figure's ParametersData starts with the "ID" entry, which OnCommandClick reads
                // first.
                LandingPageItems
                    = new SpecialisedObservableCollection<DummyLandingPageEntity>
                        {
                               new DummyLandingPageEntity
                               {
                                   // This name is repeated as the "ID" value in all of this
                                   // vessel's figures. If it is changed in only one place, clicks
                                   // on the vessel will no longer find it.
                                   VesselName = "ATHENIAN PHEONIX",
                                   Date = "21 Oct 2018",
                                   Office =
                                        new LandingPageDetails { ValueData = 28, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   Vessel =
                                        new LandingPageDetails { ValueData = 20, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   InProgress =
                                        new LandingPageDetails { ValueData = 12, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   Delivered =
                                        new LandingPageDetails { ValueData = 14, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   OnTheWay =
                                        new LandingPageDetails { ValueData = 19, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "ATHENIAN PHEONIX" } } },
                                   PieList = new SpecialisedObservableCollection<LandingPageDetails>
                                   {
                                       new LandingPageDetails{ ValueData = rnd.Next(45), Description = "SUV", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(45), Description = "INS", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(45), Description = "SUR", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(45), Description = "WO", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(45), Description = "OTHER", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Pie" } } },
                                   },
                                   DoughnutList = new SpecialisedObservableCollection<LandingPageDetails>
                                   {
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "SUV", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "INS", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "SUR", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "WO", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "OTHER", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "ATHENIAN PHEONIX"},{ "List", "Doughnut" } } },
                                   },
                                   PieSelected = false,
                                   DoughnutSelected = false,
                                   IsSelected = false
                               },
                               new DummyLandingPageEntity
                               {
                                   VesselName = "CHRYSANTHENUM",
                                   Date = "21 Oct 2018",
                                   Office =
                                        new LandingPageDetails { ValueData = 8, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "CHRYSANTHENUM" } } },
                                   Vessel =
                                        new LandingPageDetails { ValueData = 5, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "CHRYSANTHENUM" } } },
                                   InProgress =
                                        new LandingPageDetails { ValueData = 0, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "CHRYSANTHENUM" } } },
                                   Delivered =
                                        new LandingPageDetails { ValueData = 14, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "CHRYSANTHENUM" } } },
                                   OnTheWay =
                                        new LandingPageDetails { ValueData = 9, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "CHRYSANTHENUM" } } },
                                   PieList = new SpecialisedObservableCollection<LandingPageDetails>
                                   {
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "SUV", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "INS", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "SUR", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "WO", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "OTHER", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Pie" } } },
                                   },
                                   DoughnutList = new SpecialisedObservableCollection<LandingPageDetails>
                                   {
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "SUV", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "INS", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "SUR", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "WO", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "OTHER", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "CHRYSANTHENUM"},{ "List", "Doughnut" } } },
                                   },
                                   PieSelected = false,
                                   DoughnutSelected = false,
                                   IsSelected = false
                               },
                               new DummyLandingPageEntity
                               {
                                   VesselName = "PHEONIX BEAUTY",
                                   Date = "21 Oct 2018",
                                   Office =
                                        new LandingPageDetails { ValueData = 15, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "PHEONIX BEAUTY" } } },
                                   Vessel =
                                        new LandingPageDetails { ValueData = 11, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "PHEONIX BEAUTY" } } },
                                   InProgress =
                                        new LandingPageDetails { ValueData = 21, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "PHEONIX BEAUTY" } } },
                                   Delivered =
                                        new LandingPageDetails { ValueData = 6, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "PHEONIX BEAUTY" } } },
                                   OnTheWay =
                                        new LandingPageDetails { ValueData = 18, CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string, object> { { "ID", "PHEONIX BEAUTY" } } },
                                   PieList = new SpecialisedObservableCollection<LandingPageDetails>
                                   {
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "SUV", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "INS", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "SUR", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "WO", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Pie" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(100), Description = "OTHER", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Pie" } } },
                                   },
                                   DoughnutList = new SpecialisedObservableCollection<LandingPageDetails>
                                   {
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "SUV", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "INS", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "SUR", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "WO", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Doughnut" } } },
                                       new LandingPageDetails{ ValueData = rnd.Next(59), Description = "OTHER", CommandData = new Action<LandingPageDetails>(OnCommandClick), ParametersData = new Dictionary<string,object>{ { "ID", "PHEONIX BEAUTY"},{ "List", "Doughnut" } } },
                                   },
                                   PieSelected = false,
                                   DoughnutSelected = false,
                                   IsSelected = false
                               },
                        };
            }
        }

        /// <summary>
        /// Releases the owned collections and the selected entity before the base class cleans up.
        /// </summary>
        public override void Cleanup()
        {
            // Each check guards the case where the parameterless constructor ran outside a
            // designer and left the property null.
            if (LandingPageItems != null)
            {
                LandingPageItems.Cleanup();
            }
            if (InnerList != null)
            {
                InnerList.Cleanup();
            }
            // SelectedItem is also an element of LandingPageItems, so that entity is cleaned up as
            // part of the collection and again here.
            if (SelectedItem != null)
            {
                SelectedItem.Cleanup();
            }
            // The base cleanup runs last, after this class has released its own data.
            base.Cleanup();
        }
      }
    }
