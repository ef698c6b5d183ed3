/*
 * Related-company row holding COY_ID, CoyName and an IsParent flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class RelatedCompanyDetailsResponse
   {
        public string COY_ID { get; set; }
        public string CoyName { get; set; }
        public bool IsParent { get; set; }

    }
}
