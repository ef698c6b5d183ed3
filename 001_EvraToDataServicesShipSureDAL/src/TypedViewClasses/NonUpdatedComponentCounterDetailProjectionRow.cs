/*
 * Wraps the single NotUpdatedComponentList column of the 'NonUpdatedComponentCounterDetail' view
 * as one string, leaving any list inside it unparsed.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'NonUpdatedComponentCounterDetail'.<br/><br/></summary>
	[Serializable()]
	public partial class NonUpdatedComponentCounterDetailProjectionRow
	{
        [CLSCompliant(false)]
        public string NotUpdatedComponentList { get; set; }
    }
}
