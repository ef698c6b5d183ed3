/*
 * Carries one row of the 'MOTaskDetailsResult' view. It holds the task's id, title, owner,
 * assignee, due date, nullable priority and assignee type, together with crew identity and names,
 * a joining date, an outcome document name and a vessel name.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOTaskDetailsResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOTaskDetailsResultRow
	{
        /// <summary>
        /// AssigneeType and TaskPriority are nullable integers passed through unchanged. No
        /// enumeration or range is applied to them here.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> AssigneeType { get; set; }
        [CLSCompliant(false)]
        public string BudgetedRank { get; set; }
        [CLSCompliant(false)]
        public string CrewId { get; set; }
        [CLSCompliant(false)]
        public string CrwForeName { get; set; }
        [CLSCompliant(false)]
        public string CrwMiddleNames { get; set; }
        [CLSCompliant(false)]
        public string CrwSurname { get; set; }
        [CLSCompliant(false)]
        public Nullable<Boolean> IsCrewLock { get; set; }
        /// <summary>
        /// IsNoteAdded is a nullable integer rather than a bool, so it must be compared with a
        /// number, and null is a third possible state.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> IsNoteAdded { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> JoiningDate { get; set; }
        [CLSCompliant(false)]
        public string OutcomeDocumentName { get; set; }
        [CLSCompliant(false)]
        public string ServiceId { get; set; }
        [CLSCompliant(false)]
        public string TaskAssignee { get; set; }
        /// <summary>
        /// TaskDueDate is nullable, and TaskDueDate &lt; DateTime.Today is false for a null date.
        /// Tasks without a due date therefore never satisfy that expression.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<System.DateTime> TaskDueDate { get; set; }
        [CLSCompliant(false)]
        public string TaskId { get; set; }
        [CLSCompliant(false)]
        public string TaskOwnerName { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> TaskPriority { get; set; }
        [CLSCompliant(false)]
        public string TaskTitle { get; set; }
        [CLSCompliant(false)]
        public string UserTaskRecipientId { get; set; }
        [CLSCompliant(false)]
        public string VesselName { get; set; }
    }
}
