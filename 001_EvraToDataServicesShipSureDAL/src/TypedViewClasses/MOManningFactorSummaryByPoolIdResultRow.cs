/*
 * Represents one row of the 'MOManningFactorSummaryByPoolIdResult' view: an id and description
 * string with onboard and onshore counts.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOManningFactorSummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOManningFactorSummaryByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public string CcaDescription { get; set; }
        [CLSCompliant(false)]
        public string CcaId { get; set; }
        /// <summary>
        /// OnboardCount and OnshoreCount are non-nullable Int32 and default to 0, so an unset count
        /// cannot be told apart from a real 0.
        /// </summary>
        [CLSCompliant(false)]
        public Int32 OnboardCount { get; set; }
        [CLSCompliant(false)]
        public Int32 OnshoreCount { get; set; }
    }
}
