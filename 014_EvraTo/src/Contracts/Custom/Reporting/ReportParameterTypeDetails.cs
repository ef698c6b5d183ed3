/*
 * Describes a parameter type with an optional stored-procedure index and a flag that marks it as a
 * base type.
 */
namespace EvraTo.Contracts.Custom.Reporting
{
    public class ReportParameterTypeDetails
    {
        public string Identifier { get; set; }
        public string Description { get; set; }
        public string ParameterType { get; set; }
        public int? SPIndex { get; set; }
        public bool IsBaseType { get; set; }
    }
}
