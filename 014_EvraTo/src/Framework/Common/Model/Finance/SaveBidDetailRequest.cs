/*
 * A BidRequestMain to save and a flag asking for it to be read back afterwards.
 */
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveBidDetailRequest
    {
        public BidRequestMain BidRequestDetail { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
