/*
 * Defines a fund request query, with a date range, fleet and current FrdId, and one fund request
 * detail row with dates, reference, currency and status.
 */
using System;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FundRequestReq
    {
        /// <summary>
        /// Non-nullable dates, so an omitted date becomes DateTime.MinValue.
        /// </summary>
        public DateTime FRDStartDate { get; set; }
        public DateTime FRDEndDate { get; set; }
        public string FleetId { get; set; }
        public string CurrentFRDId { get; set; }
    }
    public class FundRequestDetail
    {
        /// <summary>
        /// The detail uses underscored names such as FRD_StartDate, unlike the request's
        /// FRDStartDate.
        /// </summary>
        public DateTime FRD_StartDate { get; set; }
        public DateTime FRD_EndDate { get; set; }
        public string FRD_ReferenceNumber { get; set; }
        public string CUR_ID { get; set; }
        public string FNL_ID { get; set; }
        /// <summary>
        /// Spelled StatusDesciption as declared.
        /// </summary>
        public string StatusDesciption { get; set; }
        public string FRD_Id { get; set; }
    }
}
