/*
 * Holds the single MonitoringPlanXml column of the 'MonitoringPlansXml' view as raw text that is
 * not parsed here and is null until set.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Typed datatable for the view 'MonitoringPlansXml'.<br/><br/></summary>
	[Serializable()]
	public partial class MonitoringPlansXmlProjectionRow
	{
        [CLSCompliant(false)]
        public string MonitoringPlanXml { get; set; }
    }
}
