/*
 * Carries one summary row of the 'MODataQualitySummaryByPoolIdResult' view: nine nullable counts,
 * arranged as four exists/does-not-exist pairs plus a total.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MODataQualitySummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MODataQualitySummaryByPoolIdResultRow
	{
        /// <summary>
        /// Each count in a pair is stored independently, and nothing here makes a pair add up to
        /// TotalCrewInMobilisationCell. With nulls the lifted sum is null, for example 12 + null is
        /// null.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> NoOfCrewForWhomPhotoDoNotExists { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NoOfCrewForWhomPhotoExists { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NoOfCrewForWhomPrimaryMobileOrPhnoeContactDoNotExists { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NoOfCrewForWhomPrimaryMobileOrPhnoeContactExists { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NoOfCrewForWhomPrimaryNokdoNotExists { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NoOfCrewForWhomPrimaryNokexists { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NoOfCrewForWhomPrimaryNokprimaryContactDoNotExists { get; set; }
        [CLSCompliant(false)]
        public Nullable<Int32> NoOfCrewForWhomPrimaryNokprimaryContactExists { get; set; }
        /// <summary>
        /// TotalCrewInMobilisationCell is nullable too. Before dividing by it, check HasValue and
        /// that it is not 0: integer division by 0 throws, and dividing by null yields null.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> TotalCrewInMobilisationCell { get; set; }
    }
}
