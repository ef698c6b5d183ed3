/*
 * Navigation view model with no behavior of its own; it passes the given title, description and
 * icon to BaseNavigationViewModel.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start
{
    public class DefaultNoAccountCodeMapViewModel : BaseNavigationViewModel
    {
        public DefaultNoAccountCodeMapViewModel(string title, string description, BaseIconViewModel icon)
            : base(title, description, icon)
        { }
    }
}
