/*
 * Carries a vessel id, an optional component id and a DeleteChildComponents flag, which is a plain
 * bool and so is false unless it is set.
 */
namespace EvraTo.Framework.Common.Model.Marine.HDM
{
    public class DeleteHDMComponentRequest
    {
        public string VesselId { get; set; }
        public string? ComponentId { get; set; }
        public bool DeleteChildComponents { get; set; }
    }

}
