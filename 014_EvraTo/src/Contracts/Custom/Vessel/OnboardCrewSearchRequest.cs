/*
 * Carries criteria for searching crew on board a vessel as a plain object: name, vessel, ranks,
 * department, dates and several mode flags. Only DepartmentUsedInMarine starts with a non-default
 * value.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Vessel
{
    public class OnboardCrewSearchRequest
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public string VesselId { get; set; }
        public bool IsCrewLookup { get; set; }
        public bool IsCrewAdvancedLookup { get; set; }
        /// <summary>
        /// Lists start as null, not empty, so code reading RankIdList or RoleIdentifiers must allow
        /// for that.
        /// </summary>
        public List<string> RankIdList { get; set; }
        public DateTime? TransactionDate { get; set; }

        public string DepId { get; set; }

        public DateTime? AsOnEndDate { get; set; }

        public bool IsFromHotelMaintenance { get; set; }

        public bool IsTempCrewRequired { get; set; }
        
        /// <summary>
        /// Initialised to true, so a request that never sets DepartmentUsedInMarine reads true. The
        /// other flags start false.
        /// </summary>
        private bool _departmentUsedInMarine = true;
        
        public bool DepartmentUsedInMarine
        {
            get
            {
                return _departmentUsedInMarine;
            }
            set
            {
                _departmentUsedInMarine = value;
            }
        }

        public string RankDescription { get; set; }
        public List<string> RoleIdentifiers { get; set; }

        public string CrewTeamHierarchyId { get; set; }
    }
}
