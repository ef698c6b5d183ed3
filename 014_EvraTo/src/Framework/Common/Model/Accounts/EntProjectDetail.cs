/*
 * Describes one project as settable properties: ids, code, description, status, optional start and
 * end dates, manager, type, stage, contract and a list of mapped entities. IsActive and CopyToAux
 * are plain bools defaulting to false, and MappedEntityList stays null until assigned.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
    using System;
    using System.Collections.Generic;

    public class EntProjectDetail
    {
        public string ProjectId { get; set; } 
        public string CoyId { get; set; } 
        public string ProjectDesc { get; set; } 
        public string ProjectCode { get; set; } 
        public string ProjectStatus { get; set; } 
        public DateTime? StartDate { get; set; } 
        public DateTime? EndDate { get; set; } 
        public bool IsActive { get; set; } 
        public string ManagerId { get; set; } 
        public string ProjectTypeId { get; set; }
        public string ProjectStageId { get; set; }
        public string ContractId { get; set; }
        public List<EntProjectMappingDetail> MappedEntityList { get; set; }
        public string CmpId { get; set; }
        public bool CopyToAux { get; set; }
    }
}
