/*
 * Carries one row of the 'MOCLandingStatisticDetail' view: descriptive text columns, start and end
 * dates, a few nullable counts and flags, and status display values. All of them are plain
 * settable properties on a serializable partial class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOCLandingStatisticDetail'.<br/><br/></summary>
	[Serializable()]
	public partial class MOCLandingStatisticDetailProjectionRow
	{
        [CLSCompliant(false)]
        public string DetailOfChange { get; set; }
        /// <summary>
        /// EndDate and StartDate are nullable, and a lifted comparison with a null operand returns
        /// false. So EndDate &lt; DateTime.Now is false, not true, when the end date is missing.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<System.DateTime> EndDate { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ExpiredPermitCount { get; set; }
        /// <summary>
        /// IsEscalated has three states: null, false and true. Test it with == true or
        /// GetValueOrDefault(), because a bool? cannot be used on its own as an if condition.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Boolean> IsEscalated { get; set; }
        [CLSCompliant(false)]
        public string Moctype { get; set; }
        [CLSCompliant(false)]
        public string ModId { get; set; }
        [CLSCompliant(false)]
        public string Objective { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> OpenOrdersCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> PendingTaskCount { get; set; }
        [CLSCompliant(false)]
        public string ReasonOfChange { get; set; }
        /// <summary>
        /// ReferenceNumber and RiskFactor are nullable integers, while the descriptive and status
        /// columns are strings that are null until set.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> ReferenceNumber { get; set; }
        [CLSCompliant(false)]
        public string ReviewerFirstName { get; set; }
        [CLSCompliant(false)]
        public string ReviewerLastName { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> RiskFactor { get; set; }
        [CLSCompliant(false)]
        public string RiskFactorDescripton { get; set; }
        [CLSCompliant(false)]
        public string RoleName { get; set; }
        [CLSCompliant(false)]
        public Nullable<System.DateTime> StartDate { get; set; }
        [CLSCompliant(false)]
        public string StatusColorCode { get; set; }
        [CLSCompliant(false)]
        public string StatusDescription { get; set; }
        [CLSCompliant(false)]
        public string StatusId { get; set; }
        [CLSCompliant(false)]
        public string StatusShortCode { get; set; }
        [CLSCompliant(false)]
        public string UpdatedSite { get; set; }
    }
}
