/*
 * Tab view model over scrollable crew working lists, with one constructor for runtime navigation
 * and a parameterless one for the designer.
 */
#region

using Microsoft.Practices.Unity;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Crew;
using Telerik.Windows.Data;

#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class AssessmentsViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        /// <summary>
        /// Runtime constructor passes the navigation context and the fixed key "ASSESSMENTS" to the
        /// base, with the same false flag as the design-time constructor.
        /// </summary>
        public AssessmentsViewModel(INavigationContext context) : base(context, "ASSESSMENTS", false)
        {
            
        }
        /// <summary>
        /// Builds on a design navigation context with an empty key.
        /// </summary>
        public AssessmentsViewModel() : base(NavigationContext.DesignContext(), "", false)
        {
            if (!base.IsInDesignMode) return;
            
        }
    }
}
