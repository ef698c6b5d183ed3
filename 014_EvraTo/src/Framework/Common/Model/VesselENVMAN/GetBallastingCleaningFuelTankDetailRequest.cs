/*
 * Identifies a record by EnhId and selects the summary or the full view.
 */
namespace EvraTo.Framework.Common.Model.VesselENVMAN
{
    public class GetBallastingCleaningFuelTankDetailRequest
    {
        public string EnhId { get; set; }
        public bool IsSummaryView { get; set; }
    }
}
