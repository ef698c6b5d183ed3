/*
 * Holds the single nullable AwaitingValidationCount column of the
 * 'MODocumentSummaryByPoolIdResult' view, where null stays distinct from a count of 0.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MODocumentSummaryByPoolIdResult'.<br/><br/></summary>
	[Serializable()]
	public partial class MODocumentSummaryByPoolIdResultRow
	{
        [CLSCompliant(false)]
        public Nullable<Int32> AwaitingValidationCount { get; set; }
    }
}
