/*
 * Declares the PortPlanning navigation calls. Most take an INavigationContext and a
 * Dictionary<string, object> of named values, so the keys each dialog expects are not fixed by the
 * signature. The exceptions are NavigatePortPlanning, which takes only a dictionary,
 * NavigatePortPlanningOverview, which takes only a context, and NavigateCrewLineupList, which
 * takes a typed PortPlanningStartParameter.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.PortPlanning
{
    public interface IPortPlanningNavigation
    {
        /// <summary>
        /// The only member here with no INavigationContext argument.
        /// </summary>
        void NavigatePortPlanning(Dictionary<string, object> parameters);
        void NavigateAddEditPortActivity(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateOverviewSeachDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateEditPortActivity(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateAddCountriesDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateAddPortsDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateExpectedDeliveriesDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateCertificatesDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateCrewLineupDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateLoadSearchTemplatesDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateSelectPortDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigateViewPortDialog(INavigationContext context, Dictionary<string, object> parameters);
        void NavigatePortPlanningOverview(INavigationContext context);
        /// <summary>
        /// Unlike NavigatePortPlanningOverview, this variant also takes a parameter dictionary.
        /// </summary>
        void NavigatePortPlanningOverviewFromPositionList(INavigationContext context, Dictionary<string, object> parameters);
        /// <summary>
        /// The only call with a typed parameter object instead of a dictionary.
        /// </summary>
        void NavigateCrewLineupList(INavigationContext context, PortPlanningStartParameter parameters);
    }
}
