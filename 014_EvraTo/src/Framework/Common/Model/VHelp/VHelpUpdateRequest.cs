/*
 * Adds a nullable help id to all the fields of VHelpRequest.
 */
namespace EvraTo.Framework.Common.Model.VHelp
{
    public class VHelpUpdateRequest : VHelpRequest
    {
        public int? helpId { get; set; }
    }
}
