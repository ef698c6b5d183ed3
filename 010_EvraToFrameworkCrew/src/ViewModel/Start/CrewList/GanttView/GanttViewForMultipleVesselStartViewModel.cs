/*
 * Builds a list-detail screen whose side list and detail views share the navigation context, and
 * whose refresh can reload the side list from a text filter. A string parameter is parsed into a
 * gantt search request. If parsing succeeds and the side list has the expected type, the side list
 * is closed and reloaded with that filter. Any other parameter goes to the base refresh.
 */
using GalaSoft.MvvmLight;
using Telerik.Windows.Controls;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper.Generated;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.GanttView
{
    public class GanttViewForMultipleVesselStartViewModel : ListDetailViewModel<CrewGanttViewSearchRequestViewModel>
    {
        public GanttViewForMultipleVesselStartViewModel()
            : base("Gantt View", "Gantt View", new ResourceIcon("GanttViewGeometry"))
        {
            // The constructor hooks a context only in design mode, and then it uses the
            // design-time one.
            if (this.IsInDesignMode)
            {
                HookContext(NavigationContext.DesignContext());
            }
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new GanttViewForMultipleVesselStartItemsViewModel(NavigationContext);
        }

        protected override INavigationChild CreateDetail()
        {
            return new GanttViewForMultipleVesselStartItemViewModel(NavigationContext);
        }



        protected override void Refresh(object parameter)
        {
            if (parameter != null && parameter is string)
            {
                // If the parse does not return a request, the as cast gives null and the refresh
                // does nothing.
                var filter = ContextDataHelper.GetAllSourceParameters(new CrewGanttViewSearchRequest(), parameter as string) as CrewGanttViewSearchRequest;
                if (filter != null)
                {
                    if (SideList != null && SideList is GanttViewForMultipleVesselStartItemsViewModel)
                    {
                        (SideList as GanttViewForMultipleVesselStartItemsViewModel).IsSideListOpen = false;
                        (SideList as GanttViewForMultipleVesselStartItemsViewModel).LoadGanttViewWithFilters(filter);
                    }
                }
            }
            else
            {
                // A string that fails to parse never reaches this line, so only null or non-string
                // parameters use the base refresh.
                base.Refresh(parameter);
            }

        }

    }

}
