/*
 * Represents one summary row of the 'MOPlanningSummaryByPoolIdResult' view as nine nullable
 * integer counts.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOPlanningSummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOPlanningSummaryByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public Nullable<Int32> AcceptedCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ApprovedCrewCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> AwaitingAcceptanceCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> DueToExpire { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> Expired { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NanawaitingCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ProposedCrewCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ReleasedCount { get; set; }
        /// <summary>
        /// Total is stored like the other counts and is not computed from them here, so it can
        /// differ from their sum. For example, AcceptedCount 3 and ReleasedCount 2 do not force
        /// Total to 5, and Total may also be null while the others have values.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> Total { get; set; }
    }
}
