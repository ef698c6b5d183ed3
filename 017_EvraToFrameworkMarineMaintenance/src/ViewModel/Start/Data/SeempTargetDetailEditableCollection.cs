/*
 * Holds the editable list of environmental-plan target rows for a vessel screen and keeps a
 * per-category "target available" flag in sync across the rows. RefreshItems loads either the bare
 * category list or the saved targets for the year of SelectedYear, wraps each record in a row view
 * model, and subscribes to each row's change event. When a row changes, RaiseValueChanged first
 * notifies the outer listener and then recomputes the flag for every category. SelectedYear must
 * be set before a refresh in edit mode, because only its year picks the date range. Cleanup
 * detaches those subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class SeempTargetDetailEditableCollection : BaseEditableCollection<SeempTargetDetailViewModel>
    {
        /// <summary>
        /// Outer listener, called first each time any loaded row reports a change through
        /// RaiseValueChanged; Cleanup sets it back to null.
        /// </summary>
        public Action OnValueChanged;
        /// <summary>
        /// Fixed at construction; decides in RefreshItems whether categories or saved targets are
        /// fetched.
        /// </summary>
        bool _isEditMode;
        private DateTime _selectedYear;
        /// <summary>
        /// Only the Year part is read, to build a January 1 to December 31 range in edit mode; Set
        /// raises the property-change notification.
        /// </summary>
        public DateTime SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                Set(() => SelectedYear, ref _selectedYear, value);
            }
        }
        public SeempTargetDetailEditableCollection(INavigationContext context, bool isEditMode) : base(context)
        {
            _isEditMode = isEditMode;
        }
        /// <summary>
        /// Parameterless form for the designer: it fills the list with fixed sample rows only when
        /// IsInDesignMode is true, and otherwise leaves it empty.
        /// </summary>
        public SeempTargetDetailEditableCollection() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                var add = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00001", CategoryName = "Energy Efficiency Operational Indicator", SubCategoryName = "EEOI Target" }, NavigationContext.DesignContext());
                if (_isEditMode)
                {
                    add.Target = "10%";
                    add.TargetTypeId = "TargetInNumeric";
                    add.TargetTypeName = "Target in numeric";
                }
                var add1 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00002", CategoryName = "CO2 Emission", SubCategoryName = "CO2 Emission" }, NavigationContext.DesignContext());
                var add2 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00003", CategoryName = "Fuel Consumption", SubCategoryName = "Fuel Consumption" }, NavigationContext.DesignContext());
                var add3 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00004", CategoryName = "Cargo", SubCategoryName = "Cargo" }, NavigationContext.DesignContext());
                var add4 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Hull - Optimum Trim" }, NavigationContext.DesignContext());
                var add22 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Optimum Draft" }, NavigationContext.DesignContext());
                if (_isEditMode)
                {
                    add22.Target = "2m";
                    add22.TargetTypeId = "TargetInText";
                    add22.TargetTypeName = "Target in text";
                }
                var add5 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Hull fouling" }, NavigationContext.DesignContext());
                if (_isEditMode)
                {
                    add5.Target = "Reduce Trend of Increased Specific Fuel Consumption/Decrease in Ve...";
                    add5.TargetTypeId = "TargetInText";
                    add22.TargetTypeName = "Target in text";
                }
                var add6 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Prop fouling" }, NavigationContext.DesignContext());
                if (_isEditMode)
                {
                    add6.Target = "Reduce Trend of Increased Specific Fuel Consumption/Decrease...";
                    add6.TargetTypeId = "TargetInText";
                    add22.TargetTypeName = "Target in text";
                }
                var add7 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Course keeping" }, NavigationContext.DesignContext());
                if (_isEditMode)
                {
                    add7.Target = "Optimise Voyage distance.";
                    add7.TargetTypeId = "TargetInText";
                    add22.TargetTypeName = "Target in text";
                }
                var add8 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00006", CategoryName = "Weather Routing", SubCategoryName = "Weather Routing" }, NavigationContext.DesignContext());
                var add9 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00007", CategoryName = "Voyage Management", SubCategoryName = "Voyage Management" }, NavigationContext.DesignContext());
                var add10 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00008", CategoryName = "Machinery - Main Engine", SubCategoryName = "Machinery - Main Engine" }, NavigationContext.DesignContext());
                var add11 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par00009", CategoryName = "Shaft Alternator", SubCategoryName = "Shaft Alternator" }, NavigationContext.DesignContext());
                var add12 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par000010", CategoryName = "Turbo Alternator", SubCategoryName = "Turbo Alternator" }, NavigationContext.DesignContext());
                var add13 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par000011", CategoryName = "Auxiliary Generator Engines Running", SubCategoryName = "Auxiliary Generator Engines Running" }, NavigationContext.DesignContext());
                var add14 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par000012", CategoryName = "Generator Electrical Loads", SubCategoryName = "Generator Electrical Loads" }, NavigationContext.DesignContext());
                var add15 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par000013", CategoryName = "Steam Economiser", SubCategoryName = "Steam Economiser" }, NavigationContext.DesignContext());
                var add16 = new SeempTargetDetailViewModel(new SeempTargetDetail() { StmId = "Par000015", CategoryName = "Human Resources", SubCategoryName = "Human Resources" }, NavigationContext.DesignContext());
                // Rows are added in this order, so the first five sample rows appear ahead of the
                // rest regardless of the order in which they were built.
                Add(add);
                Add(add22);
                Add(add5);
                Add(add6);
                Add(add7);
                Add(add1);
                Add(add2);
                Add(add3);
                Add(add4);
                Add(add8);
                Add(add9);
                Add(add10);
                Add(add11);
                Add(add12);
                Add(add13);
                Add(add14);
                Add(add15);
                Add(add16);
            }
        }
        /// <summary>
        /// Handler attached to every loaded row; it runs the outer callback before the flags are
        /// recomputed.
        /// </summary>
        private void RaiseValueChanged()
        {
            OnValueChanged?.Invoke();
            // For each distinct category, every row in it gets IsTargetAvailble true when at least
            // one row in that category has a non-blank Target. Example: three rows whose only
            // non-blank Target is "2m" on one row all become true; a category whose targets are
            // all empty or whitespace gets false on every row.
            Items.ToList().Select(x => x.CategoryName).Distinct().ToList().ForEach(p =>
            {
                Items.ToList().Where(x => x.CategoryName == p).ToList().ForEach(z => z.IsTargetAvailble = Items.ToList().Any(x => x.CategoryName == p && !string.IsNullOrWhiteSpace(x.Target)));
            });
        }
        public override async Task RefreshItems(CancellationToken cancelToken)
        {
            // Stays null when the request is cancelled, and then the block that adds rows is
            // skipped.
            IList<SeempTargetDetail> SeempTargetDetailList = null;
            try
            {
                if (!_isEditMode)
                {
                    // View mode loads the category list only, with no year filter.
                    SeempTargetDetailList = await VMService.DataService.VesselSEEMPService.GetSeempCategories(cancelToken);
                }
                else
                {
                    // Edit mode asks for targets within the whole calendar year of SelectedYear,
                    // for example January 1 to December 31 of that year.
                    SeempTargetDetailList = await VMService.DataService.VesselSEEMPService.GetSeempTarget(new DateTime(SelectedYear.Year, 1, 1), new DateTime(SelectedYear.Year, 12, 31), cancelToken);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                // Runs on success, cancellation and failure alike, so the busy indicator is
                // cleared on every path.
                RemoveIsBusy();
            }
            if (SeempTargetDetailList != null)
            {
                // Rows whose category name equals the description text of EnergySavingDevices are
                // dropped before they are wrapped, so that category never appears in this list.
                var filterItems = SeempTargetDetailList.Where(y => y.CategoryName != EnumsHelper.GetDescription(SeempCategory.EnergySavingDevices)).Select(x => new SeempTargetDetailViewModel(x, NavigationContext, false));
                AddRange(filterItems);
                // Same per-category flag pass as in RaiseValueChanged, here applied once to the
                // freshly added rows so the flags are correct before any edit occurs.
                Items.ToList().Select(x => x.CategoryName).Distinct().ToList().ForEach(p =>
                {
                    Items.ToList().Where(x => x.CategoryName == p).ToList().ForEach(z => z.IsTargetAvailble = Items.ToList().Any(x => x.CategoryName == p && !string.IsNullOrWhiteSpace(x.Target)));
                });
                // Subscribes after the flag pass, so setting IsTargetAvailble during loading does
                // not go through RaiseValueChanged.
                Items.ToList().ForEach(x => x.OnValueChanged += RaiseValueChanged);
                Items.ToList().ForEach(x => x.SetStartMarkDirty());
            }
        }
        /// <summary>
        /// Returns false when Items is null; otherwise the row's own Validate decides. oldValues is
        /// not consulted.
        /// </summary>
        protected override bool ValidateItem(SeempTargetDetailViewModel item, IDictionary<string, object> oldValues)
        {
            if (Items != null)
            {
                return item.Validate();
            }
            return false;
        }
        /// <summary>
        /// Recomputes the flag only for the category of the updated row, using the same
        /// any-non-blank-Target rule; a null row does nothing.
        /// </summary>
        protected override void UpdateItem(SeempTargetDetailViewModel item)
        {
            if (item != null)
            {
                Items.ToList().Where(x => x.CategoryName == item.CategoryName).ToList().ForEach(z => z.IsTargetAvailble = Items.ToList().Any(x => x.CategoryName == item.CategoryName && !string.IsNullOrWhiteSpace(x.Target)));
            }
        }
        /// <summary>
        /// Drops the outer listener and unsubscribes RaiseValueChanged from each current row before
        /// base cleanup, so the rows no longer call back into this collection.
        /// </summary>
        public override void Cleanup()
        {
            if (OnValueChanged != null)
            {
                OnValueChanged = null;
            }
            if (Items != null)
            {
                Items.ToList().ForEach(x => x.OnValueChanged -= RaiseValueChanged);
            }
            base.Cleanup();
        }
    }
}
