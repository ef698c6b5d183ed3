/*
 * One general auxiliary row: id, description, short code and a NumberOfRows count.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionGeneralAuxiliaryResponse
    {
        public string AuxId { get; set; }
        public string AuxDesc { get; set; }
        public string AuxShortCode { get; set; }
        public int NumberOfRows { get; set; }
    }
}
