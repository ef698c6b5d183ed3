/*
 * One freight entry under an order freight header. It holds house and master AWB numbers, notes,
 * piece count, weight, total CBM, a TmdId, a row GUID and its flight legs. The counts and measures
 * are non-nullable and read zero when unset.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class OrderFreightEntityDetails
    {
        public string OfhId { get; set; }
        public string OtdHouseAwb { get; set; }
        public string OtdId { get; set; }
        public string OtdMasterAwb { get; set; }
        public string OtdNotes { get; set; }
        public int OtdPieces { get; set; }
        public string OtdUpdatedBy { get; set; }
        public DateTime OtdUpdatedOn { get; set; }
        public decimal OtdTotalCbm { get; set; }
        public decimal OtdWeight { get; set; }
        public string TmdId { get; set; }
        public Guid Rowguid { get; set; }
        /// <summary>
        /// The current flight legs. RemovedFlightDetailsTracker is a second list of the same type
        /// kept apart from it, and either list is null unless it has been set.
        /// </summary>
        public List<OrderFlightEntityDetails> OrderFlightDetails { get; set; }
        public List<OrderFlightEntityDetails> RemovedFlightDetailsTracker { get; set; }
        /// <summary>
        /// The same RefetchAfterSave flag that the create and save request types in this namespace
        /// carry.
        /// </summary>
        public bool RefetchAfterSave { get; set; }
    }
}
