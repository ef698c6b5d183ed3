using System.Linq;
using EvraTo.Framework.Common.Model.VLink;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.ViewModel.Chat
{
    public class VLinkButton : VChatButtonBaseViewModel
    {
        public VLinkButton()
        {
        }

        /// <summary>
        /// Creates the dropdown items
        /// </summary>
        protected override void CreateDropDownButton()
        {
            DropdownItems = new System.Collections.Generic.List<MenuItem>
            {
                new CreateTicketVLinkMenuItem { },
                new VLinkMenuItem("View All Tickets", 0)
            };
        }

        public override void CheckUserHasAccess()
        {
        }

        public async override System.Threading.Tasks.Task<bool> SetVisibility(Model.SharedAPI.ControlPermission controlPermission)
        {
            return await SetVisibilityAsync(controlPermission);
        }

        private async System.Threading.Tasks.Task<bool> SetVisibilityAsync(Model.SharedAPI.ControlPermission controlPermission)
        {
            if (IsVesselView)
            {
                if (VMService.ModuleService.VesselAccessToVPlatform == null)
                {
                    await VMService.ModuleService.GetVesselAccessToVPlatformFlag(GetCurrentCancellationToken());
                }
                return VMService.ModuleService.VesselAccessToVPlatform == true ? CheckControlPermission(controlPermission) : false;
            }
            else
            {
                return CheckControlPermission(controlPermission);
            }
        }

        private bool CheckControlPermission(Model.SharedAPI.ControlPermission controlPermission)
        {
            if (controlPermission != null)
            {
                return controlPermission.Permission;
            }
            else
            {
                return DropdownItems != null && DropdownItems.Any() ? DropdownItems.Any(x => x.IsVisible == true) : false;
            }
        }
    }
}
