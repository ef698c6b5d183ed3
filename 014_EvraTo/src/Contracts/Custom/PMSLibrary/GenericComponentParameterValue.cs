/*
 * Holds one parameter value as a string, tied to a component by PtrId.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericComponentParameterValue
    {
        public string ParameterValue { get; set; }
        public string PpsId { get; set; }
        public string PpvId { get; set; }
        public string PtrId { get; set; }
    }
}
