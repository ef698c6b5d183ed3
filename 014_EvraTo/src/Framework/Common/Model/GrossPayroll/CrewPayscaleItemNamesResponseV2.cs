/*
 * One row pairing a PsnId with its PsnName and PsnCode.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewPayscaleItemNamesResponseV2
    {
        public string PsnId { get; set; }
        public string PsnName { get; set; }
        public string PsnCode { get; set; }
    }
}
