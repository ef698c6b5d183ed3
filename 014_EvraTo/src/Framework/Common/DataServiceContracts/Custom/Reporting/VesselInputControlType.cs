/*
 * Holds an input control type's id and its description as two strings.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Reporting
{
    public class VesselInputControlType
    {
        public string IctDescription { get; set; }
        public string IctId { get; set; }
    }
}
