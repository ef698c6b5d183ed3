/*
 * Response row linking AcaId, CoyId, ChhId and AccId with nullable integer Aux settings plus
 * FixedAsset, DeprecRate and UsefulLife values.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccountingCompanyAuxListResponse
    {
        public string AcaId { get; set; }
        public string CoyId { get; set; }
        public string ChhId { get; set; }
        public string AccId { get; set; }
        /// <summary>
        /// Every Aux field here is int?, so callers must treat null as distinct from zero.
        /// </summary>
        public int? VesselAux { get; set; }
        public int? DeptAux { get; set; }
        public int? EmpAux { get; set; }
        public int? ProjectAux { get; set; }
        public int? GroupCompanyAux { get; set; }
        public int? ExpenseAux { get; set; }
        public int? Aux7 { get; set; }
        public int? Aux8 { get; set; }
        public int? Aux9 { get; set; }
        public int? Hfmc1Aux { get; set; }
        public int? Hfmc2Aux { get; set; }
        public int? FixedAsset { get; set; }
        /// <summary>
        /// DeprecRate is decimal? and UsefulLife is int?, so either may be null.
        /// </summary>
        public decimal? DeprecRate { get; set; }
        public int? UsefulLife { get; set; }
        public string FcsID { get; set; }
    }
}
