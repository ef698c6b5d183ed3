/*
 * Holds a workspace id and a report id, both strings.
 */
namespace EvraTo.Framework.Common.Model.VUtilities
{
    public class PwerBIReprtRequest
    {
        public string workspaceId { get; set; }
        public string reportId { get; set; }
    }
}
