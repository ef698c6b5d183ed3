/*
 * Plain property bag describing a part on a vessel, with no behaviour or validation.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class VesselOwnerPartDummyEntity
    {
        public string PartName { get; set; }
        public string VesselName { get; set; }
        public string MakerReference { get; set; }
        public int ROB { get; set; }
        public string DrawingPosition { get; set; }
        public string ComponentID { get; set; }
        public string ComponentName { get; set; }
    }
}
