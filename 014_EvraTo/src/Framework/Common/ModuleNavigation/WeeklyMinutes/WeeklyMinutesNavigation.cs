/*
 * Opens the weekly minutes audit log dialog, passing the vessel and minutes ids in a keyed
 * dictionary together with the caller's navigation context.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.WeeklyMinutes
{
    internal class NamespaceDoc
    {
    }
    public class WeeklyMinutesNavigation : BaseModuleNavigationService, IWeeklyMinutesNavigation
    {
        public WeeklyMinutesNavigation(INavigationService navigationService) : base(navigationService)
        {
        }
        public void NavigateAuditLogs(INavigationContext navigationContext, string vesselId, string wmnId)
        {
            var parameter = new Dictionary<string, dynamic>()
            {
                { NavigationParameterNames.VesselId,vesselId},
                { NavigationParameterNames.WeeklyMinutesId,wmnId},
            };
            // The page name is a string literal rather than a PageNames member, so it must match
            // the page's name character for character.
            NavigationService.NavigateDialog("Weekly Minutes or Handover Notes", NavigationPath.Path.WeeklyMinutesAuditLogsDialogView,navigationContext, parameter);
        }
    }
}
