/*
 * Holds one summary row of the 'MOEmbarkAndDisEmbarkSummaryByPoolIdResult' view as ten nullable
 * integer counts on a serializable partial class.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MOEmbarkAndDisEmbarkSummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MOEmbarkAndDisEmbarkSummaryByPoolIdResultRow
	{
        /// <summary>
        /// Every counter can be null on its own, so code that shows or totals them should apply
        /// GetValueOrDefault() or ?? 0. For example, SignedOn 5 and SignedOff null give 5 only
        /// after that substitution, and null with a plain +.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> Availability { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ContractPending { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> ContractSigned { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> CricticalDebreifing { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> DeBriefing { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> MissingTravel { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NewHire { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> Promotions { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> SignedOff { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> SignedOn { get; set; }
    }
}
