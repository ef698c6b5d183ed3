/*
 * Data contract for a user's details within one accounting company, including contact fields,
 * role, active flag, validity window and a list of authorise roles as shared Lookup items.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Collections.Generic;
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class EntityUserDetailResponse
    {
        [DataMember]
        public string UserAccCompanyId { get; set; }
        [DataMember]
        public string UserId { get; set; }
        [DataMember]
        public string UserName { get; set; }
        [DataMember]
        public string UserEmail { get; set; }
        [DataMember]
        public string UserMobile { get; set; }
        [DataMember]
        public string UserLocation { get; set; }
        [DataMember]
        public string UserRole { get; set; }
        /// <summary>
        /// The list is not created here, so it stays null until a sender sets it, and receivers
        /// must check for null before iterating.
        /// </summary>
        [DataMember]
        public List<Lookup> AccCmpAuthoriseRoles { get; set; }
        [DataMember]
        public bool IsActiveUser { get; set; }
        /// <summary>
        /// The validity bounds are nullable and are not compared with each other here.
        /// </summary>
        [DataMember]
        public System.DateTime? UserAccCompanyValidFrom { get; set; }
        [DataMember]
        public System.DateTime? UserAccCompanyValidTo { get; set; }
    }
}
