/*
 * Holds one summary row of the 'MOTaskSummaryResult' view: nine nullable counts laid out as
 * active, due and overdue for each of the three groups Assigned, MyCell and Owner.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOTaskSummaryResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOTaskSummaryResultRow
	{
        /// <summary>
        /// The three groups are stored as separate columns, and nothing here relates one group's
        /// counts to another's. Adding all nine values with + returns null as soon as any one of
        /// them is null.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> AssignedActiveTasks { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> AssignedDueTasks { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> AssignedOverdueTasks { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> MyCellActiveTasks { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> MyCellDueTasks { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> MyCellOverdueTasks { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> OwnerActiveTasks { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> OwnerDueTasks { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> OwnerOverdueTasks { get; set; }
    }
}
