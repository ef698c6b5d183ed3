/*
 * Request naming one template by DmfId and whether to activate or deactivate it.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class ActivateDeactivateDocumentTemplateRequest
    {
        public string DmfId { get; set; }
        public bool IsActivate { get; set; }
    }
}
