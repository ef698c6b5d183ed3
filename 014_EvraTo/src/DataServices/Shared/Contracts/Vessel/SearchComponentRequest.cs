/*
 * Carries the criteria for a component search: component and part names, maker reference,
 * designer, component code and vessel.
 */
namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class SearchComponentRequest
    {
        public string ComponentName { get; set; }

        public string PartName { get; set; }

        public string MakerReferenceNumber { get; set; }

        public string VesselId { get; set; }

        /// <summary>
        /// Plain flag that reads false when not supplied.
        /// </summary>
        public bool IsRequiredVesselDetail { get; set; }

        public string DesignerId { get; set; }

        public string ComponentMakerReferenceId { get; set; }

        public string ComponentCode { get; set; }
    }
}
