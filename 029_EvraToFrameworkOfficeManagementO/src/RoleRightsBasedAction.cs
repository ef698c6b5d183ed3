/*
 * Gives each named action a fixed GUID-formatted string as a const, so callers compare against
 * these members instead of retyping the GUIDs.
 */
namespace EvraTo.Framework.OfficeManagementOfChange
{
    /// <summary>
    /// Holds only constants, though the class is not static.
    /// </summary>
    public class RoleRightsBasedAction
    {
        public const string ApprovalToProceed = "8F3FC314-E4D9-4EB2-9ED1-CC22F2E28807";
        public const string ApproveRA = "FAE4D7D6-D7FC-4AAB-8F8C-BF8D03ACD402";

        public const string AddMoc = "670C3836-09CD-4880-82AA-A1F269B44EDC";
        public const string ReviewMoc = "A1EAEA93-0D16-4AB6-AA92-35893B80B839";
        public const string ManageAction = "47B7BFDE-CCDF-49E8-AEBA-D652F97F68B5";
        public const string CopyMoc = "EF535D1B-3561-4124-B432-D07ABC1CE720";
        public const string MapRa = "B04F77CF-D4E2-4FE2-A051-076DAB82CEF7";
        public const string EditMoc = "D440C125-98BF-4385-8A88-4AF5ACE94435";
        public const string ImportTaskFromTemplate = "2A69153C-2B1E-49DB-9E71-DC5321B7C176";
    }
}
