/*
 * Carries a maker id plus a RefetchAfterSave flag, as plain properties only.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class ActivateMakerRequest
    {
        public string MakerId { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
