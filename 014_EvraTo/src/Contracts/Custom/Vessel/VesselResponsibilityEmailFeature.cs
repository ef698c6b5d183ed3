/*
 * One selectable email feature tied by ids to a responsibility service; IsSelected defaults to
 * false.
 */
namespace EvraTo.Contracts.Custom.Vessel
{
    public class VesselResponsibilityEmailFeature
    {
        public string VesselModuleAssociationId { get; set; }

        public string VesselResponsibilityServiceId { get; set; }

        public string RelatedPrimaryId { get; set; }

        public bool IsSelected { get; set; }
    }
}
