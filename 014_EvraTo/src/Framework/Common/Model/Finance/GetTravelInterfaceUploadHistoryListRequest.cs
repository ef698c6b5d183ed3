/*
 * Request payload holding a nullable FromDate and ToDate, so either end of the range may be left
 * unset.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetTravelInterfaceUploadHistoryListRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
