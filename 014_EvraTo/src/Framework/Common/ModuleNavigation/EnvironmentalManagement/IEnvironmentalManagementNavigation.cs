/*
 * Declares the three environmental management entry points: one takes a parameter dictionary, one
 * a vessel discharge request, one a context and file names.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.EnvironmentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.EnvironmentalManagement;

namespace EvraTo.Framework.Common.ModuleNavigation.EnvironmentalManagement
{
    /// <summary>
    /// Opens the environmental management screens.
    /// </summary>
    public interface IEnvironmentalManagementNavigation
    {
        void EnvironmentalManagementNavigationBrowsePage(Dictionary<string, object> parameters);
        void NavigateToEnvironmentManagerLandingPage(VesselDischargeRequest request);
        /// <summary>
        /// The context is the one the attachment dialog opens over.
        /// </summary>
        void NavigateToEnvironmentFileAttachments(INavigationContext navigationContext, IEnumerable<string> fileNames);
    }
}
