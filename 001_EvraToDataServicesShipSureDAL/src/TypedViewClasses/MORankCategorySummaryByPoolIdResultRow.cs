/*
 * Holds one row of the 'MORankCategorySummaryByPoolIdResult' view: a category description and
 * short code with a count.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MORankCategorySummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MORankCategorySummaryByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public string CategoryDescription { get; set; }
        [CLSCompliant(false)]
        public string CategoryShortCode { get; set; }
        /// <summary>
        /// RankCategoryCount is nullable, so an absent count reads as null rather than 0.
        /// </summary>
        [CLSCompliant(false)]
        public Nullable<Int32> RankCategoryCount { get; set; }
    }
}
