/*
 * Represents one row of the 'MOTrainingNeedsSummaryByPoolIdResult' view with three nullable
 * counts.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOTrainingNeedsSummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOTrainingNeedsSummaryByPoolIdResultRow
	{
        /// <summary>
        /// TotalTraining is not derived here from MandatoryTraining and NonMandatoryTraining, so
        /// the three need not add up.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> MandatoryTraining { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NonMandatoryTraining { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> TotalTraining { get; set; }
    }
}
