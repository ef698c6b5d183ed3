/*
 * Pairs a CurId with a CmpId; null! only silences nullable warnings.
 */
namespace EvraTo.Framework.Common.Model.Marine.VesselDetails
{
    public class CmpcurrDetails
    {
        public string CurId { get; set; } = null!;

        public string CmpId { get; set; } = null!;
    }
}
