/*
 * Menu item variant that keeps the click handling of VLinkMenuItem. It builds its target URL from
 * the create-ticket reference instead of the view-tickets one. Its visibility is gated by a
 * different security key, and the base constructor applies it.
 */
using Microsoft.Practices.ServiceLocation;
using System.Configuration;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Common.Model.VLink
{
    public class CreateTicketVLinkMenuItem : VLinkMenuItem
    {
        /// <summary>
        /// The chat count is fixed at 0, and true marks the built entity as a create-ticket button.
        /// </summary>
        public CreateTicketVLinkMenuItem() : base("Create Ticket", 0, new ResourceIcon("VLinkCreateTicketGeometry"), true)
        {

        }

        protected override string GetRedirectURL()
        {
            string vLinkURL = System.Configuration.ConfigurationManager.AppSettings["VLinkURL"];

            // Returns null when the setting or the reference is missing, and the base click
            // handler then opens nothing.
            if (!string.IsNullOrEmpty(vLinkURL) && _vLinkReferences != null && _vLinkReferences.CreateVLinkTicket != null)
            {
                return $"{vLinkURL}{_vLinkReferences.CreateVLinkTicket}";
            }

            return null;
        }

        protected override void SetAccessibility()
        {
            // Runs from the base constructor, before any body in this class, so it may only use
            // state the base has already set.
            IsVisible = ServiceLocator.Current.GetInstance<IViewModelService>().ModuleService.GetSecurityKey(null, "0950669F-27EF-4B51-BB97-8192A7495211").Permission;
        }



    }
}
