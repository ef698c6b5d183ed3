/*
 * Names a component on a vessel together with an alternative number and the type of that number.
 */
namespace EvraTo.Framework.Common.Model.Marine.PMSComponent
{
    public class ComponentCheckRequest
    {
        public string VesselId { get; set; }
        public string ComponentId { get; set; }
        public string AlternativeNumberTypeId { get; set; }
        public string AlternativeNumber { get; set; }
    }
}
