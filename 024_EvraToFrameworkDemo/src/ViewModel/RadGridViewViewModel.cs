/*
 * Exposes a ContactCollection as Items for a grid tab. The parameterless constructor uses a
 * design-time navigation context and the header "Rad Grid View". The other constructor uses the
 * given context and its own header.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class RadGridViewViewModel : TabItemViewModel
    {
        #region Constructor

        public RadGridViewViewModel() : base(NavigationContext.DesignContext(), "Rad Grid View")
        {
            _items = new ContactCollection(NavigationContext.DesignContext());
        }

        public RadGridViewViewModel(INavigationContext navigationContext) : base(navigationContext, "GridView Controls ")
        {
            if (IsInDesignMode == true)
            {
                _items = new ContactCollection(navigationContext);
            }
            _items = new ContactCollection(navigationContext);
        }

        #endregion

        #region Properties

        private ContactCollection _items;

        public ContactCollection Items
        {
            get { return _items; }
            // Replacing the collection goes through Set, so a bound grid can pick up the new
            // instance.
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        #endregion
    }
}
