/*
 * Links an engine log book parameter group to its tab and EvtId, with both names and an active
 * flag.
 */
namespace EvraTo.Framework.Common.Model.EngineLogBook
{
    public class ELBTabGroupResponse
    {
        public string GroupId { get; set; }
        public string GroupName { get; set; }
        public string TabId { get; set; }
        public string TabName { get; set; }
        public string EvtId { get; set; }
        public bool IsActive { get; set; }
    }
}
