/*
 * Request linking ParentCoy to ChildCoy under ACH_ID, with an IsForAdd flag and
 * WelnerenVesselName.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
   public class SaveAccCompanyHierarchyRequest
    {
        public string ACH_ID { get; set; }
        public string ParentCoy { get; set; }
        public string ChildCoy { get; set; }
        public bool IsForAdd { get; set; }
        public string WelnerenVesselName { get; set; }
    }

}
