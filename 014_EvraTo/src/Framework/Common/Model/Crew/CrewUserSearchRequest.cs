using System.Collections.Generic;
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// The model class used for crew user search parameters.
    /// </summary>
    public class CrewUserSearchRequest
    {
        /// <summary>
        /// Gets or sets the name of the login.
        /// </summary>
        /// <value>The name of the login.</value>
        public string LoginId { get; set; }
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName { get; set; }
        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>The first name.</value>
        public string FirstName { get; set; }
        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>The last name.</value>
        public string LastName { get; set; }
        /// <summary>
        /// Gets or sets the department list.
        /// </summary>
        /// <value>The department list.</value>
        public List<Departments> DepartmentList { get; set; }
        /// <summary>
        /// Gets or sets the type of the profile.
        /// </summary>
        /// <value>The type of the profile.</value>
        public string ProfileType { get; set; }
        /// <summary>
        /// Gets or sets the office identifier.
        /// </summary>
        /// <value>The office identifier.</value>
        public string OfficeId { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deleted; otherwise, <c>false</c>.
        /// </value>
        public bool? IsDeleted { get; set; }
        /// <summary>
        /// Gets or sets the role list.
        /// </summary>
        /// <value>The role list.</value>
        public List<UserSecurityRole> RoleList { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [fetch new user].
        /// </summary>
        /// <value><c>true</c> if [fetch new user]; otherwise, <c>false</c>.</value>
        public bool FetchNewUser { get; set; }
        /// <summary>
        /// Gets or sets the PCN number.
        /// </summary>
        /// <value>The PCN number.</value>
        public string PCNNumber { get; set; }

        /// <summary>
        /// Site Identifier corresponding to user
        /// </summary>
        public string SiteId { get; set; }

        /// <summary>
        /// Value to indicate whther third party user also to be included
        /// </summary>
        public bool IsFilterThirdPartyUser { get; set; }

        /// <summary>
        /// Client identifier corresponding to user
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// List of vessel responsibilities users included as search criteria
        /// </summary>
        public List<VesselResponsibilityType> ResponsibilityTypeList { get; set; }

        /// <summary>
        ///Department List 
        /// </summary>
        public List<string> DepartmentIds { get; set; }

        /// <summary>
        ///Role List
        /// </summary>
        public List<string> RoleIdentifiers { get; set; }

        /// <summary>
        ///Whether to fetch primary role or not
        /// </summary>
        public bool FetchPrimaryRole { get; set; }

        /// <summary>
        /// Gets or sets the control ids.
        /// </summary>
        /// <value>The control ids.</value>
        public List<System.Guid> ControlIds { get; set; }

        /// <summary>
        /// Whether to include only users with primary role or not
        /// </summary>
        public bool FilterPrimaryRoleOnly { get; set; }

        /// <summary>
        /// Whether only seafarer users are searched.
        /// </summary>
        public bool ShowSeafarerUserOnly { get; set; }

        /// <summary>
        /// JsonIgnore keeps DepartmentListInternal out of Newtonsoft serialization, so it is never
        /// sent or read back; only DepartmentList crosses the wire, and the internal list has to be
        /// filled again after deserializing. Departments are carried twice, as typed DepartmentList
        /// and as string DepartmentIds, and roles likewise as RoleList and RoleIdentifiers; this
        /// class does not keep the pairs in step. IsDeleted is nullable, so unset differs from
        /// false, while FetchNewUser, IsFilterThirdPartyUser, FetchPrimaryRole and
        /// FilterPrimaryRoleOnly are plain bools and are always sent, false by default.
        /// </summary>
        [JsonIgnore]
        public List<Departments> DepartmentListInternal { get; set; }

    }
}
