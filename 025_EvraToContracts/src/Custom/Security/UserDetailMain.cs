/*
 * The full user record passed between client and service: identity, site, office and department,
 * roles, four fleet lists and client data. Each fleet list uses the same UserFleetDetail type, so
 * one user can carry office, user, client and combined fleets at the same time.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Security
{
    [DataContract]
    public class UserDetailMain
    {
        [DataMember]
        public string UserId { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string DisplayName { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string LoginIdOrPCN { get; set; }
        [DataMember]
        public string EmailId { get; set; }
        [DataMember]
        public string SiteId { get; set; }
        [DataMember]
        public string SiteName { get; set; }
        [DataMember]
        public string SiteLocCode { get; set; }
        [DataMember]
        public string OfficeId { get; set; }
        [DataMember]
        public string OfficeName { get; set; }
        [DataMember]
        public string DepId { get; set; }
        [DataMember]
        public string UserPassword { get; set; }
        /// <summary>
        /// Each role is a UserRoleDetail whose IsPrimary and IsDeleted flags are set per entry by
        /// the sender.
        /// </summary>
        [DataMember]
        public List<UserRoleDetail> Roles { get; set; }
        /// <summary>
        /// Four lists share one type, and nothing here ties the contents of Fleets to the other
        /// three lists.
        /// </summary>
        [DataMember]
        public List<UserFleetDetail> OfficeFleet { get; set; }
        [DataMember]
        public List<UserFleetDetail> UserFleet { get; set; }
        [DataMember]
        public List<UserFleetDetail> ClientFleet { get; set; }
        [DataMember]
        public List<UserFleetDetail> Fleets { get; set; }
        [DataMember]
        public string UserProfileType { get; set; }
        [DataMember]
        public string ClientId { get; set; }
        [DataMember]
        public string ClientName { get; set; }
        /// <summary>
        /// Non-nullable flags default to false when a sender omits them.
        /// </summary>
        [DataMember]
        public bool IsEmailUsedforLogin { get; set; }
        [DataMember]
        public bool IsAllowToSyncOmni { get; set; }
        [DataMember]
        public string UserProfileTypeDesc { get; set; }
    }
}
