/*
 * Asks for unique identifier and serial number rows by gas type, vessel and EnzId.
 */
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.EnvironmentalManagement
{
    public class UniqueIdentifierSerialNumberDetailRequest
    {
        public string OdsGasTypeId { get; set; }
        public string VesselId { get; set; }        
        public string EnzId { get; set; }
        
    }
}
