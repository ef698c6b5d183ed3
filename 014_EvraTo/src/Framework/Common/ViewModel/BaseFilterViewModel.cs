/*
 * Holds the text-search state of a filter panel and exposes search and clear commands whose
 * availability follows that state. Running a search sets IsTextSearch, calls the OnSearch hook and
 * then the abstract RaiseFilterChange. Clearing resets both values, calls OnClearSearch and then
 * RaiseFilterChange. Emptying the text, by hand or through a clear, triggers the clear path on its
 * own.
 */
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract class BaseFilterViewModel : BaseViewModel
    {
        private RelayCommand _searchCommand;
        private RelayCommand _clearSeachCommand;
        protected bool _isTextSearch;

        protected string _searchText = "";

        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch)); }
        }

        public RelayCommand ClearSearchCommand
        {
            get { return _clearSeachCommand ?? (_clearSeachCommand = new RelayCommand(ClearSearch, CanClearSearch)); }
        }

        public bool IsTextSearch
        {
            get { return _isTextSearch; }
            set
            {
                if (Set(() => IsTextSearch, ref _isTextSearch, value))
                    OnIsTextSearchChanged();
            }
        }

        public string SearchText
        {
            get { return _searchText; }
            set
            {
                if (Set(() => SearchText, ref _searchText, value))
                    OnSearchTextChanged();
            }
        }

        protected BaseFilterViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        private void OnIsTextSearchChanged()
        {
            RaiseSearchCommandChanges();
        }

        private void OnSearchTextChanged()
        {
            // Blank or whitespace-only text clears the search at once. When ClearSearch itself
            // sets SearchText to empty, this nested call finds both values already reset, so Set
            // reports no change and the recursion stops after one level.
            if (string.IsNullOrWhiteSpace(SearchText))
                ClearSearch();

            RaiseSearchCommandChanges();
        }

        protected virtual void RaiseSearchCommandChanges()
        {
            // Only commands that already exist are notified. The command properties build them
            // lazily on first read, so reading them here would create them.
            if (_searchCommand != null)
                SearchCommand.RaiseCanExecuteChanged();
            if (_clearSeachCommand != null)
                ClearSearchCommand.RaiseCanExecuteChanged();
        }

        protected virtual bool CanSearch()
        {
            // Whitespace-only text counts as empty, matching the check that clears the search.
            return !string.IsNullOrWhiteSpace(SearchText);
        }

        private void Search()
        {
            IsTextSearch = true;
            OnSearch(SearchText);
            RaiseFilterChange();
        }

        protected virtual bool CanClearSearch()
        {
            return IsTextSearch;
        }

        private void ClearSearch()
        {
            InternalClearSearch();
            OnClearSearch();
            RaiseFilterChange();
        }

        private void InternalClearSearch()
        {
            IsTextSearch = false;
            SearchText = "";
        }

        protected virtual void OnSearch(string searchText)
        {
        }

        protected virtual void OnClearSearch()
        {
        }

        protected abstract void RaiseFilterChange();
    }
}
