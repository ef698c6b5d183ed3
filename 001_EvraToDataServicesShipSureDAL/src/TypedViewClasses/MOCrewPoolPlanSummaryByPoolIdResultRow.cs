/*
 * Holds one row of the 'MOCrewPoolPlanSummaryByPoolIdResult' view: a nullable count paired with a
 * description string.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOCrewPoolPlanSummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOCrewPoolPlanSummaryByPoolIdResultRow
	{
        /// <summary>
        /// A null CrewPoolCount means no count was supplied, which is distinct from a count of 0.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> CrewPoolCount { get; set; }
        [CLSCompliant(false)]
        public string CrewPoolDescription { get; set; }
    }
}
