/*
 * Holds the string fields sent back after an account code change: the AccId and CoyId, the order
 * number, and order attributes such as OrdRank, OrdClaims, OrdSeasonal and OrdNationality.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ChangeVesAccountCodeResponse
    {
        public string AccId { get; set; }
        public string CoyId { get; set; }
        public string OrdOrderNo { get; set; }
        public string OrdAuxgen1 { get; set; }
        public string OrdAuxgen3 { get; set; }
        public string OrdAuxvessel { get; set; }
        public string OrdRank { get; set; }
        public string OrdClaims { get; set; }
        public string OrdSeasonal { get; set; }
        public string OrdNationality { get; set; }
    }
}
