/*
 * Pairs a component id with the component's name.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ComponentDetailsToRemainingPartsResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
    }
}
