/*
 * A record being processed: its LockProcessModule, company, FKMatchId, remark and user name;
 * ModuleId is typed as the enum, not as int.
 */
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ProcessingRecordDetails
    {
        public LockProcessModule ModuleId { get; set; }
        public string CoyId { get; set; }
        public string FKMatchId { get; set; }
        public string Remark { get; set; }
        public string UserName { get; set; }
    }
}
