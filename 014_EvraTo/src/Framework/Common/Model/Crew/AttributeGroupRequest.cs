/*
 * Query for attribute groups; both flags stay null, not false, when omitted.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class AttributeGroupRequest
    {
        public bool? IsFetchActive { get; set; }
        public bool? IsdropdownMode { get; set; }
        public string AttributeGroupId { get; set; }
    }
}
