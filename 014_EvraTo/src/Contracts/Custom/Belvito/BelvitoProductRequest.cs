using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Belvito
{
    public class BelvitoProductRequest
    {
        /// <summary>
        /// Both paging values default to 0 when unset.
        /// </summary>
        public int PageNumber { get; set; }
        public int PageSize { get; set; }
        public string PartName { get; set; }

        public string MakerReferenceNumber { get; set; }
        /// <summary>
        /// Category ids are ints here, while BelvitoApiRequest carries a single CategoryId as a
        /// string.
        /// </summary>
        public List<int> CategoryIds { get; set; }


        public string AccessToken { get; set; }

        public string BaseUrl { get; set; }

        public string VesselId { get; set; }

        public string MarketPlaceProductId { get; set; }

        public string OrderId { get; set; }
    }
}
