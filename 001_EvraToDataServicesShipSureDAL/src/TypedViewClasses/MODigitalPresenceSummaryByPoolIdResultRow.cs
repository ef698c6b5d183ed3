/*
 * Represents one summary row of the 'MODigitalPresenceSummaryByPoolIdResult' view with three
 * nullable crew counts.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MODigitalPresenceSummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MODigitalPresenceSummaryByPoolIdResultRow
	{
        /// <summary>
        /// No relation between MobileCrewCount, NoMobileCrewCount and TotalCrewCount is enforced
        /// here. Each is assigned separately and may be null.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> MobileCrewCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NoMobileCrewCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> TotalCrewCount { get; set; }
    }
}
