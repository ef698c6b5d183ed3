/*
 * Carries the single CrewAllotmentDetail string column of the 'OnBoardCrewAllotmentDetail' view,
 * held as given and null until assigned.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'OnBoardCrewAllotmentDetail'.<br/><br/></summary>
	[Serializable()]
	public partial class OnBoardCrewAllotmentDetailProjectionRow
	{
        [CLSCompliant(false)]
        public string CrewAllotmentDetail { get; set; }
    }
}
