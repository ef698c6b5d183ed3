/*
 * Carries two string identifiers, DmfId and DmId, and both start null.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    using EvraTo.Framework.Common.Model.BaseContracts;

    public class DocumentManagerBreadCrumbRequest
    {
        public string DmfId { get; set; }
        public string DmId { get; set; }
    }
}
