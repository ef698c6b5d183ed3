/*
 * One module's id, name and nullable RecordCount for a lock summary.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class LockInProgressDetailsCountResponse
    {
        public int ModuleId { get; set; }
        public string ModuleName { get; set; }
        public int? RecordCount{ get; set; }
    }
}
