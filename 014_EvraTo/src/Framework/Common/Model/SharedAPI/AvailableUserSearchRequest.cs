/*
 * Holds filter criteria for a user search, mixing free-text fields, boolean flags and lists, plus
 * a PagedRequest that carries the paging for the result set.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.SharedAPI
{
    public class AvailableUserSearchRequest
    {      
        public string LoginId { get; set; }
        public string UserName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// DepartmentList holds Departments enum values while DepartmentIds holds plain strings;
        /// both travel side by side and neither is filled from the other here.
        /// </summary>
        public List<Departments> DepartmentList { get; set; }
        public string ProfileType { get; set; }
        public string OfficeId { get; set; }        
        /// <summary>
        /// The bool flags are not nullable, so an omitted flag reads as false.
        /// </summary>
        public bool IsDeleted { get; set; }
        public List<UserSecurityRole> RoleList { get; set; }
        public bool FetchNewUser { get; set; }
        public string PCNNumber { get; set; }
        public string SiteId { get; set; }
        public bool IsFilterThirdPartyUser { get; set; }
        public string ClientId { get; set; }     
        public List<VesselResponsibilityType> ResponsibilityTypeList { get; set; }
        public List<string> DepartmentIds { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
