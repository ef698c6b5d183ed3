/*
 * Carries one summary row of the 'MOOverdueContractSummaryByPoolIdResult' view as five nullable
 * integer counts.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOOverdueContractSummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOOverdueContractSummaryByPoolIdResultRow
	{
        /// <summary>
        /// Each count is independent and may be null, and a null differs from 0. Null propagates
        /// through lifted arithmetic: OnboardCount 20 minus a null CriticalOverdueCount is null.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> ContractExtendedCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> CriticalOverdueCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> OnboardCount { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> OneDayOverDue { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> WarningOverdueCount { get; set; }
    }
}
