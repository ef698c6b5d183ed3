/*
 * One auxiliary lookup row: IclId, IclName and IclNumberAux, plus a NumberOfRows count carried on
 * each row.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionAuxiliaryResponse
    {
        public string IclId { get; set; }
        public string IclName { get; set; }
        public string IclNumberAux { get; set; }
        public int NumberOfRows { get; set; }
    }
}
