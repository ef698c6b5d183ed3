/*
 * Holds a list of filter items plus a free-text search, and uses ValueChanged to tell listeners
 * that the filter input changed. Initialise resets and loads the items under a fresh cancellation
 * token with change events suppressed, marks the collection initialised, and then applies any
 * parameter stored earlier. Once initialised, NavigateRefresh clears the search and calls the
 * abstract Refresh with events suppressed, so updates made in code do not look like user changes.
 * Search and ClearSearch set IsTextSearch, call their hooks and raise ValueChanged unless it is
 * suppressed.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Threading;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.ViewModel
{
    [Obsolete("Use the BaseFilterViewModel instead.")]
    public abstract class BaseFilterCollection<TParam> : SpecialisedObservableCollection<IFilterItem>
    {
        #region PROPERTIES
        /// <summary>
        /// Only Initialise sets this. Until then, NavigateRefresh just stores the parameter.
        /// </summary>
        private bool _isInitialised;
        private TParam _parameter;

        public bool IsInitialised
        {
            get { return _isInitialised; }
        }

        public TParam Parameter
        {
            get { return _parameter; }
        }
        #endregion PROPERTIES

        #region GET & SET
        /// <summary>
        /// While true, RaiseValueChanged does nothing. Initialise, NavigateRefresh and Cleanup set
        /// it so their own updates are not reported.
        /// </summary>
        private bool _suppressChangeEvent;
        public bool SuppressChangeEvent
        {
            get { return _suppressChangeEvent; }
            set { Set(() => SuppressChangeEvent, ref _suppressChangeEvent, value); }
        }

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); }
        }

        private RelayCommand _clearSeachCommand;
        public RelayCommand ClearSearchCommand
        {
            get { return _clearSeachCommand ?? (_clearSeachCommand = new RelayCommand(ClearSearch, CanClearSearch)); }
        }

        /// <summary>
        /// True after Search and false after any clear. CanClearSearch returns it, so the clear
        /// command is enabled only while a text search is applied.
        /// </summary>
        private bool _isTextSearch;
        public bool IsTextSearch
        {
            get { return _isTextSearch; }
            private set
            {
                if (Set(() => IsTextSearch, ref _isTextSearch, value))
                {
                    OnIsTextSearchChanged();
                }
            }
        }

        private string _searchText = "";
        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (Set(() => SearchText, ref _searchText, value))
                {
                    OnSearchTextChanged();
                }
            }
        }

        #endregion GET & SET

        #region EVENTS

        public event EventHandler<EventArgs> ValueChanged = delegate { };
        public event EventHandler<EventArgs> Initialised = delegate { };
        #endregion EVENTS

        #region CONSTRUCTOR
        protected BaseFilterCollection(INavigationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Uses the design-time navigation context, so the collection can be built with no real
        /// context.
        /// </summary>
        protected BaseFilterCollection()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        #endregion CONSTRUCTOR

        #region ABSTRACT METHODS

        protected abstract void InitialiseItems(CancellationToken token);

        protected abstract void Refresh(TParam parameter);

        #endregion ABSTRACT METHODS

        #region PUBLIC FUNCTIONS

        public void NavigateRefresh(TParam parameter)
        {
            _parameter = parameter;
            if (IsInitialised)
            {
                // Suppression covers both the search reset and Refresh, so neither raises
                // ValueChanged.
                SuppressChangeEvent = true;
                InternalClearSearch();
                Refresh(parameter);
                SuppressChangeEvent = false;
            }
        }

        public virtual void Replace(IFilterItem currentFilterItem, IFilterItem newItem)
        {
            // Writes the new item at the same index, so it keeps the old item's position.
            int index = IndexOf(currentFilterItem);
            this[index] = newItem;
        }

        #endregion PUBLIC FUNCTIONS


        #region ON SETS

        private void OnIsTextSearchChanged()
        {
            RaiseSearchCommandChanges();
        }

        private void OnSearchTextChanged()
        {
            // Example: changing the text from "a" to "" runs ClearSearch, which resets
            // IsTextSearch, calls OnClearSearch and raises ValueChanged.
            if (string.IsNullOrWhiteSpace(SearchText))
            {
                ClearSearch();
            }
            RaiseSearchCommandChanges();
        }
        #endregion ON SETS

        #region COMMAND
        private void RaiseSearchCommandChanges()
        {
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (_clearSeachCommand != null)
            {
                ClearSearchCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion COMMAND

        #region SEARCH

        protected virtual bool CanSearch()
        {
            // Example: "  " gives false and "abc" gives true.
            return !string.IsNullOrWhiteSpace(SearchText);
        }

        private void Search()
        {
            // IsTextSearch is set before OnSearch runs, so the clear command is already enabled
            // when listeners react.
            IsTextSearch = true;
            OnSearch(SearchText);
            RaiseValueChanged();
        }

        #endregion SEARCH

        #region CLEAR SEARCH

        protected virtual bool CanClearSearch()
        {
            return IsTextSearch;
        }

        private void ClearSearch()
        {
            InternalClearSearch();
            OnClearSearch();
            RaiseValueChanged();
        }

        private void InternalClearSearch()
        {
            IsTextSearch = false;
            // This goes through the setter, so if text was present OnSearchTextChanged runs
            // ClearSearch, which calls OnClearSearch. Whether ValueChanged fires then depends on
            // SuppressChangeEvent.
            SearchText = "";
        }

        #endregion CLEAR SEARCH

        #region Search Events

        protected virtual void OnSearch(string searchText)
        {

        }

        protected virtual void OnClearSearch()
        {

        }
        #endregion Search Events

        #region CHANGE EVENT
        /// <summary>
        /// The only place ValueChanged is raised, so suppression covers search, clear and any
        /// derived caller.
        /// </summary>
        protected virtual void RaiseValueChanged()
        {
            if (!SuppressChangeEvent)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }
        #endregion CHANGE EVENT


        #region INITIALISATION

        private void ResetItems()
        {
            // Each item is cleaned up before Clear removes it from the list.
            CleanupItems();
            Clear();
        }

        public void Initialise()
        {
            AddIsBusy();
            try
            {
                // Suppressed while the items load, so filling them raises no ValueChanged. It is
                // lowered again before Initialised fires.
                SuppressChangeEvent = true;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                ResetItems();
                InitialiseItems(token);
                SuppressChangeEvent = false;
                _isInitialised = true;
                Initialised(this, EventArgs.Empty);
                // A parameter given to NavigateRefresh before initialisation is applied here.
                if (Parameter != null)
                {
                    NavigateRefresh(Parameter);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Inside a finally, so any exception still lowers the busy count.
                RemoveIsBusy();
            }
        }

        #endregion INITIALISATION

        public override void Cleanup()
        {
            // Suppression is left on, so no ValueChanged fires after cleanup. The commands are
            // dropped and rebuilt on their next read.
            SuppressChangeEvent = true;
            CleanupItems();

            _searchCommand = null;
            _clearSeachCommand = null;

            base.Cleanup();
        }
    }
}
