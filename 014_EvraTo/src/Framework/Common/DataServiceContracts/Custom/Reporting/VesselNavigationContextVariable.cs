/*
 * Holds a navigation context variable as three strings: its id, its variable name and its
 * description.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Reporting
{
  public  class VesselNavigationContextVariable
    {
        public string Description { get; set; }
        public string NcvId { get; set; }
        public string VariableName { get; set; }
    }
}
