/*
 * Links a parameter id to the id and the property it depends on, and carries its own DpdId and an
 * IsDeleted flag.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Reporting
{
  public class VesselRptDependentParameter
    {
        public string DependentOnId { get; set; }
        public string DependentOnProperty { get; set; }
        public string DpdId { get; set; }
        public bool IsDeleted { get; set; }
        public string ParameterId { get; set; }
    }
}
