/*
 * Holds one SEEMP attribute lookup entry with an id, name, description and code. SortIndex and
 * SalFactor are nullable decimals.
 */
namespace EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP
{
    public class SeempAttributeLookup 
    {
        public string SalId { get; set; }
        public string SalName { get; set; }
        public string SalDescription { get; set; }
        public string SalLookupCode { get; set; }
        public decimal? SortIndex { get; set; }
        public decimal? SalFactor { get; set; }
    }
}
