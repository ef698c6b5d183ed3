/*
 * Collects fixed identifiers in GUID text form that name role-rights actions for the planning
 * dashboard. There is one constant per action, such as recruitment requests, crew status marks and
 * the two planning sources.
 */
namespace EvraTo.Framework.Dashboard.PlanningManager
{
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// The values are strings rather than Guid values. Being const, they are compiled into each
        /// caller, so changing one means rebuilding those callers.
        /// </summary>
        public const string RecruitmentRequest = "BDF58C90-8DC8-45CC-8EC4-ACCACCA24EE9";
        public const string GlobalCellAccess = "45D4B44D-E9A1-4424-9B46-DC7F753B4D45";
        public const string ApproveNANControl = "FF197859-0AB2-4F6D-ADC2-8F726C0F72F1";
        public const string MarkCrewStatusAsReadyControl = "8AE95E8F-5321-4500-A9E4-3B3FAB3EEAF5";
        public const string CrewChange = "EB3A02BE-A5B9-46A0-896C-E5A95B31E973";
        public const string ProposeCrewControl = "AE7299A5-F7A6-4243-91FF-E5A9C52BC1EA";
        public const string MarkCrewStatusAsApproveControl = "0E35BA6F-99A2-4F7F-B987-C8C415219530";
        public const string MarkCrewStatusAsProposeControl = "0919E6DA-638D-4154-B83E-634FFFD8BBEB";
        public const string MarkCrewStatusAsRejectControl = "6463B9B7-36FF-4AD1-A0DA-E791E2FA3476";
        public const string AddCrewSericeMemoControl = "68B4B95A-870C-4679-AFCE-E1FEAD277349";
        public const string MarkCrewStatusAsDisputeControl = "8D81CCAC-DE3A-4D75-9E55-F3659553471C";

        public const string PlanFromWL = "3C83CBD5-6107-4302-9340-8DBF795AB334";
        public const string PlanPreviouslyOnBoard = "BFB1D8A4-7446-43B1-BAB3-D7A7A6E1CCAB";
    }
}
