/*
 * Carries a spare's VivId with a UnitId and a PartTypeId for an update.
 */
namespace EvraTo.Contracts.Custom.SpareMaintainer
{
    public class UpdateGenericSpareDetailsRequest
    {
        public string VivId { get; set; }
        public string UnitId { get; set; }
        public string PartTypeId { get; set; }
    }
}
