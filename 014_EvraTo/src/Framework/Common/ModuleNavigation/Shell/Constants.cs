/*
 * Holds the shell's module name, view names, role-right keys and two email addresses as string
 * constants. Being const, each value is copied into every assembly that uses it at compile time,
 * so changing one needs those assemblies rebuilt.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.Shell
{
    public static class Constants
    {
        public const string ModuleName = "Shell";
        public const string ModuleIcon = "";
        public const string AboutView = "AboutView";
        public const string ClockCitiesView = "ClockCitiesView";
        public const string LoginView = "LoginView";
        public const string ReloginView = "ReloginView";
        /// <summary>
        /// The constant's name and its value differ, since the value ends in ToPageView. A search
        /// for the view's string will not find this member by name.
        /// </summary>
        public const string MapHelpLinkView = "MapHelpLinkToPageView";
        public const string ValidateVesselUserView = "ValidateVesselUserView";
        public const string RaiseTicketView = "RaiseTicketView";
        public const string ShowNewChatView = "ShowNewChatView";
        public const string HelpEmailId = "help@fleetdesk.example";
        public const string ShipsureErrorEmailId = "errors@errorreports.example";
        public const string AboutDetailView = "AboutDetailView";
        public const string ChangePasswordView = "ChangePasswordView";
        public const string VerifierDetailView = "VerifierDetailView";
        /// <summary>
        /// This constant and the next differ only by tense, so swapping them still compiles while
        /// pointing at the other key.
        /// </summary>
        public const string CheckCommonControlsRoleRights = "CheckCommonControlsRoleRights";
        public const string CheckedCommonControlsRoleRights = "CheckedCommonControlsRoleRights";
        public const string Common = "Common";
        public const string CreateChatChannelView = "CreateChatChannelView";
        public const string ValidateVesselUserPinView = "ValidateVesselUserPinView";
    }
}
