/*
 * Represents its view as one string column, CrewListDetails, kept exactly as assigned and null by
 * default.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'OnboardCrewListForKronosExport'.<br/><br/></summary>
	[Serializable()]
	public partial class OnboardCrewListForKronosExportProjectionRow
	{
        [CLSCompliant(false)]
        public string CrewListDetails { get; set; }
    }
}
