/*
 * Holds a set of nullable flags, one per auxiliary (claims, seasonal, nationality, rank, vessel,
 * expense, department, employee, project, group and the numbered auxiliaries). Each flag can be
 * true, false or left unset as null.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class RequisitionApplicableAccountAuxiliariesResponse
    {
        public Boolean? ChdAuxClaims { get; set; }
        public Boolean? ChdAuxSeasonal { get; set; }
        public Boolean? ChdAuxNationality { get; set; }
        public Boolean? ChdAuxRank { get; set; }
        public Boolean? ChdAuxGen1 { get; set; }
        public Boolean? ChdAuxgen3 { get; set; }
        public Boolean? ChdAuxVessel { get; set; }
        public Boolean? Vessel { get; set; }
        public Boolean? Expense { get; set; }
        public Boolean? Aux7 { get; set; }
        public Boolean? Aux8 { get; set; }
        public Boolean? Department { get; set; }
        public Boolean? Employee { get; set; }
        public Boolean? Project { get; set; }
        public Boolean? Group { get; set; }
        public Boolean? Aux9 { get; set; }
    }
}
