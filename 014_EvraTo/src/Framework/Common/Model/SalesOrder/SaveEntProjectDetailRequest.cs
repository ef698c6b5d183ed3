/*
 * Carries a company project to save: its description and ids, status, type, stage, manager and
 * contact, start and end dates, active flag, the entities mapped to it, and a flag for copying it
 * to aux.
 */
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Accounts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SaveEntProjectDetailRequest
    {
        public string CoyId { get; set; }
        public string ProjectDesc { get; set; }
        public string ProjectId { get; set; }
        public string StatusId { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public bool IsActive { get; set; }
        public string ManagerId { get; set; }
        public string ProjectTypeId { get; set; }
        public string ProjectStageId { get; set; }
        public string ContactId { get; set; }
        public string CmpId { get; set; }
        //SOL-3092
        public List<EntProjectMappingDetail> MappedEntityList { get; set; }

        //SOL-3149
        public bool CopyToAux { get; set; }
    }
}
