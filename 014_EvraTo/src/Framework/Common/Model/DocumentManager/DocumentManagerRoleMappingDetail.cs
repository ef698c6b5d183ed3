/*
 * One role-to-folder mapping row with the action type and three flags: deleted, checked, and
 * mapped to a parent folder.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentManagerRoleMappingDetail
    {
        public string DfrId { get; set; }
        public string RoleIdentifier { get; set; }
        public string DmId { get; set; }
        public string VlkIdActionType { get; set; }
        public string RoleName { get; set; }
        /// <summary>
        /// All three flags default to false.
        /// </summary>
        public bool IsDeleted { get; set; }
        public bool IsChecked { get; set; }
        public bool IsMappedToParentFolder { get; set; }
    }
}
