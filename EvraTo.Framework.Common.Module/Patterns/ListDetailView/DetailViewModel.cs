using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Chat;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.Module.Patterns.ListDetailView
{
    /// <summary>
    /// The detail pane of a list-detail page: it shows the item selected in the side list. Its
    /// parts (usually a tab collection) are created once, on Initialise, and refreshed with every
    /// selected item.
    /// </summary>
    public abstract class DetailViewModel : BaseViewModel, INavigationChild
    {
        #region Fields

        private INavigationChildCollection _items;
        private object _parameter;

        #endregion

        #region Constructors

        protected DetailViewModel()
        {
        }

        protected DetailViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// The parts of the detail pane, as InitialiseItems (or InitialiseItemsAsync) made them.
        /// </summary>
        public INavigationChildCollection Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        /// <summary>
        /// The item the pane shows: the side list's selection, or the page's parameter.
        /// </summary>
        public object Parameter
        {
            get { return _parameter; }
            set
            {
                if (Set(() => Parameter, ref _parameter, value))
                {
                    OnParameterChanged();
                }
            }
        }

        private VChatViewModel _chatDetails;

        public VChatViewModel ChatDetails
        {
            get => _chatDetails;
            set => Set(() => ChatDetails, ref _chatDetails, value);
        }

        #endregion

        /// <summary>
        /// Record chat of the shown record, as BaseNavigationViewModel.InitializeChatDetails: only
        /// with the chat permission.
        /// </summary>
        public void InitializeChatDetails(MessageCategoryEnum category, string recordIdentifiers, INavigationContext navigationContext)
        {
            if (VMService.ModuleService.GetSecurityKey(null, "33FCEC99-1DC4-4C0A-94C4-FCC59123C116").Permission)
            {
                ChatDetails = new VChatViewModel { Category = category, ReferenceIds = recordIdentifiers };
                ChatDetails.OnLoad();
            }
        }

        #region Items

        /// <summary>
        /// Creates the parts of the pane; none by default.
        /// </summary>
        protected virtual INavigationChildCollection InitialiseItems()
        {
            return null;
        }

        /// <summary>
        /// Creates the parts of the pane when that needs a service call first; by default the
        /// synchronous InitialiseItems.
        /// </summary>
        protected virtual Task<INavigationChildCollection> InitialiseItemsAsync()
        {
            return Task.FromResult(InitialiseItems());
        }

        #endregion

        #region INavigationChild

        /// <summary>
        /// Creates the parts and initialises them; when the parameter is already known they are
        /// refreshed with it.
        /// </summary>
        public virtual async void Initialise()
        {
            if (_items != null)
            {
                _items.Cleanup();
            }

            var items = await InitialiseItemsAsync();
            Items = items;

            if (items != null)
            {
                items.Initialise();

                if (_parameter != null)
                {
                    items.Refresh(_parameter);
                }
            }
        }

        /// <summary>
        /// Shows the item: keeps it as the parameter and refreshes the parts with it.
        /// </summary>
        public virtual void Refresh(object parameter)
        {
            Parameter = parameter;

            if (_items != null)
            {
                _items.Refresh(parameter);
            }
        }

        protected virtual void OnParameterChanged()
        {
        }

        #endregion

        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            _parameter = null;
            base.Cleanup();
        }
    }

    /// <summary>
    /// The detail pane of a list whose items are of type T.
    /// </summary>
    public abstract class DetailViewModel<T> : DetailViewModel
    {
        protected DetailViewModel()
        {
        }

        protected DetailViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        /// <summary>
        /// The parameter the list navigated with, as T (default when it is another type).
        /// </summary>
        public T NavParameter => Parameter is T parameter ? parameter : default(T);
    }
}
