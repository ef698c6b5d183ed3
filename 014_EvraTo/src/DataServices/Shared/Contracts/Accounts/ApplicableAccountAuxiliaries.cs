namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class ApplicableAccountAuxiliaries
    {
        public string Aux7 { get; set; }
        public string Aux8 { get; set; }
        public string Aux9 { get; set; }
        public string Expense { get; set; }
        public string Group { get; set; }
        public string Project { get; set; }
        public string Employee { get; set; }
        public string Department { get; set; }
        public string Vessel { get; set; }
        public string Hfmc1 { get; set; }
        public string Hfmc3 { get; set; }
        public bool AuxVessel { get; set; }
        public bool AuxGeneral3 { get; set; }
        public bool AuxClaims { get; set; }
        public bool AuxSeasonal { get; set; }
        public bool AuxNationality { get; set; }
        public bool AuxRank { get; set; }
        public bool AuxGeneral1 { get; set; }
    }
}
