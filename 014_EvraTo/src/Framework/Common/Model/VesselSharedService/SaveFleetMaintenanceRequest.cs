/*
 * Saves a Fleet item, with a Refetch flag.
 */
namespace EvraTo.Framework.Common.Model.VesselSharedService
{
    public class SaveFleetMaintenanceRequest
    {
        public EvraTo.Contracts.DtoClasses.Fleet Item { get; set; }
        public bool Refetch { get; set; }
    }
}
