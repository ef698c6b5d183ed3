/*
 * Holds a maker id and a supplier id, both strings, with no logic.
 */
namespace EvraTo.Contracts.Custom.MakerMaintainer
{
    public class MakerMaintainerDetailRequest
    {
        public string MakerId { get; set; }
        public string SupplierId { get; set; }
    }
}
