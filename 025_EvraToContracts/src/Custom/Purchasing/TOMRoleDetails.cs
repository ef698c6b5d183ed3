/*
 * Pairs a role's id, name and active flag with a category and its parent category, each given as
 * an id and a name. IsRoleActive is a plain bool, so it reads false when not set.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Purchasing
{
    [DataContract]
    public class TOMRoleDetails
    {
        [DataMember]
        public string CategoryId { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

        [DataMember]
        public string ParentCategoryId { get; set; }

        [DataMember]
        public string ParentCategoryName { get; set; }

        [DataMember]
        public bool IsRoleActive { get; set; }

        [DataMember]
        public string RoleName { get; set; }

        [DataMember]
        public string RoleId { get; set; }
    }
}
