/*
 * Pairs a component PtrId with a string holding its details.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.Marine.PMSComponent
{
    public class ComponentDetails
    {
        public string PtrId { get; set; }
        public string PtrDetails { get; set; }
    }
}
