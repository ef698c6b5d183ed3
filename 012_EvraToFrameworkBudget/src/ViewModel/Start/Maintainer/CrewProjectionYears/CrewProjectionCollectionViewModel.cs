/*
 * Shows crew projection percentages as a grid whose rows are cost headers and whose columns are
 * years, paged along the year axis. RefreshItems loads the cost headers once, then replaces the
 * scroll collection. When that collection's refresh completes, SetGridData builds the ordered year
 * list, draws page 0 and marks the columns loaded. UpdateGridPageData turns one page of years into
 * columns, and GenerateRows rebuilds every row and copies stored percentages into the matching
 * year columns. An add-year message for the same navigation context widens the year list to the
 * given range and moves to the page holding the from year.
 */
using System;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using EvraTo.DataServices.Shared.Enumerations.Accounts;


namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears
{
    /// <summary>
    /// Each item is a wrapper row for one cost header, and its year columns come from ColumnList
    /// for the page on display.
    /// </summary>
    public class CrewProjectionCollectionViewModel : BaseEditableCollection<CrewProjectionYearWrapperViewModel>
    {
        /// <summary>
        /// Zero-based index of the year page on display.
        /// </summary>
        private int _currentPageIndex = 0;
        /// <summary>
        /// Bounds of the range from the last add-year message. Both stay null until
        /// AddProjectionYear sets them, and SetPageSource fills missing years only while both have
        /// a value.
        /// </summary>
        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Holds one less than the page size given to the constructor, so each page holds PageSize
        /// + 1 years.
        /// </summary>
        private int _pageSize;
        private SpecialisedObservableCollection<AssumptionGenericColumn> _columnList;
        /// <summary>
        /// Ordered, distinct years that the pager steps through; each page is a slice of this list
        /// by position.
        /// </summary>
        private List<int?> _itemSourceForDataPager;
        private CrewProjectionYearScrollCollection _crewProjectionYearScrollCollection;
        /// <summary>
        /// Gates the CurrentPageIndex setter: while this is false, changing the page does not
        /// redraw the grid.
        /// </summary>
        private bool _isColumnLoaded;
        /// <summary>
        /// Callback handed on to each row that GenerateRows creates.
        /// </summary>
        private Action _parentRaiseCommandChanges;
        private List<Lookup> _listCostHeaders;

        public int CurrentPageIndex
        {
            get => _currentPageIndex;
            set
            {
                // Set returns true only when the value changes, so assigning the current page
                // again does nothing. AddProjectionYear therefore calls UpdateGridPageData itself
                // in that case.
                if (Set(() => CurrentPageIndex, ref _currentPageIndex, value))
                {
                    // An index of -1 skips the redraw, as does a grid whose columns are not marked
                    // loaded.
                    if (CurrentPageIndex != -1 && IsColumnLoaded)
                    {
                        UpdateGridPageData(CurrentPageIndex);
                    }
                }
            }
        }

        public int PageSize
        {
            get => _pageSize;
            set => Set(() => PageSize, ref _pageSize, value);
        }

        public SpecialisedObservableCollection<AssumptionGenericColumn> ColumnList
        {
            get => _columnList;
            set => Set(() => ColumnList, ref _columnList, value);
        }

        public List<int?> ItemSourceForDataPager
        {
            get => _itemSourceForDataPager;
            set => Set(() => ItemSourceForDataPager, ref _itemSourceForDataPager, value);
        }

        public CrewProjectionYearScrollCollection CrewProjectionYearScrollCollection
        {
            get => _crewProjectionYearScrollCollection;
            set => Set(() => CrewProjectionYearScrollCollection, ref _crewProjectionYearScrollCollection, value);
        }

        public bool IsColumnLoaded
        {
            get => _isColumnLoaded;
            set => Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
        }

        public List<Lookup> ListCostHeaders
        {
            get => _listCostHeaders;
            set => Set(() => ListCostHeaders, ref _listCostHeaders, value);
        }

        public CrewProjectionCollectionViewModel(INavigationContext navigationContext, Action parentRaiseCommandChanges, int pageSize)
            : base(navigationContext)
        {
            // The registration keeps this instance subscribed until Cleanup unregisters it.
            // AddProjectionYear filters the messages by navigation context ID.
            Messenger.Default.Register<EntityChangedMessage<AddYearViewModel>>(this, AddProjectionYear);
            _parentRaiseCommandChanges = parentRaiseCommandChanges;
            IsColumnLoaded = false;
            // With a pageSize of 5, PageSize becomes 4 and each page shows 5 years.
            PageSize = pageSize - 1;
            // Gives the scroll collection, column list and cost header list non-null empty values,
            // which GetProjectionCostHeaders and UpdateGridPageData use before any refresh.
            Initialise();
        }

        public override async Task RefreshItems(CancellationToken token)
        {
            try
            {
                // Cost headers are fetched only while the list is null or empty. After a cancelled
                // fetch it stays empty, so the next refresh tries again.
                if (ListCostHeaders == null || !ListCostHeaders.Any())
                {
                    await GetProjectionCostHeaders();
                }

                if (CrewProjectionYearScrollCollection != null)
                {
                    // Detaching the handler before cleanup keeps a late completion from the old
                    // collection from rebuilding the grid.
                    this.CrewProjectionYearScrollCollection.OnRefreshComplete -= SetGridData;
                    CrewProjectionYearScrollCollection.Cleanup();
                    CrewProjectionYearScrollCollection.Clear();
                }

                this.CrewProjectionYearScrollCollection = new CrewProjectionYearScrollCollection(base.NavigationContext);
                CrewProjectionYearScrollCollection.AddIsBusy();
                // Subscribed before Refresh so that the completion of this refresh reaches
                // SetGridData, which draws the first page.
                this.CrewProjectionYearScrollCollection.OnRefreshComplete += SetGridData;
                CrewProjectionYearScrollCollection.Refresh();
                CrewProjectionYearScrollCollection.RemoveIsBusy();
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs after a cancellation too, so a cancelled refresh still removes its busy
                // marker.
                this.CrewProjectionYearScrollCollection.RemoveIsBusy();
            }
        }
        private async Task GetProjectionCostHeaders()
        {
            // Marks the current scroll collection busy during the fetch. The finally block removes
            // the marker whether the call succeeds, is cancelled or throws.
            this.CrewProjectionYearScrollCollection.AddIsBusy();
            try
            {
                // On cancellation this assignment never runs, and ListCostHeaders keeps its
                // earlier value.
                this.ListCostHeaders = await base.VMService.DataService.AccountsServiceCoreAPI.GetCrewProjectionHeaders(base.GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.CrewProjectionYearScrollCollection.RemoveIsBusy();
            }
        }
        private void Initialise()
        {
            this.CrewProjectionYearScrollCollection = new CrewProjectionYearScrollCollection(base.NavigationContext);
            this.ColumnList = new SpecialisedObservableCollection<AssumptionGenericColumn>();
            this.ListCostHeaders = new List<Lookup>();
        }
        private void SetGridData()
        {
            // The year list must exist before UpdateGridPageData, which does nothing while that
            // list is empty.
            SetPageSource();
            UpdateGridPageData(0);
            // Set after the first page is drawn, so later CurrentPageIndex changes redraw the
            // grid.
            IsColumnLoaded = true;
        }
        private void SetPageSource()
        {
            // Reset first so that the pager gets an empty list when the scroll collection is null.
            ItemSourceForDataPager = new List<int?>();

            if (CrewProjectionYearScrollCollection != null)
            {
                // Only years that have a value are taken, and each only once, since many stored
                // items share a year.
                var projectionDataPager = ((IEnumerable<BudgetCrewProjectionPercentageDetailViewModel>)CrewProjectionYearScrollCollection).Where(x => x.Year.HasValue).Select(x => x.Year).Distinct().ToList();

                // The gap filling runs whenever a from/to range is known, including when no
                // years are stored yet.
                if (projectionDataPager != null && _fromDate.HasValue && _toDate.HasValue)
                {
                    // Example: stored years 2020 and 2022 with a range of 2021 to 2023 add 2021
                    // and 2023, giving 2020, 2021, 2022, 2023 after sorting.
                    int yearFrom = _fromDate.Value.Year;

                    while (yearFrom <= _toDate.Value.Year)
                    {
                        var tempYear = projectionDataPager.Where(x => x.HasValue && x.Value.Equals(yearFrom)).ToList();

                        if (!tempYear.Any())
                        {
                            projectionDataPager.Add(yearFrom);
                        }

                        yearFrom = yearFrom + 1;
                    }
                }

                // Years added by gap filling land at the end of the list, so this sort puts them
                // in place. Every entry has a value here, because null years were filtered out and
                // the added years are plain integers.
                projectionDataPager = projectionDataPager.OrderBy(x => x.Value).ToList();
                ItemSourceForDataPager = projectionDataPager;
            }
        }
        public void UpdateGridPageData(int columnIndex)
        {
            // An empty year list leaves both columns and rows as they were.
            if (ItemSourceForDataPager != null && ItemSourceForDataPager.Any())
            {
                // Start offset of the page is columnIndex * (PageSize + 1). With a constructor
                // pageSize of 5 (PageSize 4), page 2 starts at the eleventh year in the list and
                // covers that year plus the next 4.
                var defaultLowerYear = (columnIndex * PageSize) + columnIndex;




                //Cleanup existing columns
                ColumnList.Cleanup();

                List<AssumptionGenericColumn> columns = new List<AssumptionGenericColumn>();
                List<int?> results = new List<int?>();

                // Each page holds up to PageSize + 1 years, taken by position in the ordered
                // year list, so gaps between stored years do not hide any year.
                results = ItemSourceForDataPager.Skip(defaultLowerYear).Take(PageSize + 1).ToList();

                // A page index past the end gives an empty slice. ColumnList then becomes empty,
                // and the rows are still rebuilt without year columns.
                if (results != null && results.Any())
                {
                    foreach (var year in results)
                    {
                        // Header holds the year text, and SetItemsPercentageValue matches stored
                        // items to columns by comparing this header with the item's year.
                        // DataMemberBinding is a format pattern with one placeholder.
                        columns.Add(new AssumptionGenericColumn(NavigationContext)
                        {
                            Header = year.HasValue ? year.Value.ToString() : "0",
                            HeaderGroupText = year.HasValue ? year.Value.ToString() : "0",
                            ContentTemplate = "GenericBudgetCrewProjectionYearViewTemplate",
                            ContentEditTemplate = "GenericBudgetCrewProjectionYearTemplate",
                            DataMemberBinding = "Columns[{0}].Percentage",
                        });
                    }
                }

                // A new collection replaces the old one instead of refilling it, so bindings see
                // ColumnList itself change.
                ColumnList = new SpecialisedObservableCollection<AssumptionGenericColumn>(columns);
                IsColumnLoaded = true;

                // Rows are rebuilt after ColumnList is replaced, because each new row receives the
                // current ColumnList.
                GenerateRows();
            }
        }

        private void GenerateColumns()
        {
            if (ColumnList != null)
            {
                ColumnList = null;
            }

            ColumnList = new SpecialisedObservableCollection<AssumptionGenericColumn>();

            var columnData = new List<int?>();

            if (CrewProjectionYearScrollCollection != null && CrewProjectionYearScrollCollection.Any())
            {
                columnData = ((IEnumerable<BudgetCrewProjectionPercentageDetailViewModel>)CrewProjectionYearScrollCollection).Where(x => x.Year.HasValue).Select(x => x.Year).Distinct().ToList();
            }
            columnData = columnData.OrderBy(x => x.Value).ToList();

            if (columnData != null && columnData.Any())
            {
                foreach (var year in columnData)
                {
                    ColumnList.Add(new AssumptionGenericColumn(NavigationContext)
                    {
                        Header = year.HasValue ? year.Value.ToString() : "0",
                        HeaderGroupText = year.HasValue ? year.Value.ToString() : "0",
                        ContentTemplate = "GenericBudgetCrewProjectionYearViewTemplate",
                        ContentEditTemplate = "GenericBudgetCrewProjectionYearTemplate",
                    });
                }
            }
        }

        private void GenerateRows()
        {
            List<CrewProjectionYearWrapperViewModel> tempDataList = new List<CrewProjectionYearWrapperViewModel>();

            if (CrewProjectionYearScrollCollection != null)
            {
                // Headers with a null identifier, or an identifier containing "NF", get no row.
                // The display name is the description of the BudgetMenuItemType member found by
                // using the identifier as a key.
                foreach (var item in ListCostHeaders.Where(x => x.Identifier != null && !x.Identifier.Contains("NF")).ToList())
                {
                    // Rows start with initialLoaded true and IsNewlyAdded false.
                    // SetItemsPercentageValue turns initialLoaded off after it copies the values.
                    tempDataList.Add(new CrewProjectionYearWrapperViewModel(NavigationContext, ColumnList, item.Identifier) { CrewCostHeaderViewId = item.Identifier, CrewCostHeader = EnumsHelper.GetDescription((BudgetMenuItemType)Enum.Parse(typeof(BudgetMenuItemType), EnumsHelper.GetEnumItemFromKeyValue(typeof(BudgetMenuItemType), item.Identifier))), InvoiceType = 1, ViewId = item.Identifier, parentRaiseCommandChanges = this._parentRaiseCommandChanges, initialLoaded = true, IsNewlyAdded = false });
                    
                }
                // Rows are created whenever the collection exists, even before any data is
                // stored.
                SetItemsPercentageValue(tempDataList);
            }
            else
            {
                if (tempDataList != null && tempDataList.Any())
                {
                    tempDataList.SelectMany(x => x.Columns).ToList().ForEach(x => x.IsInitialised = true);
                    tempDataList.ToList().ForEach(x => x.initialLoaded = false);
                }
                this.RemoveIsBusy();

            }

            // The old rows are removed before AddRange, so the collection never mixes rows built
            // for different column sets.
            this.Clear();
            this.CleanupItemsOnUI();
            ClearItems();
            this.AddRange(tempDataList);
        }

        private void SetItemsPercentageValue(List<CrewProjectionYearWrapperViewModel> tempDataList)
        {
            // Each stored item carries one percentage for one cost header and one year.
            foreach (var item in this.CrewProjectionYearScrollCollection)
            {
                // Rows are matched to items on the cost header identifier, and every row with that
                // identifier receives the value.
                tempDataList.Where(x => x.CrewCostHeaderViewId == item.ViewId).ToList().ForEach(z =>
                {
                    if (z.Columns != null)
                    {
                        // Example: an item for 2023 lands in the column headed "2023". Items whose
                        // year is not on the current page find no column and are skipped.
                        var column = z.Columns.Where(y => y.Header.Equals(item.Year.ToString())).FirstOrDefault();
                        if (column != null)
                        {
                            column.Percentage = item.ProjectionPercentage;
                            column.Id = item.Identifier;
                            column.InvoiceType = item.InvoiceType;
                        }
                    }
                });
            }

            // These flags are set only after all values are copied, on every column of every row,
            // including columns with no stored item.
            tempDataList.SelectMany(x => x.Columns).ToList().ForEach(x => x.IsInitialised = true);
            tempDataList.ToList().ForEach(x => x.initialLoaded = false);
            // Clears the busy marker on this collection once the rows are filled.
            this.RemoveIsBusy();
        }

        private void AddProjectionYear(EntityChangedMessage<AddYearViewModel> entityChanged)
        {
            // Messages from another navigation context, or messages without an entity, are
            // ignored.
            if (entityChanged != null && this.NavigationContext != null && entityChanged.ContextId != null && entityChanged.ContextId == this.NavigationContext.ID && entityChanged.Entity != null)
            {
                // While this is false, any change to CurrentPageIndex during the rebuild does not
                // redraw.
                IsColumnLoaded = false;
                // These bounds persist, so later SetPageSource calls from refreshes keep filling
                // the same range.
                _fromDate = entityChanged.Entity.FromYear;
                _toDate = entityChanged.Entity.ToYear;

                SetPageSource();

                if (ItemSourceForDataPager != null && ItemSourceForDataPager.Any())
                {
                    // With years 2018 to 2025 and a from year of 2024, this keeps 2018 to 2024,
                    // which puts 2024 on page 1 when PageSize is 4.
                    var projectionDataPager = ItemSourceForDataPager.Where(x => x.Value <= _fromDate.Value.Year).ToList();

                    // Counts the years up to and including the first new year, then converts that
                    // year's position to a page number. With PageSize 4 and 7 such years, 6 / 5
                    // gives page 1. An exact multiple such as 5 gives 4 / 5, page 0, which holds
                    // those 5 years.
                    int currentPageIndex = projectionDataPager != null && projectionDataPager.Any() ? (projectionDataPager.Count() - 1) / (PageSize + 1) : 0;

                    // Set again before CurrentPageIndex so that its setter is allowed to redraw.
                    // If the computed index equals the current one, the setter does not fire, so
                    // the page is redrawn directly.
                    IsColumnLoaded = true;
                    if (CurrentPageIndex == currentPageIndex)
                    {
                        UpdateGridPageData(currentPageIndex);
                    }
                    else
                    {
                        CurrentPageIndex = currentPageIndex;
                    }
                }
            }
        }

        public override void Cleanup()
        {
            // Unregistering first stops add-year messages from reaching this instance while its
            // state is released.
            Messenger.Default.Unregister<EntityChangedMessage<AddYearViewModel>>(this, AddProjectionYear);
            _parentRaiseCommandChanges = null;
            // Each list is emptied before its reference is dropped, and the scroll collection and
            // column list get their own Cleanup first.
            if (_itemSourceForDataPager != null)
            {
                _itemSourceForDataPager.Clear();
                _itemSourceForDataPager = null;
            }
            if (_listCostHeaders != null)
            {
                _listCostHeaders.Clear();
                _listCostHeaders = null;
            }
            if (_crewProjectionYearScrollCollection != null)
            {
                _crewProjectionYearScrollCollection.Cleanup();
                _crewProjectionYearScrollCollection = null;
            }
            if (_columnList != null)
            {
                _columnList.Cleanup();
                _columnList = null;
            }

            // The base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
