/*
 * Searches pending bank files by CliId and fund status id.
 */
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SearchPendingBankFileForNonAPSRequest
    {
        public string CliId { get; set; }

        public string FundStatusId { get; set; }
    }
}
