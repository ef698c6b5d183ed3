/*
 * Opens three environmental management views under "EnvironmentalManagement". The browse and
 * landing views go through NavigateExisting with a parameter dictionary or a discharge request.
 * The file attachments view opens as a dialog over the caller's context. The methods share only
 * the service held by the base class and need no particular call order.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.EnvironmentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.EnvironmentalManagement;

namespace EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement
{
    public class EnvironmentalManagementNavigation : BaseModuleNavigationService, IEnvironmentalManagementNavigation
    {
        private const string ModuleName = "EnvironmentalManagement";

        public EnvironmentalManagementNavigation(INavigationService navigationService) : base(navigationService)
        {
        }

        public void EnvironmentalManagementNavigationBrowsePage(Dictionary<string, object> parameters)
        {
            NavigationService.NavigateExisting(ModuleName, "EnvironmentalManagementBrowseView", parameters);
        }

        /// <summary>
        /// The request goes on as the view's single parameter; this method neither reads nor
        /// changes it.
        /// </summary>
        public void NavigateToEnvironmentManagerLandingPage(VesselDischargeRequest request)
        {
            NavigationService.NavigateExisting(ModuleName, "EnvironmentManagerLandingView", request);
        }

        /// <summary>
        /// Opens the attachment dialog over the caller's context with the chosen files.
        /// </summary>
        public void NavigateToEnvironmentFileAttachments(INavigationContext navigationContext, IEnumerable<string> fileNames)
        {
            NavigationService.NavigateDialog(ModuleName, "EnvironmentFileAttachmentsView", navigationContext, fileNames);
        }
    }
}
