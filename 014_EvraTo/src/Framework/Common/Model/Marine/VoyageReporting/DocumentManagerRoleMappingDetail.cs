/*
 * Holds one row that links a DmId to a role by RoleIdentifier and RoleName, with IsDeleted and
 * IsChecked flags that default to false.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class DocumentManagerRoleMappingDetail 
    {
        public string DfrId { get; set; }
        public string RoleIdentifier { get; set; }
        public string DmId { get; set; }
        public string VlkIdActionType { get; set; }
        public string RoleName { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsChecked { get; set; }
    }
}
