/*
 * A role held by a user, keyed by a Guid, with its module name and flags for primary and deleted.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Security
{
    [DataContract]
    public class UserRoleDetail
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Identifier { get; set; }
        /// <summary>
        /// Three-valued: null means permission is not stated, which is separate from false.
        /// </summary>
        [DataMember]
        public bool? HasPermission { get; set; }
        [DataMember]
        public bool IsPrimary { get; set; }
        [DataMember]
        public string ModuleName { get; set; }
        [DataMember]
        public bool IsDeleted { get; set; }
    }
}
