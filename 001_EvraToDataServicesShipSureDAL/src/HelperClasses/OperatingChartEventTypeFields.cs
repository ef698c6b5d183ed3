using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OperatingChartEventTypeEntity</summary>
	public class OperatingChartEventTypeFields
	{
		/// <summary>Creates a new OperatingChartEventTypeEntity.OceId field instance</summary>
		public static EntityField2 OceId { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartEventTypeFieldIndex.OceId);}}
		/// <summary>Creates a new OperatingChartEventTypeEntity.OceName field instance</summary>
		public static EntityField2 OceName { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartEventTypeFieldIndex.OceName);}}
		/// <summary>Creates a new OperatingChartEventTypeEntity.OceUpdatedBy field instance</summary>
		public static EntityField2 OceUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartEventTypeFieldIndex.OceUpdatedBy);}}
		/// <summary>Creates a new OperatingChartEventTypeEntity.OceUpdatedOn field instance</summary>
		public static EntityField2 OceUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartEventTypeFieldIndex.OceUpdatedOn);}}
		/// <summary>Creates a new OperatingChartEventTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(OperatingChartEventTypeFieldIndex.Rowguid);}}
	}
}
