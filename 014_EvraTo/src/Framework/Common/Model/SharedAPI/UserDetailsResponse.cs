/*
 * A flat record returned for one user. It combines identity ids, names, email, login, office,
 * department, current site, primary role, profile type, client and owner fields. It also has two
 * optional timestamps. Every field except the two dates and the two flags is a string.
 */
using System;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Common.Model.SharedAPI
{
    public class UserDetailsResponse
    {
        public string Identifier { get; set; }
        public string DmId { get; set; }
        public string DfuId { get; set; }
        public string CrewId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string  Title { get; set; }
        public string DisplayName { get; set; }
        public string LoginId { get; set; }
        public string OfficeName { get; set; }
        public string OfficeId { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentId { get; set; }
        public bool IsUserDeleted { get; set; }
        public string PNCNumber { get; set; }
        public string CurrentSiteName { get; set; }
        public string CurrentSiteId { get; set; }
        public string PrimaryRole { get; set; }
        /// <summary>
        /// Both dates are nullable, so a missing value stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? LastLoggedInDate { get; set; }
        public DateTime? LastPasswordChangedDate { get; set; }
        /// <summary>
        /// The profile type travels as a code plus its description, both strings.
        /// </summary>
        public string UserProfileTypeCode { get; set; }
        public string UserProfileTypeDesc { get; set; }
        public string ClientId { get; set; }
        public string ClientName { get; set; }
        public bool IsEmailUseForLogin { get; set; }
        public string OwnerId { get; set; }
    }
}
