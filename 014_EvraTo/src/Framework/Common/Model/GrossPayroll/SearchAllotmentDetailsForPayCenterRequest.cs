/*
 * Searches allotment details by CliId and fund status id; same two fields as
 * SearchPendingBankFileForNonAPSRequest.
 */
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SearchAllotmentDetailsForPayCenterRequest
    {
        public string CliId { get; set; }

        public string FundStatusId { get; set; }
    }
}
