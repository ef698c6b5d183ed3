/*
 * Filters a master template search by CoyId and a nullable active flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class MasterTemplateListSearchRequest
    {
        public string CoyId { get; set; }
        public bool? HMI_IsActive { get; set; }
    }
}
