/*
 * An observable collection that fills itself page by page from the subclass's GetItems. A refresh
 * clears everything and then takes one of two paths. With no group selected, it loads page one
 * and, if AutoPage is set, every further page in order. With a group selected, it fetches group
 * summaries and adds one placeholder item per group. Each inserted item is subscribed to
 * ViewLoaded. When a placeholder's view loads, its page is fetched; when a real item near the end
 * of its page loads, the next page is fetched. ScrollPageInfo entries hold each set's request,
 * requested pages and totals, and the shared cancellation token lets a refresh abandon loads still
 * in flight. ScrollResult carries one page and its totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Threading;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// T needs a parameterless constructor so InitialiseGroups can create placeholder items.
    /// </summary>
    public abstract class BaseScrollCollection<T> : SpecialisedObservableCollection<T>, IScrollCollection, ICleanup
        where T : IScrollItem, new()
    {
        /// <summary>
        /// When true, each first-page load selects the first returned item, or clears the selection
        /// if the page is empty.
        /// </summary>
        private readonly bool _enableFirstResultDefaultSelection = false;

        public Action OnRefreshComplete
        {
            get => _onRefreshComplete;
            set => Set(() => OnRefreshComplete, ref _onRefreshComplete, value);
        }

        private bool _isAllPagesLoaded = false;

        public bool IsAllPagesLoaded
        {
            get { return _isAllPagesLoaded; }
            // The setter is private; RetrieveItems and the single-page AutoPage case decide it.
            private set
            {
                Set(() => IsAllPagesLoaded, ref _isAllPagesLoaded, value);
                if (AutoPage)
                {
                    // Under AutoPage the progress bar stays visible until every page is in.
                    IsProgressBarVisible = !IsAllPagesLoaded;
                }
            }
        }

        private bool _autoPage = false;

        /// <summary>
        /// Defines if the paging is controlled directly by the calling client, If this is this case then
        /// each additional page will be requested on any scroll movement point, else
        /// the client will automatically retrieve all pages until all requested items are loaded.
        /// Set this to true if the number of records expected to return is 500 or fewer.
        /// </summary>
        public bool AutoPage
        {
            get { return _autoPage; }
            set => Set(() => AutoPage, ref _autoPage, value);
        }

        /// <summary>
        /// With autoLoad the first page is requested as soon as the collection is built (before a
        /// subclass's constructor body runs); without it the owner calls Refresh.
        /// </summary>
        protected BaseScrollCollection(bool enableFirstResultDefaultSelection = false, bool autoLoad = false)
        {
            // The list starts with one default entry. Initialise calls the virtual CreateSorts and
            // CreateGroups from here, so overrides run before the derived constructor body has set
            // any of its own fields.
            _pageInfos = new List<ScrollPageInfo>() { new ScrollPageInfo() };
            _enableFirstResultDefaultSelection = enableFirstResultDefaultSelection;
            Initialise();
            if (autoLoad)
            {
                Refresh();
            }
        }

        protected BaseScrollCollection(INavigationContext context, bool enableFirstResultDefaultSelection = false, bool autoLoad = false)
            : base(context)
        {
            // Same setup as the constructor above, with the context passed to the base collection.
            _pageInfos = new List<ScrollPageInfo>() { new ScrollPageInfo() };
            _enableFirstResultDefaultSelection = enableFirstResultDefaultSelection;
            Initialise();
            if (autoLoad)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Ungrouped loads keep a single entry. Grouped loads append one entry per group, and each
        /// entry tracks its own requested pages and totals.
        /// </summary>
        private List<ScrollPageInfo> _pageInfos;
        private GroupDefinitionCollection _groupDefinitions;

        public GroupDefinitionCollection GroupDefinitions => _groupDefinitions;

        private SortDefinitionCollection _sortDefinitions;

        public SortDefinitionCollection SortDefinitions => _sortDefinitions;

        /// <summary>
        /// A counter rather than a flag, so overlapping page loads each add and remove one count;
        /// IsScrolling stays true until all of them finish.
        /// </summary>
        private int _isScrollingCount = 0;

        public int IsScrollingCount => _isScrollingCount;

        public bool IsScrolling => _isScrollingCount > 0;

        private void Initialise()
        {
            _sortDefinitions = CreateSorts();
            _groupDefinitions = CreateGroups();

            RaisePropertyChanged(() => SortDefinitions);
            RaisePropertyChanged(() => GroupDefinitions);

            // Sort and group changes each trigger a full Refresh; Cleanup removes both handlers.
            SortDefinitions.SortChanged += SortDefinitionsOnSortChanged;
            GroupDefinitions.GroupChanged += GroupDefinitionsOnGroupChanged;
        }

        /// <summary>
        /// Must return the page asked for in request.PageNumber. The result's PageNumber, PageSize
        /// and totals decide where items go. A null result or a null Result on the first page
        /// leaves the collection empty.
        /// </summary>
        protected abstract Task<ScrollResult<List<T>>> GetItems(PagedRequest request, CancellationToken token);

        public override async void Refresh()
        {
            if(_selectedItem != null)
            {
                // The current selection is kept so GetMatchingRecordForPreviousSelection can pick
                // its replacement after the reload. The selection is also never saved as null over
                // an earlier one.
                _previousSelectedItem = _selectedItem;
            }
            // Cancels outstanding page loads first, so stale pages cannot land in the new list.
            ClearAll();
            // if there are grouping requirements set then need to retrieve totals per group, and individually load the groups
            if (GroupDefinitions.SelectedDefinition != null)
            {
                await InitialiseGroups();
            }
            else
            {
                await InitialiseItems();
            }
        }

        /// <summary>
        /// Same steps as Refresh, but callers can await the whole reload.
        /// </summary>
        public async Task RefreshAsync()
        {
            if (_selectedItem != null)
            {
                _previousSelectedItem = _selectedItem;
            }
            ClearAll();
            // if there are grouping requirements set then need to retrieve totals per group, and individually load the groups
            if (GroupDefinitions.SelectedDefinition != null)
            {
                await InitialiseGroups();
            }
            else
            {
                await InitialiseItems();
            }
        }

        protected virtual void ClearAll()
        {
            // Resets the page records and cancels the current token before touching items, so
            // loads in flight are cancelled rather than added.
            _pageInfos = new List<ScrollPageInfo>() { new ScrollPageInfo() };
            ReleaseCurrentCancelationToken();
            ClearIsScrolling();
            // Items are unsubscribed and cleaned up while still in the list; Clear then removes
            // them.
            CleanupItems();
            Clear();
            // The grouping and sorting that InitialiseGroups added to the view are removed, so an
            // ungrouped reload gets a plain view.
            if (View != null && View.GroupDescriptions != null)
            {
                View.GroupDescriptions.Clear();
                View.SortDescriptions.Clear();
            }
        }

        protected virtual void OnSelectedItemsChanged(IEnumerable<T> items)
        {
        }

        public override void SelectedItemsChanged(System.Collections.ObjectModel.ObservableCollection<T> selectedItems)
        {
            base.SelectedItemsChanged(selectedItems);

            OnSelectedItemsChanged(selectedItems);
        }

        /// <summary>
        /// gets the request sorts from the selected sort definition
        /// </summary>
        /// <returns></returns>
        private List<SortInfo> GetCurrentSorts()
        {
            // Returns null when no sort is chosen or it has no direction, so the request then
            // carries no sort.
            return SortDefinitions != null && SortDefinitions.SelectedSort != null && SortDefinitions.SelectedSort.ListSortDirection.HasValue
                ? new List<SortInfo>() { SortDefinitions.SelectedSort.GetSortInfo() }
                : null;
        }

        /// <summary>
        /// This will retrieve a paged, grouped and sorted list of results
        /// </summary>
        /// <returns></returns>
        private async Task InitialiseGroups()
        {
            // cancel any current retrieval tasks and reset count
            if (!IsBusy)
            {
                AddIsBusy();
                View.GroupDescriptions.Add(new System.Windows.Data.PropertyGroupDescription()
                {
                    PropertyName = nameof(IScrollItem.Group)
                });

                View.SortDescriptions.Add(new System.ComponentModel.SortDescription($"{nameof(IScrollItem.Group)}.{nameof(ScrollGroup.ItemSummary)}.{nameof(GroupedItemSummary.Description)}", System.ComponentModel.ListSortDirection.Ascending));
                View.SortDescriptions.Add(new System.ComponentModel.SortDescription($"{nameof(IScrollItem.Index)}", System.ComponentModel.ListSortDirection.Ascending));

                List<SortInfo> currentSort = GetCurrentSorts();

                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    TotalRecords = 0;
                    GroupInfo info = GroupDefinitions.SelectedDefinition.GetSortInfo();
                    // The GroupInfo comes from the selected group definition; the subclass's
                    // GetGroups must return one summary per group.
                    List<GroupedItemSummary> result = await GetGroups(info, token);
                    // add 1 group dummy items to allow for grouping headers and to create sections as items are scrolled into view
                    if (result != null)
                    {
                        // Notifications are held back while placeholders are added, one per group.
                        SuppressNotification = true;

                        foreach (GroupedItemSummary group in result)
                        {
                            ScrollGroup scrollGroup = new ScrollGroup(group);
                            // Each group gets its own page record, seeded with the group's record
                            // count and the current sort, so its pages can be fetched separately.
                            ScrollPageInfo pageInfo = new ScrollPageInfo(scrollGroup, info);
                            pageInfo.Request.Sorts = currentSort;
                            pageInfo.TotalRecords = group.NumberOfRecords;
                            _pageInfos.Add(pageInfo);
                            // Index 0 puts the placeholder in the first slot of its group; AddPage
                            // later replaces it when page one of that group arrives.
                            T dummyItem = new T()
                            {
                                Group = scrollGroup,
                                Index = 0
                            };
                            Add(dummyItem);
                        }
                        SuppressNotification = false;
                    }
                }
                catch (OperationCanceledException)
                {
                }
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// This will retrieve a paged list of sorted results
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Ideally paging should be handled overall on clear and on sort changed and releases cancelation token
        /// Then paging shouldnt occur till a record is required
        /// </remarks>
        private async Task InitialiseItems()
        {
            try
            {

                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                // register the base record set
                ScrollPageInfo info = new ScrollPageInfo();
                _pageInfos = new List<ScrollPageInfo>() { info };
                // request first pages asynchronously, on response the first page shows and the cues the retrieveal of the next page etc
                info.Request.PageNumber = 1;
                info.Request.Sorts = GetCurrentSorts();
                // CurrentPage starts at 1, so the first RetreiveNextPage asks for page 2.
                CurrentPage = 1;
                _totalPages = 0;
                TotalRecords = 0;

                if (IsInitialLoad) IsInitialLoad = false;
                AddIsBusy();
                ScrollResult<List<T>> result = await GetItems(info.Request, token);
                // The first-result default selection is applied before the page is added to the
                // collection.
                if (_enableFirstResultDefaultSelection)
                    SelectedItem = result != null && result.Result != null && result.Result.Any() ? result.Result.FirstOrDefault() : default(T);

                if (result != null && result.Result != null)
                {
                    _totalPages = result.TotalPages;
                    info.TotalPages = result.TotalPages;
                    info.TotalRecords = result.TotalRecords;
                    TotalRecords = result.TotalRecords;
                    if (AutoPage)
                    {
                        IsProgressBarVisible = true;
                    }
                    // The page size comes from the service's answer, not from the request, and
                    // AddPage needs it to compute item indexes.
                    info.Request.PageSize = result.PageSize;
                    AddPage(result.Result.ToList(), 1, info);

                    // After a reload, the subclass can match the saved selection to a record on
                    // the new first page.
                    if(this._previousSelectedItem != null)
                    {
                        T selectedItem = GetMatchingRecordForPreviousSelection();
                        if (selectedItem != null)
                            SelectedItem = selectedItem;
                    }

                    if (AutoPage)
                    {
                        int pages = info.TotalPages;
                        if (pages > 1)
                        {
                            for (int x = 2; x <= info.TotalPages; x++)
                            {
                                if (AutoPage && !IsClean)
                                {
                                    await RetrieveItems(info, x, true);
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // With only one page, RetrieveItems never runs, so the flag is set
                            // here.
                            IsAllPagesLoaded = true;
                        }
                    }

                }
                RemoveIsBusy();
            }
            catch (OperationCanceledException) 
            {
                // Busy is removed on cancellation too, so a cancelled load does not leave the
                // screen busy.
                RemoveIsBusy();
            }

            // Runs after the ungrouped path, whether it finished or was cancelled; the grouped
            // path does not call it.
            OnRefreshComplete?.Invoke();
        }

        private void GroupDefinitionsOnGroupChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void SortDefinitionsOnSortChanged(object sender, EventArgs eventArgs)
        {
            Refresh();
        }

        /// <summary>
        /// Kept from the last refresh, and cleared by Cleanup.
        /// </summary>
        protected T _previousSelectedItem = default(T);
        protected T _selectedItem = default(T);

        public virtual T PreviousSelectedItem => _previousSelectedItem;

        public virtual T SelectedItem
        {
            get => _selectedItem;
            set
            {
                // An override of OnSelectedItemChanging can replace or refuse the new value
                // through the ref parameter, unless IgnoreSelectionChanges is set.
                if (!IgnoreSelectionChanges)
                {
                    OnSelectedItemChanging(ref value);
                }

                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    // Runs only when the stored value really changed.
                    OnSelectedItemChanged();
                }
            }
        }

        /// <summary>
        /// used to verify if item can be deselected
        /// </summary>
        protected virtual void OnSelectedItemChanging(ref T value)
        {
        }

        /// <summary>
        /// used to respond to selected item changed
        /// </summary>
        protected virtual void OnSelectedItemChanged()
        {
        }

        protected virtual SortDefinitionCollection CreateSorts()
        {
            // The defaults have no definitions, so the collection loads unsorted and ungrouped
            // unless a subclass overrides these.
            return new SortDefinitionCollection(null);
        }

        protected virtual GroupDefinitionCollection CreateGroups()
        {
            return new GroupDefinitionCollection(null);
        }

        private int _totalPages;

        private bool _isFilteringEnabled;

        public int TotalPages => _totalPages;

        public bool IsFilteringEnabled
        {
            get => _isFilteringEnabled;
            set => Set(() => IsFilteringEnabled, ref _isFilteringEnabled, value);
        }

        /// <summary>
        /// Filtering is allowed only when it is enabled and every page is loaded; this property
        /// raises no change notification of its own.
        /// </summary>
        public bool IsFilteringAllowed => _isFilteringEnabled && _isAllPagesLoaded;


        private int _totalRecords;
        private Action _onRefreshComplete;

        public int TotalRecords
        {
            get => _totalRecords;
            private set => Set(() => TotalRecords, ref _totalRecords, value);
        }

        private int _currentPage;

        public int CurrentPage
        {
            get => _currentPage;
            private set => Set(() => CurrentPage, ref _currentPage, value);
        }

        /// <summary>
        /// Set by RetreiveNextPage after it adds a busy count; AddPage removes that count once the
        /// page's items are added.
        /// </summary>
        private bool _isTheCallFromRetriveNextPage = false;

        /// <summary>
        /// Item indexes run across pages: index = (pageNumber - 1) * PageSize + position. For
        /// example, page 3 with PageSize 50 puts its first item at index 100. A placeholder with
        /// the same group and index is replaced in place, and the selection moves to the new item
        /// if the placeholder was selected. Otherwise the item is appended, and the view's sort
        /// order places it. An empty or null page changes nothing.
        /// </summary>
        private void AddPage(List<T> items, int pageNumber, ScrollPageInfo pageInfo)
        {
            if (items != null && items.Any())
            {

                SuppressNotification = true;
                if (!pageInfo.RequestedPages.Contains(pageNumber))
                {
                    pageInfo.RequestedPages.Add(pageNumber);
                }

                for (int x = 0; x < items.Count; ++x)
                {
                    T record = items[x];
                    int itemIndex = (pageNumber - 1) * pageInfo.Request.PageSize + x;
                    // A linear scan per item, so each page costs about items times collection
                    // size.
                    T existing = this.FirstOrDefault(y => Equals(y.Group, pageInfo.ScrollGroup) && Equals(y.Index, itemIndex) && y.IsDummy);
                    record.Group = pageInfo.ScrollGroup;
                    record.Index = itemIndex;
                    if (existing != null)
                    {
                        bool isSelectedItem = Equals(SelectedItem, existing);
                        this[IndexOf(existing)] = record;
                        if (isSelectedItem)
                        {
                            SelectedItem = record;
                        }
                    }
                    else
                    {
                        // add where record should fall
                        Add(record);
                    }
                }

                SuppressNotification = false;
                // A single range notification replaces the per-item ones that were held back.
                OnCollectionRangeChanged(System.Collections.Specialized.NotifyCollectionChangedAction.Add, items);

                if (_isTheCallFromRetriveNextPage)
                {
                    RemoveIsBusy();
                    _isTheCallFromRetriveNextPage = false;
                }

            }
        }

        public async Task RetreivePage(int pageNumber)
        {
            // Uses the first page record, which is the ungrouped set; pages already requested or
            // past TotalPages are ignored by RetrieveItems.
            ScrollPageInfo pageInfo = _pageInfos.FirstOrDefault();
            await RetrieveItems(pageInfo, pageNumber,false);
        }

        public async Task RetreiveNextPage()
        {
            ScrollPageInfo pageInfo = _pageInfos.FirstOrDefault();
            int page = CurrentPage;
            // CurrentPage advances even when no load follows. For example, with CurrentPage 3 and
            // TotalPages 3 it becomes 4 and no request is made.
            CurrentPage = page + 1;
            if (!pageInfo.RequestedPages.Contains(CurrentPage) && CurrentPage <= pageInfo.TotalPages)
            {
                AddIsBusy();
                _isTheCallFromRetriveNextPage = true;
                await RetrieveItems(pageInfo, CurrentPage, false);
            }
        }


        /// <summary>
        /// The sender is the item whose view has loaded; its group picks the page record. A
        /// placeholder loads its own page. A real item triggers the next page once it is within 20
        /// items of that page's start. For example, with PageSize 50, an item on page 2 at Index 85
        /// is past 3 * 50 - 20... no, past 2 * 50 - 20 = 80, so page 3 is fetched.
        /// </summary>
        private async void OnViewLoaded(object sender, EventArgs e)
        {
            if (_pageInfos != null)
            {
                T item = (T)sender;
                ScrollPageInfo pageInfo = _pageInfos.FirstOrDefault(x => Equals(x.ScrollGroup, item.Group));
                if (pageInfo != null)
                {
                    int itemPage = pageInfo.GetPageFromItemIndex(item.Index);
                    if (!item.IsDummy)
                    {
                        int nextPage = itemPage + 1;
                        bool isOverThreshhold = item.Index > ((nextPage - 1) * pageInfo.Request.PageSize - 20);
                        // if within threshhold of next pages at the outer range then retrieve the next page
                        if (isOverThreshhold)
                        {
                            await RetrieveItems(pageInfo, nextPage, false);
                        }

                    }
                    else
                    {
                        await RetrieveItems(pageInfo, itemPage, false);
                    }
                }
            }

        }

        /// <summary>
        /// The page is marked as requested before the await, so a second call for the same page
        /// made meanwhile does nothing. AutoPage loads each get a fresh token; other loads share
        /// the current token, so ClearAll cancels them. A cancelled page stays marked as requested
        /// until the page records are reset.
        /// </summary>
        private async Task RetrieveItems(ScrollPageInfo info, int pageNumber, bool isAutoPaged = false)
        {
            // if not already retrieved
            if (!info.RequestedPages.Contains(pageNumber) && pageNumber <= info.TotalPages)
            {
                AddIsScrolling();
                // add before retrieving to avoid another retrieval from starting
                info.RequestedPages.Add(pageNumber);
                try
                {
                    info.Request.PageNumber = pageNumber;
                    info.Request.TotalRecords = info.TotalRecords;
                    ScrollResult<List<T>> result = await GetItems(info.Request,
                        isAutoPaged ? CreateCurrentCancelationToken() : GetCurrentCancellationToken());
                    // Group records start without a page size, so the first page fetched for a
                    // group takes its page size and page count from the service.
                    if (info.Request.PageSize <= 0)
                    {
                        info.TotalPages = result.TotalPages;
                        info.Request.PageSize = result.PageSize;
                    }

                    // Items are placed by the page number the result reports, not by the number
                    // that was requested.
                    AddPage(result.Result, result.PageNumber, info);
                }
                catch (OperationCanceledException)
                {
                    // request was cancelled, no further action required
                }

                RemoveIsScrolling();
                // Recomputed after every load: true only when no placeholders remain and the count
                // of requested pages equals TotalPages.
                IsAllPagesLoaded = Items.All(x => !x.IsDummy) && info.RequestedPages.Count == info.TotalPages;
            }
        }

        protected override void RemoveItem(int index)
        {
            // Remove, insert and replace keep the ViewLoaded subscription tied to the item being
            // in the collection, so items that have left do not trigger page loads.
            this[index].ViewLoaded -= OnViewLoaded;
            base.RemoveItem(index);
        }

        protected override void InsertItem(int index, T item)
        {
            item.ViewLoaded += OnViewLoaded;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            // Checks the index first, so it never unsubscribes a slot that does not exist.
            if (index < Count)
            {
                this[index].ViewLoaded -= OnViewLoaded;
            }
            item.ViewLoaded += OnViewLoaded;
            base.SetItem(index, item);
        }

        public void AddIsScrolling()
        {
            _isScrollingCount++;
            OnIsScrollingChanged();
        }

        public void RemoveIsScrolling()
        {
            // ensure not below zero
            if (IsScrollingCount > 0)
            {
                _isScrollingCount--;
                OnIsScrollingChanged();
            }
        }

        public void ClearIsScrolling()
        {
            // Counts down one at a time, raising IsScrolling for each step.
            while (IsScrolling)
            {
                RemoveIsScrolling();
            }
        }

        protected virtual void OnIsScrollingChanged()
        {
            RaisePropertyChanged(() => IsScrolling);
        }

        private bool _isProgressBarVisible = false;
        public bool IsProgressBarVisible
        {
            get => _isProgressBarVisible;
            private set => Set(() => IsProgressBarVisible, ref _isProgressBarVisible, value);
        }

        protected virtual T GetMatchingRecordForPreviousSelection()
        {
            // The default finds no match, so a reload keeps whatever selection the first page set.
            return default(T);
        }

        protected virtual Task<List<GroupedItemSummary>> GetGroups(GroupInfo item, CancellationToken token)
        {
            // Only called when a group definition is selected; this exception is not caught in
            // InitialiseGroups.
            throw new NotImplementedException("GetGroups() must be overrided if grouping required");
        }

        protected override void ClearItems()
        {
            // Clearing items also discards every page record, so no old page bookkeeping survives
            // a clear.
            if (_pageInfos != null)
            {
                _pageInfos.Clear();
            }
            TotalRecords = 0;
            base.ClearItems();
        }

        public override void CleanupItems()
        {
            // Items are unsubscribed and cleaned up but stay in the collection until Clear removes
            // them.
            var items = this.Where(x => x != null).OfType<IScrollItem>().ToList();
            foreach (var item in items)
            {
                item.ViewLoaded -= OnViewLoaded;
                item.Cleanup();
            }

            TotalRecords = 0;
        }

        public override void Cleanup()
        {
            // Handlers are removed before the definitions are dropped, so later sort or group
            // changes no longer refresh this collection.
            if (_sortDefinitions != null)
            {
                _sortDefinitions.SortChanged -= SortDefinitionsOnSortChanged;
                _sortDefinitions = null;
            }

            if (_groupDefinitions != null)
            {
                _groupDefinitions.GroupChanged -= GroupDefinitionsOnGroupChanged;
                _groupDefinitions = null;
            }

            if (_onRefreshComplete != null)
            {
                OnRefreshComplete = null;
            }

            if (_previousSelectedItem != null)
            {
                _previousSelectedItem = default(T);
            }

            // Goes through the SelectedItem setter, so the change hooks run and PropertyChanged is
            // raised.
            SelectedItem = default(T);
            TotalRecords = 0;
            ClearAll();

            base.Cleanup();
        }

        /// <summary>
        /// When true, the SelectedItem setter skips OnSelectedItemChanging.
        /// </summary>
        protected bool IgnoreSelectionChanges = false;
    }

    /// <summary>
    /// Holds one page of results and its totals; nothing changes after construction.
    /// </summary>
    public class ScrollResult<T>
    {
        private readonly T _result;
        private readonly int _totalPages;
        private readonly int _totalRecords;
        private readonly int _pageSize;
        private readonly int _pageNumber;

        public T Result => _result;

        public int TotalPages => _totalPages;

        public int TotalRecords => _totalRecords;

        public int PageSize => _pageSize;

        public int PageNumber => _pageNumber;

        public ScrollResult(T result, int totalPages, int totalRecords, int pageSize, int pageNumber)
        {
            _result = result;
            _totalPages = totalPages;
            _totalRecords = totalRecords;
            _pageSize = pageSize;
            _pageNumber = pageNumber;
        }

        private ScrollResult()
        {
        }

        /// <summary>
        /// Gives a null Result and zero totals; InitialiseItems treats it as nothing loaded, and
        /// AddPage ignores its null Result.
        /// </summary>
        public static ScrollResult<T> EmptyResult()
        {
            return new ScrollResult<T>();
        }
    }
}
