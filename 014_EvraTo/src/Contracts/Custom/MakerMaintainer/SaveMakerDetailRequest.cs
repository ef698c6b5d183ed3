/*
 * Wraps a MakerInformation object with a RefetchAfterSave flag, with no logic.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class SaveMakerDetailRequest
    {
        public MakerInformation Request { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
