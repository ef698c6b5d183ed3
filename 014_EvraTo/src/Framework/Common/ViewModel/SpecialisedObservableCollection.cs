using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using GalaSoft.MvvmLight;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// An observable collection that is also a view model: it adds, removes and resets whole
    /// ranges with one notification, keeps the selected item and items, and shares busy and dirty
    /// state, the services and the current cancellation token the way BaseViewModel does.
    /// </summary>
    public class SpecialisedObservableCollection<T> : ObservableCollection<T>, INotifyCollectionRangeChanged<T>, ICleanup, Model.IResetGroup, IMultiSelect<T>
    {
        /// <summary>
        /// The collection takes part in its view model's group dirty resets.
        /// </summary>
        public bool IsResetGroup { get; set; }

        #region Fields

        /// <summary>
        /// Identifies this collection when it marks its context busy or dirty.
        /// </summary>
        private readonly string _id = Guid.NewGuid().ToString();

        private readonly INavigationContext _navigationContext;
        private IViewModelService _vmService;
        private int _isBusyCount;
        private CancellationTokenSource _currentCancellationTokenSource;
        private bool _suppressNotification;
        private bool _isInitialLoad = true;
        private bool _isClean;
        private T _selectedItem;
        private ObservableCollection<T> _selectedItems;
        private int _selectedItemCount;
        private SpecialisedObservableCollection<T> _filteredList;

        #endregion

        #region Events

        public event EventHandler<NotifyCollectionRangeChangedEventArgs<T>> CollectionRangeChanged;

        /// <summary>
        /// Called with the new item whenever SelectedItem changes.
        /// </summary>
        public Action<T> OnSelectedItemChanged { get; set; }

        /// <summary>
        /// Called whenever the selected items change.
        /// </summary>
        public Action OnSelectedItemsChanged { get; set; }

        #endregion

        #region Constructors

        public SpecialisedObservableCollection()
        {
        }

        public SpecialisedObservableCollection(INavigationContext navigationContext)
        {
            _navigationContext = navigationContext;
        }

        public SpecialisedObservableCollection(IEnumerable<T> items)
            : this(null, items)
        {
        }

        public SpecialisedObservableCollection(INavigationContext navigationContext, IEnumerable<T> items)
            : base(items ?? Enumerable.Empty<T>())
        {
            _navigationContext = navigationContext;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The collection's default view, where callers set a filter.
        /// </summary>
        public ICollectionView View => System.Windows.Data.CollectionViewSource.GetDefaultView(this);

        public IViewModelService VMService => _vmService ?? (_vmService = ServiceLocator.Current.GetInstance<IViewModelService>());

        public Services.Default.NavigationContext NavigationContext => _navigationContext as Services.Default.NavigationContext;

        public bool IsInDesignMode => ViewModelBase.IsInDesignModeStatic;

        /// <summary>
        /// True in the vessel application (the IsVesselApplication setting), as on view models.
        /// </summary>
        public bool IsVesselView => Convert.ToBoolean(DataServices.EndPoints.GetAppSetting("IsVesselApplication"));

        public bool IsBusy => _isBusyCount > 0;

        /// <summary>
        /// The number of items the collection holds.
        /// </summary>
        public int ItemsCount => Count;

        /// <summary>
        /// This collection's own id, a GUID, under which it marks its context busy or dirty.
        /// </summary>
        public string ID => _id;

        public T SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    OnSelectedItemChanged?.Invoke(value);
                }
            }
        }

        public ObservableCollection<T> SelectedItems => _selectedItems;

        /// <summary>
        /// Every item, also those a view's filter hides (the filter works on the view, not on the
        /// list).
        /// </summary>
        public List<T> ItemsUnFiltered => this.ToList();

        /// <summary>
        /// The items the view's filter leaves, with the selected ones among them; the collection
        /// itself while no filter is set.
        /// </summary>
        public SpecialisedObservableCollection<T> FilteredList
        {
            get
            {
                if (_filteredList == null)
                {
                    return this;
                }
                _filteredList.SelectedItemsChanged(SelectedItems == null ? null : new ObservableCollection<T>(SelectedItems.Where(_filteredList.Contains)));
                return _filteredList;
            }
        }

        /// <summary>
        /// How many items are selected: set when the selection changes, and by owners that count
        /// their ticked items themselves.
        /// </summary>
        public int SelectedItemCount
        {
            get { return _selectedItemCount; }
            set { Set(() => SelectedItemCount, ref _selectedItemCount, value); }
        }

        /// <summary>
        /// True until the first load of the items has run; the loading code clears it.
        /// </summary>
        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }

        /// <summary>
        /// True once Cleanup has run, so work still loading can stop.
        /// </summary>
        public bool IsClean => _isClean;

        /// <summary>
        /// While true, item changes raise no notification; turning it off raises one reset for all
        /// the changes made meanwhile.
        /// </summary>
        protected bool SuppressNotification
        {
            get { return _suppressNotification; }
            set
            {
                if (_suppressNotification == value)
                {
                    return;
                }

                _suppressNotification = value;

                if (!value)
                {
                    RaiseReset();
                }
            }
        }

        #endregion

        #region Property change

        /// <summary>
        /// Sets the field and raises the change when the value differs; true when it changed.
        /// </summary>
        protected bool Set<TProperty>(Expression<Func<TProperty>> propertyExpression, ref TProperty field, TProperty newValue)
        {
            if (EqualityComparer<TProperty>.Default.Equals(field, newValue))
            {
                return false;
            }

            field = newValue;
            RaisePropertyChanged(propertyExpression);
            return true;
        }

        protected void RaisePropertyChanged<TProperty>(Expression<Func<TProperty>> propertyExpression)
        {
            var memberExpression = propertyExpression.Body as MemberExpression;
            if (memberExpression != null)
            {
                RaisePropertyChanged(memberExpression.Member.Name);
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Ranges

        /// <summary>
        /// Adds every item and raises one reset notification for the lot.
        /// </summary>
        public virtual void AddRange(IEnumerable<T> list)
        {
            if (list == null)
            {
                return;
            }

            var items = list.ToList();
            if (!items.Any())
            {
                return;
            }

            _suppressNotification = true;
            try
            {
                foreach (var item in items)
                {
                    Add(item);
                }
            }
            finally
            {
                _suppressNotification = false;
            }

            RaiseReset();
            OnCollectionRangeChanged(NotifyCollectionChangedAction.Add, items);
        }

        /// <summary>
        /// Removes every item of the list that the collection holds, with one notification.
        /// </summary>
        public virtual void RemoveRange(IEnumerable<T> list)
        {
            if (list == null)
            {
                return;
            }

            var items = list.ToList();
            var removed = new List<T>();

            _suppressNotification = true;
            try
            {
                foreach (var item in items)
                {
                    if (Remove(item))
                    {
                        removed.Add(item);
                    }
                }
            }
            finally
            {
                _suppressNotification = false;
            }

            if (removed.Any())
            {
                RaiseReset();
                OnCollectionRangeChanged(NotifyCollectionChangedAction.Remove, removed);
            }
        }

        /// <summary>
        /// Removes the items that match; returns how many were removed.
        /// </summary>
        public int RemoveAll(Predicate<T> match)
        {
            var items = this.Where(x => match(x)).ToList();
            RemoveRange(items);
            return items.Count;
        }

        /// <summary>
        /// Removes every item, with one notification that names them.
        /// </summary>
        public int RemoveAll()
        {
            return RemoveAll(x => true);
        }

        /// <summary>
        /// Empties the list, with one notification.
        /// </summary>
        public void ClearList()
        {
            Reset();
        }

        /// <summary>
        /// Empties the list on the UI thread (the dispatcher of the application), with one
        /// notification, so a list bound to a view can be cleared from a worker thread.
        /// </summary>
        public void ClearOnUI()
        {
            var dispatcher = System.Windows.Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                Reset();
            }
            else
            {
                dispatcher.Invoke(Reset);
            }
        }

        /// <summary>
        /// Sets the items a list's own search leaves; FilteredList returns them.
        /// </summary>
        protected void Filtered(IEnumerable<T> items)
        {
            SetFilteredItems(items);
        }

        protected void Filtered(List<T> items)
        {
            SetFilteredItems(items);
        }

        protected void Filtered(System.Collections.IList items)
        {
            SetFilteredItems(items?.Cast<T>());
        }

        /// <summary>
        /// Called by the view when its filter changes, with the items it leaves (null: no filter).
        /// </summary>
        public void SetFilteredItems(IEnumerable<T> items)
        {
            _filteredList = items == null ? null : new SpecialisedObservableCollection<T>(_navigationContext, items);
            OnFilterChanged();
        }

        /// <summary>
        /// Called when the view's filter changes.
        /// </summary>
        protected virtual void OnFilterChanged()
        {
        }

        /// <summary>
        /// Cleans up the items on the UI thread (the dispatcher of the application), as ClearOnUI
        /// empties the list there.
        /// </summary>
        public void CleanupItemsOnUI()
        {
            var dispatcher = System.Windows.Application.Current?.Dispatcher;
            if (dispatcher == null || dispatcher.CheckAccess())
            {
                CleanupItems();
            }
            else
            {
                dispatcher.Invoke(CleanupItems);
            }
        }

        /// <summary>
        /// Empties the collection with one notification.
        /// </summary>
        public virtual void Reset()
        {
            var items = this.ToList();

            _suppressNotification = true;
            try
            {
                Clear();
            }
            finally
            {
                _suppressNotification = false;
            }

            RaiseReset();
            OnCollectionRangeChanged(NotifyCollectionChangedAction.Reset, items);
        }

        protected virtual void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<T> items)
        {
            var handler = CollectionRangeChanged;
            if (handler != null)
            {
                handler(this, action == NotifyCollectionChangedAction.Add
                    ? new NotifyCollectionRangeChangedEventArgs<T>(action, items, null)
                    : new NotifyCollectionRangeChangedEventArgs<T>(action, null, items));
            }
        }

        private void RaiseReset()
        {
            OnPropertyChanged(new PropertyChangedEventArgs("Count"));
            OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!_suppressNotification)
            {
                base.OnCollectionChanged(e);
            }
        }

        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (!_suppressNotification)
            {
                base.OnPropertyChanged(e);
            }
        }

        #endregion

        #region Selection and refresh

        /// <summary>
        /// Called by the view when the user's selection changes.
        /// </summary>
        public virtual void SelectedItemsChanged(ObservableCollection<T> selectedItems)
        {
            _selectedItems = selectedItems;
            SelectedItemCount = selectedItems != null ? selectedItems.Count : 0;
            RaisePropertyChanged(() => SelectedItems);
            OnSelectedItemsChanged?.Invoke();
        }

        /// <summary>
        /// The selection a control hands in untyped (a grid's selected rows): the items of this
        /// collection's type become the selected items.
        /// </summary>
        public void TypeCastSelectedItems(System.Collections.IEnumerable selectedItems)
        {
            SelectedItemsChanged(new ObservableCollection<T>(selectedItems.OfType<T>()));
        }

        /// <summary>
        /// Selects the given items from code, as if the user had selected them. A handler that
        /// marks items itself while it runs is not called again, as a grid raises no selection
        /// change for the selection that it already shows.
        /// </summary>
        public virtual void MarkSelectedItems(ObservableCollection<T> selectedItems)
        {
            if (_isMarkingSelectedItems)
            {
                return;
            }

            _isMarkingSelectedItems = true;
            try
            {
                SelectedItemsChanged(selectedItems);
            }
            finally
            {
                _isMarkingSelectedItems = false;
            }
        }

        private bool _isMarkingSelectedItems;

        /// <summary>
        /// Reloads the items; a plain collection has nothing to load.
        /// </summary>
        public virtual void Refresh()
        {
        }

        #endregion

        #region Busy and dirty

        public void AddIsBusy()
        {
            _isBusyCount++;
            NavigationContext?.AddIsBusy(_id);

            if (_isBusyCount == 1)
            {
                RaiseIsBusyChanged();
            }
        }

        /// <summary>
        /// An unmatched call does nothing, so the count never drops below zero.
        /// </summary>
        public void RemoveIsBusy()
        {
            if (_isBusyCount == 0)
            {
                return;
            }

            _isBusyCount--;

            if (_isBusyCount == 0)
            {
                NavigationContext?.RemoveIsBusy(_id);
                RaiseIsBusyChanged();
            }
        }

        public void ClearIsBusy()
        {
            if (_isBusyCount == 0)
            {
                return;
            }

            _isBusyCount = 0;
            NavigationContext?.RemoveIsBusy(_id);
            RaiseIsBusyChanged();
        }

        private void RaiseIsBusyChanged()
        {
            RaisePropertyChanged(() => IsBusy);
            OnIsBusyChanged();
        }

        protected virtual void OnIsBusyChanged()
        {
        }

        public void AddIsDirty()
        {
            NavigationContext?.AddIsDirty(_id);
        }

        /// <summary>
        /// Removes one dirty mark of the screen: this collection's own, or else the latest mark of
        /// its context.
        /// </summary>
        public void RemoveIsDirty()
        {
            if (IsDirty)
            {
                ClearIsDirty();
            }
            else
            {
                var latest = NavigationContext?.IsDirtyInfo?.LastOrDefault();
                if (latest != null)
                {
                    NavigationContext.RemoveIsDirty(latest);
                }
            }
        }

        public void ClearIsDirty()
        {
            NavigationContext?.RemoveIsDirty(_id);
        }

        /// <summary>
        /// True while this collection's own mark is in its context's dirty list; setting it adds
        /// or removes that mark.
        /// </summary>
        public bool IsDirty
        {
            get { return NavigationContext?.IsDirtyInfo?.Contains(_id) == true; }
            set
            {
                if (value)
                {
                    AddIsDirty();
                }
                else
                {
                    ClearIsDirty();
                }
            }
        }

        #endregion

        #region Cancellation

        public CancellationToken CreateCurrentCancelationToken()
        {
            _currentCancellationTokenSource = new CancellationTokenSource();
            return _currentCancellationTokenSource.Token;
        }

        public CancellationToken GetCurrentCancellationToken()
        {
            return _currentCancellationTokenSource != null ? _currentCancellationTokenSource.Token : CreateCurrentCancelationToken();
        }

        /// <summary>
        /// Cancels the work running under the current token.
        /// </summary>
        public void ReleaseCurrentCancelationToken()
        {
            var source = _currentCancellationTokenSource;
            _currentCancellationTokenSource = null;

            if (source != null)
            {
                source.Cancel();
                source.Dispose();
            }
        }

        #endregion

        #region Cleanup

        /// <summary>
        /// Empties the selection.
        /// </summary>
        public void CleanupSelectedItems()
        {
            SelectedItems?.Clear();
        }

        /// <summary>
        /// Cleans up every item that can be cleaned up.
        /// </summary>
        public virtual void CleanupItems()
        {
            foreach (var item in this.OfType<ICleanup>().ToList())
            {
                item.Cleanup();
            }
        }

        public virtual void Cleanup()
        {
            _isClean = true;
            ReleaseCurrentCancelationToken();
            ClearIsBusy();
            OnSelectedItemChanged = null;
            OnSelectedItemsChanged = null;
            CollectionRangeChanged = null;
        }

        #endregion

        /// <summary>
        /// Adds each item (a collection initialiser may give a whole list as one element).
        /// </summary>
        public void Add(IEnumerable<T> items)
        {
            AddRange(items);
        }

        /// <summary>
        /// The number of dirty marks of the screen, as on view models: 0 when nothing is changed.
        /// </summary>
        public int IsDirtyCount => NavigationContext?.IsDirtyInfo?.Count() ?? 0;

        /// <summary>
        /// The number of loads still running on this collection.
        /// </summary>
        public int IsBusyCount => _isBusyCount;

        /// <summary>
        /// Puts the given items in place of the list's items.
        /// </summary>
        public void Replace(IEnumerable<T> items)
        {
            Reset();
            AddRange(items);
        }
    }
}
