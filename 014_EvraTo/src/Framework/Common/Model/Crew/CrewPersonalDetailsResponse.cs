/*
 * Returns one crew member's core details: crew, rank and NatId ids, PId, employment type, names,
 * mobilisation and CMP cell and owner pool ids, optional owner start and seniority dates, and the
 * crew status. CrewStatus is declared outside the region but is an ordinary property like the
 * rest.
 */
using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPersonalDetailsResponse
    {
        #region Public Properties

        public string CrewId { get; set; }
        public string RankId { get; set; }        
        public string NatId { get; set; }        
        public string PId { get; set; }        
        public string EmploymentType { get; set; }        
        public string ForeName { get; set; }
        public string SurName { get; set; }
        public string MobilisationCellId { get; set; }
        public string CMPCellId { get; set; }
        public string OwnerPoolId { get; set; }        
        public DateTime? OwnerStartDate { get; set; }
        public DateTime? SeniorityDate { get; set; }

        #endregion

        public string CrewStatus { get; set; }
    }
}
