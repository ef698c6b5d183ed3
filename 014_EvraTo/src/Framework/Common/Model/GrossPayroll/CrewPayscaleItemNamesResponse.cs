/*
 * One payscale item row giving its PsnId, display name and PsnCode.
 */
namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewPayscaleItemNamesResponse
    {
        public string PsnId { get; set; }

        public string PsnName { get; set; }

        public string PsnCode { get; set; }
    }
}
