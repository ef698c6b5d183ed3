/*
 * Wraps an AcknowledgeAlertDetails payload together with a RefetchAfterSave boolean flag.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class AcknowledgeAlertDetailsRequest
    {
        public AcknowledgeAlertDetails Details { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
