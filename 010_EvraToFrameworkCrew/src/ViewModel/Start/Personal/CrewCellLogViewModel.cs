/*
 * Tab view model whose items are scroll items over CrewWorkingList data, with one constructor for
 * a supplied navigation context and one for design time.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

using EvraTo.DataServices.Shared.Contracts.Crew;
namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    public class CrewCellLogViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Constructors

        /// <summary>
        /// Passes the fixed caption "CREW CELL LOG" to the base tab.
        /// </summary>
        public CrewCellLogViewModel(INavigationContext context)
            : base(context, "CREW CELL LOG", false)
        {
        }

        /// <summary>
        /// Needs no arguments: it builds a design navigation context and gives the base an empty
        /// caption.
        /// </summary>
        public CrewCellLogViewModel()
            : base(NavigationContext.DesignContext(), string.Empty, false)
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion
    }

}
