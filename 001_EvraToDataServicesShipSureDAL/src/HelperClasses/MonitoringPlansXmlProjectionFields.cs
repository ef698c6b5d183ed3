using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MonitoringPlansXmlProjectionEntity</summary>
	public class MonitoringPlansXmlProjectionFields
	{
		/// <summary>Creates a new MonitoringPlansXmlProjectionEntity.MonitoringPlanXml field instance</summary>
		public static EntityField2 MonitoringPlanXml { get { return (EntityField2)EntityFieldFactory.Create(MonitoringPlansXmlProjectionFieldIndex.MonitoringPlanXml);}}
	}
}
