/*
 * A tab view model with no state of its own. It has a parameterless design-time constructor and
 * one that passes the context and the "Header Style" header to TabItemViewModel.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class RadTreeGridViewModel : TabItemViewModel
    {
        #region Constructor

        public RadTreeGridViewModel() : base()
        {
            if (this.IsInDesignMode)
            {

            }
        }

        public RadTreeGridViewModel(INavigationContext context) : base(context, "Header Style")
        {
            
        }

        #endregion
    }
}
