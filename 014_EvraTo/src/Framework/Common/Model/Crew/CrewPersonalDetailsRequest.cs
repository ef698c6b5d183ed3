/*
 * Collects crew search filters. It takes direct crew ids and single-value matches on birth date,
 * personal company number, names and three office ids. It also takes lists of owner pool,
 * planning, mobilisation, CMP and recruitment cell, rank, nationality and fleet ids. The bool
 * switches default to false. PlanRestrictType is a nullable int, so leaving it unset stays
 * distinct from any code value.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPersonalDetailsRequest
    {
        #region Public Properties

        public List<string> CrewIDs { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string PersonalCompanyNumber { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string CrewSupplyOfficeId { get; set; }
        public string ShipManagementOfficeId { get; set; }
        public string CrewManagementOfficeId { get; set; }
        public List<string> CrewOwnerPoolIds { get; set; }
        public List<string> PlanningCellIds { get; set; }
        public List<string> MobilisationCellIds { get; set; }
        public List<string> CMPCellIds { get; set; }
        public bool FetchOnlyReadyForPromotion { get; set; }
        public List<string> RankIds { get; set; }
        public List<string> NationalityIds { get; set; } 
        public List<string> FleetIds { get; set; } 
        public List<string> RecruitmentCellIds { get; set; }
        public string ThirdPartyAgentId { get; set; }
        public bool IsOutOfPool { get; set; }
        public int? PlanRestrictType { get; set; }
        public bool IsValidSupn { get; set; }
        public bool FetchCancelledCrew { get; set; }

        #endregion
    }
}
