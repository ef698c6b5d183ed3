/*
 * One lock-in-process record: module, company, matched key, remark, creator, local and UTC
 * creation times and a row Guid; ModuleId is a plain int, not the LockProcessModule enum.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FNLockInProcessDetailsResponse
    {
        public int ModuleId { get; set; }
        public string CoyId { get; set; }
        public string FK_MatchId { get; set; }
        public string LPD_Remark { get; set; }
        public string LPD_CreatedBy { get; set; }
        public DateTime LPD_CreatedOn { get; set; }
        public DateTime LPD_CreatedOnUTC { get; set; }
        public Guid RowGuid { get; set; }

    }
}
