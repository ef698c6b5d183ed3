/*
 * Holds one row of the 'MOCLandingDetail' view as a serializable object: eleven nullable integer
 * counts and two vessel strings. It has no logic, so every value is exactly what was assigned.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOCLandingDetail'.<br/><br/></summary>
	[Serializable()]
	public partial class MOCLandingDetailProjectionRow
	{
        /// <summary>
        /// Every count here is Nullable&lt;Int32&gt;, so a missing value stays null instead of 0.
        /// Adding counts with + gives null if any operand is null (4 + null is null), so use
        /// GetValueOrDefault() or ?? 0 when totalling.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> ApprovalPendingCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ApprovedEscalationsCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> CompletedCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ExpiredPermitCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> FinalApprovalPendingCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> InProgressCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> OpenEscalationsCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> PermanentClosedCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ReadyCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> RequestForChangeCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> TemporaryClosedCount { get; set; }
        /// <summary>
        /// VesselId is held as a string rather than a number and, like VesselName, is null on a new
        /// row until assigned.
        /// </summary>
        [CLSCompliant(false)]
        public string VesselId { get; set; }
        [CLSCompliant(false)]
        public string VesselName { get; set; }
    }
}
