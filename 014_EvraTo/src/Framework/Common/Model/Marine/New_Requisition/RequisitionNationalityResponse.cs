/*
 * One nationality row pairing NatId with its description.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionNationalityResponse
    {
        public string NatId { get; set; }
        public string NatDescription { get; set; }
    }
}
