/*
 * Carries the source id, destination id and company id that a COA change validation receives.
 */
using EvraTo.Framework.Common.Model;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class AccChangeCOAValidationRequest
    {
        public string SourceId { get; set; }
        public string DestinationId { get; set; }
        public string Coy_Id { get; set; }
    }
}
