/*
 * One entry of CoyCompanyDetailsRequest: an int ccId, an isDeleted flag, charge bearer text, cmpId
 * and legalCmpId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyCompanyDetails
    { 
        public int ccId { get; set; }

        public bool isDeleted { get; set; }

        public string entChargeBearer { get; set; }

        public string cmpId { get; set; }

        public string legalCmpId { get; set; }


    }
}
