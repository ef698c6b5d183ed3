/*
 * Carries the FrdId and FrmId keys with a list of FundReqNOIDetails rows submitted as
 * extraordinary items.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ExtraordinaryItemsDetailsRequest
    {
        public string FrdId { get; set; }
        public string FrmId { get; set; }
        public List<FundReqNOIDetails> ExtraordinaryItems { get; set; }
    }
}
