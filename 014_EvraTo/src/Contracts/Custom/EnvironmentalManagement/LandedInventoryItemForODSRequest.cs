/*
 * Search criteria for landed inventory items of one vessel, matched on part name, maker, drawing
 * position and gas type. These fields reappear on LandedInventoryItemForODSResponse.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class LandedInventoryItemForODSRequest
    {
        public string VesselId { get; set; }        
        public string EnzId { get; set; }

        public string PartName { get; set; }
        public string Maker { get; set; }
        public string DrawingPosition { get; set; }

        public string OdsGasTypeId { get; set; }
    }
}
