/*
 * A crew benefits tab that adds only a header and constructors to its base tab view model.
 * Loading, selection and cleanup all come from TabItemViewModel, keyed on the selected crew
 * working list item.
 */
using GalaSoft.MvvmLight.Threading;

using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Other
{
    public class BenefitsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region constructor
        public BenefitsViewModel(INavigationContext context)
            : base(context, "BENEFITS", false)
        {

        }
        /// <summary>
        /// The design-time constructor uses the design navigation context and an empty header. Its
        /// design-mode branch is empty, so the designer gets no sample data.
        /// </summary>
        public BenefitsViewModel()
              : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "", false)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion

    }
}
