/*
 * Carries ACH_ID, CoyId and WelnerenVesselName strings for one company record.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanyResponse
    {
        public string ACH_ID { get; set; }
        public string CoyId { get; set; }
        public string WelnerenVesselName { get; set; }
       
    }

}
