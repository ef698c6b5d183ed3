/*
 * Holds the only column of the 'OnboardCrewListDetail' view, CrewListDetail, as one string with no
 * parsing or validation; it is null until set.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'OnboardCrewListDetail'.<br/><br/></summary>
	[Serializable()]
	public partial class OnboardCrewListDetailProjectionRow
	{
        [CLSCompliant(false)]
        public string CrewListDetail { get; set; }
    }
}
