/*
 * Represents one row of the 'MOCrewSignOnOffCountByPoolIdResult' view, pairing a nullable date and
 * two month label strings with three integer counts.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOCrewSignOnOffCountByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOCrewSignOnOffCountByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public Nullable<System.DateTime> Date { get; set; }
        [CLSCompliant(false)]
        public string Month { get; set; }
        [CLSCompliant(false)]
        public string MonthShort { get; set; }
        /// <summary>
        /// Planned, SignOff and SignOn are non-nullable Int32. They read as 0 on a new row and can
        /// never signal an absent value.
        /// </summary>
        [CLSCompliant(false)]
        public Int32 Planned { get; set; }
        [CLSCompliant(false)]
        public Int32 SignOff { get; set; }
        [CLSCompliant(false)]
        public Int32 SignOn { get; set; }
    }
}
