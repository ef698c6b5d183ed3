/*
 * Holds one nullable flag per auxiliary field of an account, such as Aux7, Expense or Vessel. Most
 * flags share a name with an id in AuxiliaryDetail, for example Aux7 and Aux7Id. A null flag stays
 * distinct from false.
 */
namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class ApplicableAccountAuxiliaries
    {
        public bool? Aux7 { get; set; }
        public bool? Aux8 { get; set; }
        public bool? Aux9 { get; set; }
        public bool? Expense { get; set; }
        public bool? Group { get; set; }
        public bool? Project { get; set; }
        public bool? Employee { get; set; }
        public bool? Department { get; set; }
        public bool? Vessel { get; set; }
        public bool? Hfmc1 { get; set; }
        public bool? Hfmc3 { get; set; }
        public bool? AuxVessel { get; set; }
        public bool? AuxGeneral3 { get; set; }
        public bool? AuxClaims { get; set; }
        public bool? AuxSeasonal { get; set; }
        public bool? AuxNationality { get; set; }
        public bool? AuxRank { get; set; }
        public bool? AuxGeneral1 { get; set; }
    }
}
