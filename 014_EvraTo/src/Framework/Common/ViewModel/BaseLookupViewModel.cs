/*
 * Base for lookup lists that page results through the scroll collection, search by text and report
 * each selection to a callback supplied by the owner. The search command's can-execute check
 * records the typed text and clears results for blank input. The search itself only refreshes, so
 * paging later reads the stored text through CurrentTextSearch. A result with exactly one entry is
 * selected automatically when CanSelectSingleResultByDefault allows it, which in turn fires the
 * selection callback. Derived classes supply the query through the abstract GetItems overload that
 * receives the search text.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.ViewModel
{
    public abstract class BaseLookupViewModel<T> : BaseScrollCollection<T>, ILookup, ICleanup where T : IScrollItem, new()
    {
        #region *** Delegates ***

        private Action<T> _selectionAction;
        /// <summary>
        /// Optional callback told about every text passed to CanSearch, including blank text.
        /// </summary>
        public Action<string> OnCurrentSearchTextChanged = null;

        #endregion *** Delegates ***

        #region *** Local Variables ***

        private bool _allowSearch;
        private bool _allowLookup;
        private string _currentSearchText;
        private string _displayMemberPath;
        /// <summary>
        /// A search runs only when the text is longer than this count. Both constructors that take
        /// a callback set it to 1, so at least two characters are needed.
        /// </summary>
        private int _restrictedSearchCharacterCount;

        private RelayCommand _lookupCommand;
        private RelayCommand<string> _searchCommand;
        private RelayCommand<T> _showDetailsCommand;

        #endregion *** Local Variables ***

        #region *** Properties ***

        public bool AllowSearch
        {
            get { return _allowSearch; }
            set
            {
                if (Set(() => AllowSearch, ref _allowSearch, value))
                    RaiseCommandChanges();
            }
        }

        public bool AllowLookup
        {
            get { return _allowLookup; }
            set
            {
                if (Set(() => AllowLookup, ref _allowLookup, value))
                    RaiseCommandChanges();
            }
        }

        private bool _canSelectSingleResultByDefault = true;

        public bool CanSelectSingleResultByDefault
        {
            get { return _canSelectSingleResultByDefault; }
            set { Set(() => CanSelectSingleResultByDefault, ref _canSelectSingleResultByDefault, value); }
        }

        public string CurrentTextSearch
        {
            get { return _currentSearchText; }
        }

        public string DisplayMemberPath
        {
            get { return _displayMemberPath; }
            set { Set(() => DisplayMemberPath, ref _displayMemberPath, value); }
        }

        public int RestrictedSearchCharacterCount
        {
            get { return _restrictedSearchCharacterCount; }
            set { this.Set(() => RestrictedSearchCharacterCount, ref _restrictedSearchCharacterCount, value); }
        }

        public RelayCommand LookupCommand
        {
            get { return _lookupCommand ?? (_lookupCommand = new RelayCommand(Lookup, CanLookup)); }
        }

        public RelayCommand<string> SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand<string>(Search, CanSearch)); }
        }

        public RelayCommand<T> ShowDetailsCommand
        {
            get { return _showDetailsCommand ?? (_showDetailsCommand = new RelayCommand<T>(ShowDetails, CanShowDetails)); }
        }

        #endregion *** Properties ***

        #region *** Constructors ***

        /// <summary>
        /// This flag goes to the base scroll collection. It is separate from
        /// CanSelectSingleResultByDefault, which starts as true.
        /// </summary>
        protected BaseLookupViewModel(Action<T> selectionAction, bool _enableFirstResultDefaultSelection = false)
            : base(_enableFirstResultDefaultSelection)
        {
            _selectionAction = selectionAction;
            _allowSearch = true;
            _restrictedSearchCharacterCount = 1;
        }

        protected BaseLookupViewModel(INavigationContext context, Action<T> selectionAction, bool _enableFirstResultDefaultSelection = false)
            : base(context, _enableFirstResultDefaultSelection)
        {
            _selectionAction = selectionAction;
            _allowSearch = true;
            _restrictedSearchCharacterCount = 1;
        }

        /// <summary>
        /// Constructor using NavigationContext.DesignContext(): there is no selection callback,
        /// AllowSearch stays false and the character count stays 0.
        /// </summary>
        protected BaseLookupViewModel()
            : base(NavigationContext.DesignContext(), false)
        {
        }

        #endregion *** Constructors ***

        #region *** Command Action Methods ***

        public virtual void ShowDetails(T selectedItem)
        {
        }

        public virtual bool CanShowDetails(T selectedItem)
        {
            return true;
        }

        protected virtual bool CanLookup()
        {
            return AllowLookup && NavigationContext != null;
        }

        protected virtual void Lookup()
        {
            if (CanLookup())
                return;
        }

        protected virtual bool CanSearch(string text)
        {
            // If searching is disabled or the text is blank, all results are cleared, but the text
            // is still recorded and announced below.
            if (!AllowSearch || string.IsNullOrWhiteSpace(text))
                ClearAll();

            _currentSearchText = text;
            RaisePropertyChanged(() => CurrentTextSearch);
            if (OnCurrentSearchTextChanged != null)
            {
                OnCurrentSearchTextChanged(_currentSearchText);
            }

            // Example with the default count of 1: "a" fails because its length is not greater
            // than 1, while "ab" passes.
            return AllowSearch
                && !string.IsNullOrWhiteSpace(text)
                && text.Length > RestrictedSearchCharacterCount;
        }

        /// <summary>
        /// Needs to be used in where the properties need to be set based on the different properties in the views
        /// </summary>
        public virtual void SetDependentPropertyForReports(Object parameter)
        {
            
        }

        private void Search(string text)
        {
            // Refresh comes from the base collection. The text that reaches GetItems is
            // CurrentTextSearch, stored by CanSearch, not this argument.
            Refresh();
        }

        public void RaiseCommandChanges()
        {
            // Only commands already created through the lazy properties are notified.
            if (_lookupCommand != null)
                LookupCommand.RaiseCanExecuteChanged();
            if (_searchCommand != null)
                SearchCommand.RaiseCanExecuteChanged();
            if (_showDetailsCommand != null)
                ShowDetailsCommand.RaiseCanExecuteChanged();
        }

        #endregion *** Command Action Methods ***

        #region *** Methods - Implementation ***
        
        public void Clear()
        {
            _currentSearchText = string.Empty;
            // A fresh T is assigned instead of null, which the new() constraint allows. The search
            // text is reset without a change notification.
            SelectedItem = new T();
            Items.Clear();
        }

        /// <summary>
        /// This method used to set the property of the related entity class to context variables.
        /// </summary>
        /// <param name="selectedItem">Selected Entity Object as parameter</param>
        public virtual void SetContextVariableProperty(object selectedItem)
        {
        }

        protected override void OnSelectedItemChanged()
        {
            if (_selectionAction != null)
            {
                // The owner's callback sees the new selection before the base handling runs.
                _selectionAction(SelectedItem);
            }
            base.OnSelectedItemChanged();
        }

        #endregion *** Methods - Implementation ***

        #region Implementation of BaseScrollCollection<T>

        protected sealed override async Task<ScrollResult<List<T>>> GetItems(PagedRequest request, CancellationToken token)
        {
            var result = await GetItems(request, CurrentTextSearch, token);
            // Auto-selection assigns SelectedItem, so a single match reaches the selection
            // callback without any user action.
            if (CanSelectSingleResultByDefault 
                && result != null 
                && result.Result != null 
                && result.Result.Count == 1)
            {
                SelectedItem = result.Result[0];
            }
            return result;
        }
        protected sealed override Task<List<GroupedItemSummary>> GetGroups(GroupInfo item, CancellationToken token)
        {
            // Lookups do not support grouped results, and calling this always throws.
            throw new NotSupportedException();
        }

        protected abstract Task<ScrollResult<List<T>>> GetItems(PagedRequest request, string searchText, CancellationToken token);

        #endregion

        public override void Cleanup()
        {
            // The callbacks are dropped first, so resetting SelectedItem to default below no
            // longer invokes the selection action.
            OnCurrentSearchTextChanged = null;
            _selectionAction = null;
            _showDetailsCommand = null;
            CleanupItems();
            SelectedItem = default(T);
            base.Cleanup();
        }
    }
}
