/*
 * Gives homepage view models a shared base that passes title, description and icon straight to the
 * navigation base.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Base
{
    public class BaseHomepageViewModel: BaseNavigationViewModel
    {
        public BaseHomepageViewModel(string title, string description, BaseIconViewModel icon) : base(title, description, icon)
        {
        }
    }
}
