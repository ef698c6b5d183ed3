/*
 * Search request with vessel, department, name, date-of-birth, PCN, rank and email filters, plus
 * options for planned crew and crew structure.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
   public class CrewServiceDetailRequest
    {
        public string VesId { get; set; }
        public string DepId { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string PcnNumber { get; set; }
        public string WrkId { get; set; }
        public bool IsConsideredPlannedCrew { get; set; }
        /// <summary>
        /// A plain int with no range check here; it defaults to 0 when not supplied, while
        /// IsConsideredPlannedCrew defaults to false.
        /// </summary>
        public int ConsiderDaysForPlannedCrew { get; set; }
        public List<string> SvlIds { get; set; }
        public string RnkId { get; set; }
        public bool? IsSeafarer { get; set; }
        public string EmailAddress { get; set; }
        public bool IsCrewStructureApplicable { get; set; }
    }
}
